/*
 * Recalculates an invoice's totals and payment split from its grid. It also saves invoices of the
 * types 'F', 'K', 'X', 'Y', 'Z' and 'Q' and handles the form's side events: menu items, grid keys
 * and cells, closing, the middleman lookup, RFID card reads and POS answers. The type character
 * mych chooses the branch in both the recalculation and the save. Refresh_NumericTotalPrice reads
 * the grid row by row and writes only into the form's numeric boxes, and DellAllRowInvoice reruns
 * it after clearing the grid. NewMode links the save to closing: once the save clears it,
 * FormClosing no longer asks before the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO.Ports;
using Telbelor.DA;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Forms {
    public partial class InvoiceForm : Form {

        #region Events

        private void button_Refresh_Click(object sender, EventArgs e) {
            Refresh_Invoice();
        }

        /// <summary>
        /// After the delete-all flow, focus goes back to the grid even when the password or the
        /// confirmation was refused.
        /// </summary>
        private void button_DellAllRow_Click(object sender, EventArgs e) {
            DellAllRowInvoice();
            gridEX1.Select();
        }

        #endregion Events

        #region Functions

        /// <summary>
        /// The grid's rows are summed into the total, and the service, discount and extra charge
        /// are derived from it, then the payable. The payable is passed through Gerdkardan, and the
        /// payment boxes are filled as the settings direct. Types 'S' and 'D' recompute all of
        /// these, 'R' keeps the charge boxes as they stand, and any other type changes nothing.
        /// </summary>
        private void Refresh_NumericTotalPrice() {
            int CurrRowIndex;
            decimal Total, R_TotalPrice;
            int i;
            long GholdormizansharjTedadi;
            int CurrRowIndex_Return;
            decimal Total_Return, R_TotalPrice_Return;
            int j;
            decimal MinKharidForGettingRFIDSharj;
            bool NotChangeTotalPriceAfterDiscountRFID;
            long GholdormizansharjTedadiReturn;

            #region Foorosh

            // The grid's current row is saved here because the summing loop moves gridEX1.Row
            // across every row.
            if (mych == 'S' || mych == 'D') {
                CurrRowIndex = gridEX1.Row;
                Total = 0;
                R_TotalPrice = 0;
                // The last grid row is the empty new row, so only rows 0 to RowCount-2 are summed;
                // with RowCount 4, rows 0, 1 and 2 are read.
                for (i = 0; i <= gridEX1.RowCount - 2; i++) {
                    gridEX1.Row = i;
                    // A '/' typed as the decimal separator is turned into '.' before the value is
                    // parsed.
                    R_TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                    // Each row total is rounded to a whole amount before it is added: formatting
                    // with N0 drops the fraction, so 1234.6 becomes "1,235" and is parsed back as
                    // 1235.
                    Total += Convert.ToDecimal(String.Format("{0:N0}", R_TotalPrice));
                }
                
                numericEditBox_TotalPrice.Value = Total;

                #region Service

                // The percentage service applies only when the invoice is not marked BiroonBar;
                // otherwise the service box keeps whatever value it holds.
                if (ServiceIsByPercent && !checkBox_BiroonBar.Checked)
                    numericEditBox_Service.Value = Convert.ToDecimal(textBox_ServiceDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;

                #endregion Service

                #region Discount

                // This is true only when "RFID" occurs in _Kit after its first character. In that
                // case the discount always comes from the percentage box; for example, 10 on a
                // total of 200,000 gives 20,000.
                if (SplashForm._Kit.IndexOf("RFID") > 0)
                    numericEditBox_Discount.Value = Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;
                else {

                    // Outside the RFID kit, the discount is recomputed only when it is by percent.
                    // A non-zero TakhfifPersent on the customer takes precedence over the
                    // percentage box.
                    if (DiscountIsByPercent) {
                        if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent == 0)
                            numericEditBox_Discount.Value = Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;
                        else
                            numericEditBox_Discount.Value = my_SpeedInvoiceDATA.theCustomer.TakhfifPersent * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;
                    }
                }

                #endregion Discount

                #region Afzoodeh

                // The extra charge is a percentage of the total after the discount; for example,
                // total 200,000, discount 20,000 and 9 give 16,200.
                if (AfzoodehIsPercent) {
                    numericEditBox_Afzoodeh.Value = Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;
                }

                #endregion Afzoodeh

                #region Ghabele Pardakht

                // With the RFID kit and the automatic charge setting, the discount is left out of
                // the payable when the minimum is 0 or the total reaches it. Below the minimum,
                // the discount is subtracted unless NotChangeTotalPriceAfterDiscountRFID is set.
                if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice")) {
                    MinKharidForGettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                    if (MinKharidForGettingRFIDSharj == 0)
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    else {
                        if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinKharidForGettingRFIDSharj)
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        else {
                            NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (NotChangeTotalPriceAfterDiscountRFID)
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            else
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                        }
                    }
                }
                else
                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);

                // Gerdkardan only runs on a positive payable. Its result replaces the payable, and
                // the difference goes to GerdShodeh; if it returned 12,000 for 12,345, GerdShodeh
                // would be -345.
                if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0) {
                    // Convert.ToInt64 rounds the payable to a whole number first, so the rounding
                    // difference is measured from that whole value.
                    GholdormizansharjTedadi = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(GholdormizansharjTedadi);
                    numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - GholdormizansharjTedadi;
                    // The customer display only receives the payable on this positive path.
                    WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                }
                else {
                    numericEditBox_GerdShodeh.Value = 0;
                }

                #endregion Ghabele Pardakht
                
                #region Nokteh Poorsantaji

                // For a staff meal, the charges and every payment box except Nesiyeh are zeroed,
                // and the whole payable goes to Nesiyeh. The payable was already computed with the
                // charges, so zeroing them here does not change it.
                if (checkBox_PersoneliFood.Checked) {
                    numericEditBox_Afzoodeh.Value = 0;
                    numericEditBox_Service.Value = 0;
                    numericEditBox_Discount.Value = 0;
                    numericEditBox_Naghd.Value = 0;
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_Bon.Value = 0;
                    numericEditBox_Pos.Value = 0;
                }
                else {
                    if (!_IsBargashti) {
                        if (!checkBox_BiroonBar.Checked) {
                            // The setting chooses which payment box receives the rest; values
                            // other than 1, 2 and 4 leave the payment boxes untouched.
                            switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk")) {
                                case 1:
                                    // The cash box gets the payable less the voucher amount, and
                                    // less FNesieh when that is non-zero; for example, 150,000 -
                                    // 50,000 - 20,000 leaves 80,000 in cash.
                                    if (my_SpeedInvoiceDATA.FNesieh == 0)
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_SpeedInvoiceDATA.FNesieh - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    break;

                                case 2:
                                    // The Nesiyeh box is filled only when no cash amount is
                                    // recorded on the invoice data.
                                    if (my_SpeedInvoiceDATA.FNaghd == 0)
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    break;

                                case 4:
                                    // The POS box is filled only when a bank card entry is
                                    // selected.
                                    if (comboBox_CartBank.SelectedValue != null)
                                        numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    break;
                            }
                        }
                        else {
                            // For a BiroonBar invoice, the split is only set when Peik is ticked
                            // with a courier chosen. In that case cash and POS are cleared and the
                            // remainder after the voucher goes to Nesiyeh.
                            if (checkBox_Peik.Checked && comboBox_Peik.SelectedValue != null) {
                                numericEditBox_Naghd.Value = 0;
                                numericEditBox_Pos.Value = 0;
                                numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                            }
                        }
                    }
                    else {
                        // When _IsBargashti is set, the AfterKharidOk setting drives the split
                        // instead, with the same cases 1 and 2 but no POS case.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk")) {
                            case 1:
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                else
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_SpeedInvoiceDATA.FNesieh - Convert.ToDecimal(numericEditBox_Bon.Value);
                                break;

                            case 2:
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                break;
                        }
                    }
                }

                #endregion Nokteh Poorsantaji

                // The saved row is restored only if it still exists, since the grid may have fewer
                // rows than when the method started.
                if (CurrRowIndex < gridEX1.RowCount)
                    gridEX1.Row = CurrRowIndex;
            }

            #endregion Foorosh

            #region Return

            else if (mych == 'R') {
                // The return branch sums the rows in the same way but does not recompute the
                // service, discount or extra charge; the payable uses their current box values.
                CurrRowIndex_Return = gridEX1.Row;
                Total_Return = 0;
                R_TotalPrice_Return = 0;
                for (j = 0; j <= gridEX1.RowCount - 2; j++) {
                    gridEX1.Row = j;
                    R_TotalPrice_Return = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                    Total_Return += Convert.ToDecimal(String.Format("{0:N0}", R_TotalPrice_Return));
                }

                numericEditBox_TotalPrice.Value = Total_Return;

                #region Ghabele Pardakht

                // The payable follows the same RFID minimum-purchase rules as the sale branch.
                if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice")) {
                    MinKharidForGettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                    if (MinKharidForGettingRFIDSharj == 0)
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    else {
                        if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinKharidForGettingRFIDSharj)
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        else {
                            NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (NotChangeTotalPriceAfterDiscountRFID)
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            else
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                        }
                    }
                }
                else
                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);

                // The rounding and the customer display write happen just as in the sale branch.
                if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0) {
                    GholdormizansharjTedadiReturn = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(GholdormizansharjTedadiReturn);
                    numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - GholdormizansharjTedadiReturn;
                    WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                }
                else
                    numericEditBox_GerdShodeh.Value = 0;

                #endregion Ghabele Pardakht

                #region Nokteh Poorsantaji

                // For a staff meal, the same clearing applies, and the whole payable goes to
                // Nesiyeh.
                if (checkBox_PersoneliFood.Checked) {
                    numericEditBox_Afzoodeh.Value = 0;
                    numericEditBox_Service.Value = 0;
                    numericEditBox_Discount.Value = 0;
                    numericEditBox_Naghd.Value = 0;
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_Bon.Value = 0;
                    numericEditBox_Pos.Value = 0;
                }
                else {
                    // Unlike the sale branch, these splits do not subtract the voucher amount, and
                    // they test the my_InvoiceDATA fields rather than my_SpeedInvoiceDATA.
                    if (!_IsBargashti) {
                        if (!checkBox_BiroonBar.Checked) {
                            switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk")) {
                                case 1:
                                    if (my_InvoiceDATA.FNesieh == 0)
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);

                                    break;

                                case 2:
                                    if (my_InvoiceDATA.FNaghd == 0)
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);

                                    break;

                                case 4:
                                    if (comboBox_CartBank.SelectedValue != null)
                                        numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    break;
                            }
                        }
                        else {
                            if (checkBox_Peik.Checked && comboBox_Peik.SelectedValue != null) {
                                numericEditBox_Naghd.Value = 0;
                                numericEditBox_Pos.Value = 0;
                                numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                            }
                        }
                    }
                    else {
                        // In the _IsBargashti case, cash is the payable less FNesieh when FNesieh
                        // is non-zero, without a voucher deduction.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk")) {
                            case 1:
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                else
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_SpeedInvoiceDATA.FNesieh;
                                break;

                            case 2:
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);

                                break;
                        }
                    }
                }

                #endregion Nokteh Poorsantaji

                // The row selected before the loop is reselected if it is still within range.
                if (CurrRowIndex_Return < gridEX1.RowCount) gridEX1.Row = CurrRowIndex_Return;
            }

            #endregion Return
        }

        #endregion Functions

        // Members the other pieces call or the designer wires.
        /// <summary>Each receipt is linked to the invoice once, however many of its rows the grid holds.</summary>
        private void InsertToGhabzIdList(long GhabzId)
        {
            if (!my_SpeedInvoiceDATA.GhabzIdList.Contains(GhabzId))
                my_SpeedInvoiceDATA.GhabzIdList.Add(GhabzId);
        }

        /// <summary>The customer print of a store invoice, through the list's shared print; the copy number is not printed.</summary>
        private void SpeedInvoicePrintForCustomer_NEW(SpeedInvoiceDATA mySpeedInvoice, int CopyNumber, bool _IsFishPrint)
        {
            Lists.SpeedInvoiceDeletedList.SpeedInvoicePrintForCustomer(mySpeedInvoice, _IsFishPrint, mych);
        }

        /// <summary>As RestaurantForoshForm's settings button.</summary>
        private void mySetting()
        {
            // The settings form is shown modally, so this form waits until it closes.
            SoftWareSettingForm m_SoftWareSettingForm = new SoftWareSettingForm();
            m_SoftWareSettingForm.ShowDialog();
        }

        private void فرمتنظيماتToolStripMenuItem_Click(object sender, EventArgs e) { mySetting(); }

        /// <summary>
        /// This goes through the button's handler, so the grid gets focus back after the delete-all
        /// flow.
        /// </summary>
        private void حذفهمهسطرهاToolStripMenuItem_Click(object sender, EventArgs e) { button_DellAllRow_Click(sender, e); }

        /// <summary>The invoice number box takes digits only, as the custom speed invoice box.</summary>
        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e) { toolStripTextBox_CustomSpeedInvoice_KeyPress(sender, e); }

        /// <summary>As RestaurantForoshForm's: Price and Few take digits only; typing in a code or name column arms the lookup on Enter (gridEX1_KeyDown).</summary>
        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys pressed with no current column are let through untouched.
            if (gridEX1.CurrentColumn == null) return;
            string columnKey = gridEX1.CurrentColumn.Key;
            // Price and Few accept digits, '.', '/' and backspace; char.IsNumber also accepts
            // other Unicode digits, such as Persian ones.
            if ((columnKey == "Price" || columnKey == "Few") && e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
            if (columnKey == "ProductCode" || columnKey == "ProductName" || columnKey == "ProductFanniCode")
                _KeyPressInInvoice = true;
        }

        /// <summary>As ProductOrderForm's: entering the unit or warehouse cell of a row with a product refills that column's list from the product.</summary>
        private void gridEX1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Nothing is refilled unless there is a current data row with a product, since every
            // list is built from ProductId.
            if (gridEX1.CurrentRow == null || gridEX1.CurrentColumn == null || gridEX1.CurrentRow.RowIndex == -1 || gridEX1.GetValue("ProductId") == null) return;
            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            switch (gridEX1.CurrentColumn.Key)
            {
                case "UOMName":
                    // The unit list starts with the product's own unit, followed by the extra
                    // units recorded for it.
                    ProductData myProduct = m_ProductDA.GetById(ProductId);
                    // The list is cleared first so the previous row's units do not remain.
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myProduct.theUOM.UOMName, myProduct.theUOM.UOMName, myProduct.UOMId);
                    foreach (Telbelor.Model.DTO.Pro_UOMDTO u in new Pro_UOMDA().FindDTO(" where ProductId=" + ProductId))
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(u.UOMName, u.UOMName, u.UOMId);
                    break;
                case "AnbarName":
                    // The warehouse list holds only the warehouses linked to this product.
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    foreach (Telbelor.Model.DTO.Product_AnbarDTO a in m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + ProductId))
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(a.AnbarName, a.AnbarName, a.AnbarId);
                    break;
            }
        }

        /// <summary>"تاييد F3" (F3 presses it outside the quick-sale types): the form's save. A sale, purchase or
        /// return invoice is built from the header and the grid's rows (as InvoiceSabt reads them), settled in
        /// InvoiceMaliForm (payments, overall discount), and on its confirmation saved through InvoiceDA (Insert, or
        /// Update with the NetWorkCode messages of InvoiceSabt), as BaskulInvoiceForm saves its invoice; the prints
        /// ticked in the settlement run, and the form then closes for its list to reload. A waste or consumption
        /// invoice ('Z', 'Q') is saved the same way without a customer or settlement (the form hides both for them);
        /// its rows carry their expense heading, and the form's own print boxes (shown for these two) tick its
        /// prints. The other types keep InvoiceSabt.</summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Types other than these six are saved by InvoiceSabt(1), and this method does nothing
            // more for them.
            if (mych != 'F' && mych != 'K' && mych != 'X' && mych != 'Y' && mych != 'Z' && mych != 'Q')
            {
                InvoiceSabt(1);
                return;
            }
            // zq marks the waste and consumption types, which need no customer and no settlement
            // dialog.
            bool zq = mych == 'Z' || mych == 'Q';
            if (!zq && comboBox_Customer.SelectedValue == null)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ");
                return;
            }
            // As InvoiceSabt: the grid's one row is its empty new row, so there are no items and nothing is saved; stock
            // short of the rows stops the save.
            if (gridEX1.RowCount == 1)
            {
                return;
            }
            // The stock check comes before any row is read; the message names the product held in
            // ProData_Current.
            if (ControlMojodiKala() == false)
            {
                MessageBox.Show("موجودي كالا به حد كافي نيست\n\nنام کالا = " + ProData_Current.ProductName
                               , "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // The items and sums are reset before the rows are read, so pressing the button again
            // after a cancelled settlement does not double them.
            my_InvoiceDATA.InvoiceItem.Clear();
            my_InvoiceDATA.TotalProduct = 0;
            my_InvoiceDATA.SubTotalPrice = 0;
            my_InvoiceDATA.SumMaliatSatri = 0;
            my_InvoiceDATA.SumAvarezSatri = 0;
            my_InvoiceDATA.SumTakhfifSatri = 0;
            // As in the totals refresh, the last row is the empty new row and is skipped.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                // Moving gridEX1.Row makes the following GetValue calls read that row.
                gridEX1.Row = i;
                InvoiceItemData item = new InvoiceItemData();
                item.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                item.price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                item.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))));
                // A negative total or price, or a quantity of zero or less, stops the save before
                // anything is written. The message gives the row as i + 1, so the first row is 1.
                if (item.TotalPrice < 0 || item.price < 0 || item.Few <= 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", "تایید",
                                          "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                item.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                // The warehouse and product records are loaded once for each row.
                item.TheAnbar = m_AnbarDA.GetById(item.AnbarId);
                item.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                item.TheProduct = m_ProductDA.GetById(item.ProductId);
                item.ProductCode = Convert.ToString(gridEX1.GetValue("ProductCode"));
                item.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                item.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                item.theUOM.UOMId = item.UOMId;
                item.theUOM.UOMName = Convert.ToString(gridEX1.GetValue("UOMName"));
                item.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                item.Maliat = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.'))));
                item.Avarez = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.'))));
                item.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'))));
                item.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                item.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                // As in InvoiceSabt, the row's total is kept without its tax and levy.
                item.TotalPrice = item.TotalPrice - (item.Maliat + item.Avarez);
                item.Description = Convert.ToString(gridEX1.GetValue("Description"));
                item.PurchasePrice = Convert.ToDecimal(gridEX1.GetValue("PurcachPrice").ToString().Replace('/', '.'));
                item.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
                // The row's expense heading, which InvoiceDA debits in the voucher of these types.
                if (mych == 'Z')
                    item.SarfaslIdForHazinehZayeat = Convert.ToInt32(gridEX1.GetValue("SarfaslIdForHazinehZayeat"));
                if (mych == 'Q')
                    item.SarfaslIdForMasrafi = Convert.ToInt32(gridEX1.GetValue("SarfaslIdForMasrafi"));
                // TotalProduct adds the raw quantities of all rows, whatever their units.
                my_InvoiceDATA.TotalProduct += item.Few;
                my_InvoiceDATA.SumMaliatSatri += item.Maliat;
                my_InvoiceDATA.SumAvarezSatri += item.Avarez;
                my_InvoiceDATA.SumTakhfifSatri += item.DiscountValue;
                // SubTotalPrice adds the tax-free row totals, so it excludes SumMaliatSatri and
                // SumAvarezSatri.
                my_InvoiceDATA.SubTotalPrice += item.TotalPrice;
                my_InvoiceDATA.InvoiceItem.Add(item);
            }
            my_InvoiceDATA.InvoiceType = mych;
            my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(toolStripTextBox1.Text);
            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
            my_InvoiceDATA.Description = textBox_InvoiceDescription.Text.Trim();
            if (!zq)
            {
                my_InvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);
            }
            // Only a new invoice is stamped with the time, user and status; an edited one keeps
            // its own.
            if (NewMode)
            {
                my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();
                // The user combo is used when it is visible and has a selection; otherwise the
                // logged-in user is recorded.
                my_InvoiceDATA.UserId = comboBox_User.Visible && comboBox_User.SelectedValue != null ? Convert.ToInt32(comboBox_User.SelectedValue) : HomePage.CurrentUser_Data.UserId;
                my_InvoiceDATA.StatusId = 1;
                my_InvoiceDATA.TasviehKonandehName = "";
            }
            // The settlement adds the charges and takes off the discount from this total.
            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;

            InvoiceMaliForm mali = null;
            if (zq)
            {
                // No settlement: as InvoiceSabt, the settlement date is the invoice's.
                my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
            }
            else
            {
                // The settlement dialog edits my_InvoiceDATA itself; closing it without OK leaves
                // the invoice unsaved and the form open.
                mali = new InvoiceMaliForm(my_InvoiceDATA, NewMode, false, false);
                if (mali.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // Without a settlement, as for 'Z' and 'Q', tasviyehInMarkaz is always false.
            bool tasviyehInMarkaz = mali != null && mali._IsTasviyehInMarkaz;
            if (NewMode)
            {
                // A zero result from Insert stops the flow before NewMode changes, so the form
                // stays in new mode.
                if (m_InvoiceDA.Insert(my_InvoiceDATA, tasviyehInMarkaz, "", false) == 0)
                {
                    return;
                }
            }
            else
            {
                int status = 0;
                // Update reports through status: -1 means the invoice was deleted elsewhere, and
                // any other non-zero value means it was changed elsewhere.
                m_InvoiceDA.Update(my_InvoiceDATA, tasviyehInMarkaz, out status, false);
                if (status == -1)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (status != 0)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
            }
            // Once NewMode is false, FormClosing no longer asks for confirmation, and a further
            // save takes the Update path.
            NewMode = false;
            // The prints ticked in InvoiceMaliForm, through this form's own print code: the invoice in the layout the
            // UseSampleInvoice setting picks (as InvoiceAdvancedPrintForm picks it), with the closing balance if
            // ticked, then the store's delivery note. Waste and consumption take these from the form's own boxes.
            if (zq ? checkBox_PrintInvoice.Checked : mali.myFormData.PrintInvoice)
            {
                if (m_InvoicePrintSettingDA.GetBoolByName("UseSampleInvoice"))
                    PrintMyInvoiceByCustomPrint(my_InvoiceDATA);
                else
                    PrintMyInvoice(my_InvoiceDATA, !zq && mali.myFormData.ShowEndMandeh);
            }
            if (zq ? checkBox_PrintHavaleh.Checked : mali.myFormData.PrintHavaleh)
                PrintMyHavaleh(my_InvoiceDATA);
            // The receipt, as InvoiceList's "نمایش رسید فاکتور" shows it: the saved voucher's cheques, with their
            // list if ticked.
            if (!zq && mali.myFormData.PrintResid)
            {
                // The saved invoice is reloaded to get the SanadId that the save assigned to it.
                InvoiceData saved = m_InvoiceDA.GetById(my_InvoiceDATA.InvoiceId);
                DataSet.Resid_DataSet residDS = new DataSet.Resid_DataSet();
                // The using blocks dispose of the command and the connection; Fill opens and
                // closes the connection itself.
                using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
                using (SqlCommand cm = new SqlCommand(" SELECT    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber, " +
                    "                        dbo.[Check].CheckNumber, dbo.[Check].SarresidDate, dbo.[Check].SodoorDate, " +
                    "                       dbo.[Check].Price, dbo.[Check].CheckId " +
                    " FROM         dbo.Sanad INNER JOIN " +
                    "                      dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId INNER JOIN " +
                    "                      dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
                    "                      dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId LEFT OUTER JOIN " +
                    "                      dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " +
                    " WHERE     (dbo.Sanad.SanadId = @SanadId)", cn))
                {
                    cm.Parameters.AddWithValue("@SanadId", saved.SanadId);
                    new SqlDataAdapter(cm).Fill(residDS, "ResidDT");
                }
                // PrintCheckList from the settlement decides whether the cheque list is printed
                // with the receipt.
                new CrystalForm.ResidPrintFormCrystal(saved, saved.theSanad, residDS, mali.myFormData.PrintCheckList).ShowDialog();
            }
            // Setting DialogResult closes this modal form; FormClosing does not ask, because
            // NewMode is already false.
            DialogResult = DialogResult.OK;
        }

        /// <summary>As RestaurantForoshForm's report of unknown mobiles.</summary>
        private void UnknownMobileReport_Click(object sender, EventArgs e)
        {
            new AdvancedPrintForm.UnknownMobileAdvancedPrintForm().ShowDialog();
        }

        /// <summary>As RestaurantForoshForm's: an unsaved new invoice asks before the form closes.</summary>
        private void InvoiceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a form still in new mode asks; any answer but Yes cancels the close.
            if (NewMode && MsgBox.ShowMessage(0, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                e.Cancel = true;
        }

        /// <summary>As RestaurantForoshForm's, on this form's keys: the caller-ID timer stops, the ports close, and the splitter and column widths that the form's load reads are saved.</summary>
        private void InvoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The caller-ID timer is stopped only when IsTimer says it was in use.
            if (IsTimer)
            {
                timer1.Stop();
            }
            // Each serial port is closed only if it is open.
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
            if (serialPort2.IsOpen)
            {
                serialPort2.Close();
            }
            // The splitter position is stored under the machine's trimmed, lower-case host name.
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MenuProductWitdh", splitContainer1.SplitterDistance);
            // Each column width is saved per user under "InvoiceForm", the type character and the
            // column key; for type 'S' and column Price, the key is "InvoiceFormSPrice".
            for (int a = 0; a < gridEX1.RootTable.Columns.Count; a++)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceForm" + mych + gridEX1.RootTable.Columns[a].Key, gridEX1.RootTable.Columns[a].Width);
            }
        }

        /// <summary>As comboBox_VasetehSatri_KeyPress for the invoice's middleman: any key but Enter opens the list.</summary>
        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unchanged; any other key is swallowed so it does not type into
            // the combo, and it opens the list instead.
            if (e.KeyChar == '\r') { return; }
            e.Handled = true;
            Lists.VasetehList VasetehListForm = new Lists.VasetehList();
            // The middleman is taken only when the list is confirmed with a positive id.
            if (VasetehListForm.ShowDialog() == DialogResult.OK && VasetehListForm.VasetehId > 0)
            {
                // An id with no customer record leaves the combo as it was and clears the code
                // box.
                CustomerData CustomerData = m_CustomerDA.GetById(VasetehListForm.VasetehId);
                if (CustomerData != null)
                {
                    comboBox_Vaseteh.SelectedValue = VasetehListForm.VasetehId;
                    textBox_VasetehKolli.Text = CustomerData.CustomerCode;
                    textBox_VasetehKolli.Select();
                }
                else
                    textBox_VasetehKolli.Text = "";
            }
        }

        private void button_SendToPoa_Click(object sender, EventArgs e) { SendToPos(); }

        /// <summary>"معين طرف حساب" (Ctrl+M): as InvoicesTasviehListForm's, the ledger of the invoice's customer.</summary>
        private void معينطرفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The ledger opens only for a selected customer that still exists.
            if (comboBox_Customer.SelectedValue == null || m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue)) == null)
            {
                return;
            }
            // Any error from the report is shown as a message instead of escaping the menu
            // handler.
            try
            {
                new AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm(Convert.ToInt32(comboBox_Customer.SelectedValue)).ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Escape closes the form as well.</summary>
        private void button3_Click(object sender, EventArgs e) { Close(); }

        /// <summary>The row middleman boxes are enabled only while the all-rows box is checked, as the form sets them on opening.</summary>
        private void checkBox_VasetehSatriForAllRow_CheckedChanged(object sender, EventArgs e)
        {
            // Both row middleman controls follow the all-rows box together.
            comboBox_VasetehSatri.Enabled = checkBox_VasetehSatriForAllRow.Checked;
            textBox_VasetehSatriCode.Enabled = checkBox_VasetehSatriForAllRow.Checked;
        }

        /// <summary>As RestaurantForoshForm's: the card reader is polled only while the box has focus.</summary>
        private void textBox_RFID_Enter(object sender, EventArgs e)
        {
            // Update repaints the cleared box and label at once, before the timer starts polling
            // the reader.
            textBox_RFID.Text = "";
            textBox_RFID.Update();
            label_RFID_Message.Text = "";
            label_RFID_Message.Update();
            // The poll runs only when "CheckMaiferLicense" occurs in _Kit after its first
            // character.
            if (SplashForm._Kit.IndexOf("CheckMaiferLicense") > 0)
                timer_Maifer.Enabled = true;
        }

        private void textBox_RFID_Leave(object sender, EventArgs e)
        {
            // Leaving the box clears it and stops the poll, so the reader is not polled while the
            // focus is elsewhere.
            textBox_RFID.Text = "";
            textBox_RFID.Update();
            if (SplashForm._Kit.IndexOf("CheckMaiferLicense") > 0)
                timer_Maifer.Enabled = false;
        }

        /// <summary>As RestaurantForoshForm's: true only when the card on the reader holds this copy's serial in block 5.</summary>
        private bool _CheckMaiferLicense()
        {
            // _BlockNO is set before the read because NewRead is given this field as the block to
            // read.
            _BlockNO = 5;
            bool _Result = false;
            try
            {
                string _PortName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName");
                // The reader's port is read per machine from the host-name settings; 0 from
                // MF_InitComm is taken as a connected reader.
                int _InitResult = API.MF_InitComm(_PortName, 9600); //connect MCU
                API.MF_Halt(0);
                if (_InitResult == 0)
                {
                    RFIDManagement _RFIDManagement = new RFIDManagement();
                    string _Serial = _RFIDManagement.NewRead(_BlockNO);
                    // There are three outcomes: a matching serial, a different serial, or an empty
                    // read. Each one sounds the buzzer, sets the LED and closes the connection.
                    if (_Serial != "")
                    {
                        // The licence holds only when the card's block equals SplashForm._Serial.
                        if (_Serial == SplashForm._Serial)
                        {
                            _Result = true;
                            label_RFID_Message.Text = "کارت شناسایی شد";
                            label_RFID_Message.Update();
                            API.MF_ControlBuzzer(0, 10);
                            API.MF_ControlLED(0, 0, 0);
                            API.MF_ExitComm();
                        }
                        else
                        {
                            API.MF_ControlBuzzer(0, 10);
                            API.MF_ControlLED(0, 0, 1);
                            API.MF_ExitComm();
                            label_RFID_Message.Text = "کارت متعلق به این سریال نیست";
                            label_RFID_Message.Update();
                        }
                    }
                    else
                    {
                        API.MF_ControlBuzzer(0, 10);
                        API.MF_ControlLED(0, 0, 1);
                        API.MF_ExitComm();
                        label_RFID_Message.Text = "کارت شناسایی نشد";
                        label_RFID_Message.Update();
                    }
                }
                else
                {
                    // When the port fails to open, the connection is still closed and the label
                    // reports the failure.
                    API.MF_ExitComm();
                    label_RFID_Message.Text = "ارتباط با پورت مقدور نمی باشد";
                    label_RFID_Message.Update();
                }
            }
            catch (Exception ex)
            {
                API.MF_ControlLED(0, 0, 1);
                _Result = false;
                MessageBox.Show(ex.Message);
            }
            return _Result;
        }

        /// <summary>As RestaurantForoshForm's: the card's UID as decimal text (little-endian, leading zeros kept), "" when no card answers.</summary>
        private string _GetMaiferId()
        {
            string _Result = "";
            // Snr receives the request's three bytes, and UID receives the anticollision bytes, of
            // which only the first four are used.
            byte[] Snr = new byte[3];
            byte[] UID = new byte[5];
            try
            {
                string _PortName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName");
                API.MF_InitComm(_PortName, 9600);//connect MCU
                API.MF_Halt(0);
                API.MF_Request(0, 0, ref Snr[0]);
                string _TagType = "";
                // Each byte is appended as decimal text, so "000" arises only when all three bytes
                // are 0, and that case means no card.
                for (int i = 0; i <= 2; i++)
                {
                    _TagType = _TagType + System.Convert.ToString(Snr[i]);
                }
                if (_TagType != "000")
                {
                    API.MF_Anticoll(0, ref UID[0]);
                    API.MF_ControlBuzzer(0, 10);
                    API.MF_ControlLED(0, 1, 0);
                    string UIDvalue = "";
                    // Each of the four UID bytes becomes two upper-case hex digits; bytes 1A, 02,
                    // B3, 04 give "1A02B304".
                    for (int i = 0; i < 4; i++)
                    {
                        string Tmp_str = UID[i].ToString("x").ToUpper();
                        if (Tmp_str.Length == 1)
                        {
                            Tmp_str = "0" + Tmp_str;
                        }
                        UIDvalue += Tmp_str;
                    }
                    string kakh = "";
                    // The byte pairs are taken from the end, reversing the byte order: "1A02B304"
                    // becomes "04B3021A".
                    for (int j = UIDvalue.Length; j > 0; j -= 2)
                    {
                        kakh += UIDvalue.Substring(j - 2, 2);
                    }
                    // The reversed hex is read as a number and written in decimal: "04B3021A"
                    // gives 78840346.
                    _Result = Convert.ToInt64(kakh, 16).ToString();
                    // A "0" is prepended for each leading zero digit of the hex text, so
                    // "04B3021A" yields "078840346".
                    for (int j = 0; j < kakh.Length; j++)
                    {
                        if (kakh.Substring(j, 1) != "0")
                        {
                            break;
                        }
                        _Result = "0" + _Result;
                    }
                    API.MF_ControlLED(0, 0, 0);
                }
                // The connection is closed whether or not a card answered.
                API.MF_ExitComm();
            }
            catch (Exception ex)
            {
                // On an exception, the result is cleared to "" and the error is shown.
                API.MF_ControlLED(0, 0, 1);
                _Result = "";
                MessageBox.Show(ex.Message);
            }
            return _Result;
        }

        /// <summary>As RestaurantForoshForm's: one tick reads the card and reruns the RFID lookup; without the licence card the percentage discount is cleared and the default customer taken.</summary>
        private void timer_Maifer_Tick(object sender, EventArgs e)
        {
            // Each tick first checks the licence card; the timer is disabled in both branches, so
            // a tick runs once per enabling.
            bool _HasMaifer = _CheckMaiferLicense();
            if (_HasMaifer)
            {
                // The card's id is stored on the invoice data and shown in the box. The Enter sent
                // to the box then runs the RFID lookup on it.
                my_SpeedInvoiceDATA.RFID = _GetMaiferId();
                textBox_RFID.Text = my_SpeedInvoiceDATA.RFID;
                timer_Maifer.Enabled = false;
                textBox_RFID.Select();
                SendKeys.Send("{ENTER}");
            }
            else
            {
                timer_Maifer.Enabled = false;
                // Without the licence card, the RFID is cleared and the lookup is rerun empty, and
                // the percentage discount text is set to "0".
                my_SpeedInvoiceDATA.RFID = "";
                textBox_RFID.Select();
                SendKeys.Send("{ENTER}");
                textBox_DiscountDarsad.Text = "0";
                // The default customer is selected only when the IsDefaultCustIdForFac setting is
                // on; the code box is then synced with whatever customer is selected.
                if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") == true)
                {
                    comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                }
                if (comboBox_Customer.SelectedValue != null)
                {
                    CustomerData _CustomerData = m_CustomerDA.GetById(System.Convert.ToInt32(comboBox_Customer.SelectedValue));
                    textBox_CustomerCode.Text = _CustomerData.CustomerCode;
                }
                else
                    textBox_CustomerCode.Text = "";
                // A second Enter is sent after the customer change, so the lookup runs again with
                // the new state.
                textBox_RFID.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>As RestaurantForoshForm's: the same password gate as DelOneRow, then a confirmation, then every row goes.</summary>
        private void DellAllRowInvoice()
        {
            bool Accept = true;
            // Supervisors skip the password; others need it only when the NotAlowForDelRow setting
            // is on. Cancelling the password dialog leaves Accept false.
            if (!HomePage.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                Accept = false;
                SecurityForDelRowForm Sform = new SecurityForDelRowForm();
                if (Sform.ShowDialog() == DialogResult.OK)
                {
                    // The typed password is compared with the decrypted SecurityForDelRow setting;
                    // a mismatch shows a message and stops.
                    if (Sform._Ramz == EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER"))
                        Accept = true;
                    else
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            if (!Accept)
                return;
            // The buttons show yes and no, but the result checked is OK.
            if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                // Once the grid is cleared, only the new row remains, so the recalculation's loop
                // reads nothing and the total becomes 0.
                gridEX1.ClearItems();
                Refresh_NumericTotalPrice();
                gridEX1.Select();
                gridEX1.Row = 0;
                // The POS box is reset only when the recalculated payable is 0.
                if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) == 0)
                    numericEditBox_Pos.Value = 0;
            }
        }

        /// <summary>As ReceptionForm's: an error only shows its message; else the reference number is shown and the session finished and closed.</summary>
        private void PasargadPos_DataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            // On an error, only the message is shown, and the session is neither finished nor
            // closed.
            if (e.recievedData.HasError)
            {
                MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty reference number skips the success message, but the session is still
            // finished and closed.
            if (e.recievedData.ReferenceNumber != "")
                MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + e.recievedData.ReferenceNumber, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            PasargadPos.Finish();
            PasargadPos.Close();
        }

        /// <summary>As the till forms': the Sedad terminal's answer is shown.</summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult posResult)
        {
            // A null result from the terminal is ignored; otherwise its response description is
            // shown.
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }
    }
}
