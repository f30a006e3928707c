/*
 * Saves a restaurant sale invoice from this form's current state and prepares the form for editing
 * a saved invoice. ZakirehAction starts every save: it takes the table from the per-machine desk
 * setting and then either calls ZakhrieFori or asks RestSpeedOKForm which kind of save to run.
 * Each save path checks amounts and customer, calls SabtFori or SabtMovaghat, writes the table's
 * status and invoice id through m_LocationNumbersDA, and clears the entry controls.
 * SelectedLocation and _OldSelectedLocation are shared between these methods. The delivery
 * checkbox handler fills the delivery list and service fee, and the key filters keep signs out of
 * the amount boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model;
using Telbelor.DA;
using System.Net;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        #region Events
        #region ckeckbox checkbox_Peik checkbox_Personali
        /// <summary>
        /// Runs when the delivery box is toggled. Checking it loads the delivery list, sets the
        /// service fee and moves the whole payable amount to Nesiyeh; unchecking it undoes those
        /// amounts and clears the stored delivery id.
        /// </summary>
        private void checkBox_Peik_CheckedChanged(object sender, EventArgs e)
        {
            // The delivery combo can only be used while the box is checked, in both branches.
            comboBox_Peik.Enabled = checkBox_Peik.Checked;
            if (checkBox_Peik.Checked)
            {
                comboBox_Peik.Visible = true;
                System.Data.DataSet ds = new System.Data.DataSet();
                // Only customers with Vaseteh = 1 and IsActive = 1 are listed, and the table named
                // "Customer" in the returned DataSet is bound.
                ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1)  AND ( IsActive = 1 )  ");
                comboBox_Peik.DataSource = ds.Tables["Customer"];
                comboBox_Peik.DisplayMember = "CustomerName";
                comboBox_Peik.ValueMember = "CustomerId";
                ds = null;
                // SelectedValue is null when the filter returned no rows, so on an empty list no
                // fee, payment or delivery id is changed.
                if (comboBox_Peik.SelectedValue != null)
                {
                    decimal newfee;
                    // The fee source comes from the HazinehPeikType setting. With 0 the fixed
                    // HazinehPeik setting is used. With 1 the fee is the HazinehPeik of the
                    // selected customer's region, and with no customer selected nothing changes.
                    // Any other value leaves the service box as it was.
                    switch (Convert.ToInt32(m_SoftwareSettingDA.GetIdByName("HazinehPeikType")))
                    {
                        case 0:
                            newfee = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
                            numericEditBox_Service.Value = newfee;
                            break;
                        case 1:
                            if (comboBox_Customer.SelectedValue != null)
                            {
                                CustomerData theCustomer1 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                                newfee = theCustomer1.TheRegion.HazinehPeik;
                                numericEditBox_Service.Value = newfee;
                            }
                            break;
                    }
                    // Delivery orders are booked wholly as Nesiyeh. For example, with a payable
                    // amount of 550000, Naghd and Pos become 0 and Nesiyeh becomes 550000, so the
                    // three still add up to the payable amount that the save checks require.
                    numericEditBox_Naghd.Value = 0;
                    numericEditBox_Pos.Value = 0;
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    // The currently selected delivery entry becomes the invoice's delivery id
                    // before the new/edit branch below reads it.
                    my_SpeedInvoiceDATA.SpeedInvoiceVasetehId = Convert.ToInt32(comboBox_Peik.SelectedValue);
                    // A new invoice keeps the delivery entry's full customer record. An existing
                    // invoice instead points the combo back at the stored delivery id.
                    if (NewMode)
                    {
                        if (my_SpeedInvoiceDATA.SpeedInvoiceVasetehId > 0)
                        {
                            comboBox_Peik.Visible = true;
                        }
                        my_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh = m_CustomerDA.GetById(my_SpeedInvoiceDATA.SpeedInvoiceVasetehId);
                    }
                    else
                    {
                        if (my_SpeedInvoiceDATA.SpeedInvoiceVasetehId > 0)
                        {
                            comboBox_Peik.Visible = true;
                            comboBox_Peik.SelectedValue = my_SpeedInvoiceDATA.SpeedInvoiceVasetehId;
                        }
                    }
                }
            }
            else
            {
                // Clearing the delivery removes its Nesiyeh amount and service fee, both in the
                // boxes and in my_SpeedInvoiceDATA, and sets the delivery id back to 0.
                numericEditBox_Nesiyeh.Value = 0;
                my_SpeedInvoiceDATA.FNesieh = 0;
                numericEditBox_Service.Value = 0;
                comboBox_Peik.Visible = false;
                comboBox_Peik.DataSource = null;
                my_SpeedInvoiceDATA.SpeedInvoiceVasetehId = 0;
                // The totals are refreshed first, so the amount sent to the customer display is
                // read after the refresh.
                Refresh_NumericTotalPrice();
                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
            }
        }
        #endregion
        #region toolstrip button_kitchen button_location
        /// <summary>
        /// Opens the kitchen list as a modal dialog. Any exception is shown as a plain message and
        /// the form stays open.
        /// </summary>
        private void toolStripButton_Kitchen_Click(object sender, EventArgs e)
        {
            try
            {
                Lists.KitchenList aKitchenList = new Lists.KitchenList();
                aKitchenList.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        /// <summary>
        /// Opens the location list modally, but only for users whose Location or SuperVisor flag is
        /// set. For anyone else the click does nothing.
        /// </summary>
        private void toolStripButton_Location_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.Location || HomePage.CurrentUser_Data.SuperVisor)
            {
                try
                {
                    Lists.RestInvoiceLocationList aRestInvoiceLocationList = new Lists.RestInvoiceLocationList();
                    aRestInvoiceLocationList.ShowDialog();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
        }
        #endregion
        #region NumericEditBox keypress
        /// <summary>
        /// Drops '-', '+' and space key presses so no sign or blank can be typed. Every other key
        /// reaches the box unchanged. The handlers below apply the same filter to the other amount
        /// and percent boxes.
        /// </summary>
        private void numericEditBox_DiscountDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
        private void numericEditBox_AfzoodehDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
        private void numericEditBox_ServiceDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
        private void numericEditBox_Service_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
        private void numericEditBox_Afzoodeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
        private void numericEditBox_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
        private void numericEditBox_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
        private void numericEditBox_Nesiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
        private void numericEditBox_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
        #endregion
        /// <summary>
        /// Finalises the current invoice through SabtFori once three checks pass: no amount is
        /// negative, the subtotal plus service and Afzoodeh minus discount equals the payable
        /// amount, and Naghd plus Nesiyeh plus Pos equals it too. It then frees the table and
        /// resets the entry controls. Each failed check shows a message and leaves the form
        /// unchanged.
        /// </summary>
        private void ZakhrieFori()
        {
            String sMizTitle = "";
            // UseDesk is read per machine, keyed by the trimmed, lower-cased host name. With it
            // on, a table must be chosen unless the order is BiroonBar. BiroonBar orders get no
            // table at all.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
            {
                if (!checkBox_BiroonBar.Checked)
                {
                    if (SelectedLocation == null)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n قبل از ذخیره ، ابتدا روی میز مربوطه کلیک نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    sMizTitle = SelectedLocation.RestInvoiceLocation.LocationName + " " + SelectedLocation.LocationNumber;

                }
                else
                {
                    SelectedLocation = null;
                }
            }
            else
            {
                // Without desk mode a fresh LocationNumbersDATA stands in as the table, so the
                // later reads of LocationId, LocationNumber and LocationNumberId do not hit a null
                // reference.
                SelectedLocation = new LocationNumbersDATA();
            }
            // All four amounts must be zero or more; a single negative value stops the save with a
            // message.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) >= 0 && Convert.ToDecimal(numericEditBox_Nesiyeh.Value) >= 0 && Convert.ToDecimal(numericEditBox_Pos.Value) >= 0 && Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) >= 0)
            {
                // For Personeli food, extra charges and discount are cleared and the whole payable
                // amount is booked as Nesiyeh. This makes the payment-split check below come down
                // to the payable amount alone.
                if (checkBox_PersoneliFood.Checked == true)
                {
                    numericEditBox_Afzoodeh.Value = 0;
                    numericEditBox_Service.Value = 0;
                    numericEditBox_Discount.Value = 0;
                    numericEditBox_Naghd.Value = 0;
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_Pos.Value = 0;
                }
                // Moves to row index RowCount and reads its SubTotalPrice. That value is the goods
                // amount used in the total check.
                gridEX1.Row = gridEX1.RowCount;
                Decimal aj2 = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice"));
                Decimal aService = Convert.ToDecimal(numericEditBox_Service.Value);
                Decimal aAfzode = Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                Decimal aDiscount = Convert.ToDecimal(numericEditBox_Discount.Value);
                Decimal aGhabelePardakht = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                // For example, 500000 + 20000 service + 45000 Afzoodeh − 15000 discount = 550000,
                // which must equal the payable box exactly; any difference rejects the save.
                if ((aj2 + aService + aAfzode - aDiscount) == aGhabelePardakht)
                {
                    decimal aNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
                    decimal aNesiyeh = Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
                    decimal aPos = Convert.ToDecimal(numericEditBox_Pos.Value);
                    // The payment split must match as well, for example 300000 Naghd + 0 Nesiyeh +
                    // 250000 Pos = 550000.
                    if ((aNaghd + aNesiyeh + aPos) == aGhabelePardakht)
                    {
                        if (comboBox_Customer.SelectedValue != null)
                        {
                            //Find Customer 
                            CustomerData aCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                            // Personeli food is only allowed when the chosen customer's record has
                            // Personel set.
                            if (checkBox_PersoneliFood.Checked && !aCustomer.Personel)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // A ZakhrieFori save clears _NoPrintJustSabteFish and does not change
                            // _NoKitchenPrint.
                            _NoPrintJustSabteFish = false;
                            if (!checkBox_BiroonBar.Checked)
                            {
                                // For a dine-in order the invoice is saved against the selected
                                // table, using the guest count from the guest box. The table's
                                // status and invoice id are then both written as 0.
                                int Id = SabtFori(SelectedLocation.LocationId, SelectedLocation.LocationNumber, Convert.ToInt32(numericEditBox_Guest.Value));
                                m_LocationNumbersDA.UpdateStatus(SelectedLocation.LocationNumberId, 0);
                                m_LocationNumbersDA.UpdateSpeedInvoiceId(SelectedLocation.LocationNumberId, 0);
                            }
                            else
                            {
                                // A BiroonBar order is saved with table id and number 0. The table
                                // held in _OldSelectedLocation, set by ZakirehAction before it
                                // calls this method, is released the same way.
                                int Id = SabtFori(0, 0, Convert.ToInt32(numericEditBox_Guest.Value));

                                if (!radioButton_OutOrder.Checked)
                                {
                                    if (_OldSelectedLocation != null)
                                    {
                                        m_LocationNumbersDA.UpdateStatus(_OldSelectedLocation.LocationNumberId, 0);
                                        m_LocationNumbersDA.UpdateSpeedInvoiceId(_OldSelectedLocation.LocationNumberId, 0);
                                    }
                                    // For a BiroonBar order that is not an OutOrder, the BiroonBar
                                    // box is unchecked again. For an OutOrder the InOrder radio
                                    // button is selected instead.
                                    checkBox_BiroonBar.Checked = false;
                                }
                                else
                                {
                                    radioButton_InOrder.Checked = true;
                                }
                            }
                            textBox_RFID.Text = "";
                            if (SplashForm._Kit.IndexOf("RFID") > 0)
                            {
                                numericEditBox_DiscountDarsad.Value = 0;
                            }
                            // After the save the temporary panel is refreshed, and the table, its
                            // label, the guest count and the description are cleared for the next
                            // invoice.
                            RefreshPanelMovaghat();
                            SelectedLocation = null;
                            label_LocationName.Text = "";
                            numericEditBox_Guest.Value = 0;
                            textBox_InvoiceDescription.Text = "";
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessage(0 ,"جمع مبالغ نقد ، نسیه و کارت با مبلغ خالص برابر نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
                else
                {
                    MsgBox.ShowMessage(0, "جمع جبری مبالغ خالص ، سرویس ، تخفیف و ارزش افزوده با مبلغ قابل پرداخت برابر نمی باشد \nلطفا بررسی فرمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            else
            {
                MsgBox.ShowMessage(0, "مبلغ منفی مورد قبول نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }

        }

        /// <summary>
        /// Entry point for saving an invoice. It remembers the current table, works out the table
        /// and its title, and does nothing when the grid has one row or fewer. A per-machine
        /// setting can send every save straight to ZakhrieFori. Otherwise RestSpeedOKForm's _Ret
        /// chooses between three paths: 0 calls ZakhrieFori, 1 runs a final save without printing,
        /// and 2 runs SabtMovaghat.
        /// </summary>
        private void ZakirehAction()
        {
            int invoiceId = 0;
            string sMizTitle = "";
            // The table is saved here before SelectedLocation can be set to null, so the BiroonBar
            // branches can still release it afterwards.
            _OldSelectedLocation = SelectedLocation;
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
            {
                if (!checkBox_BiroonBar.Checked)
                {
                    if (SelectedLocation == null)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n قبل از ذخیره ، ابتدا روی میز مربوطه کلیک نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    else
                    {
                        sMizTitle = SelectedLocation.RestInvoiceLocation.LocationName + " " + SelectedLocation.LocationNumber;
                    }
                }
                else
                {
                    // sMizTitle is the table name and number for dine-in orders, or a fixed title
                    // for BiroonBar orders. It is passed to RestSpeedOKForm as its caption text.
                    sMizTitle = "اوتی ( بیرون بر )";
                    SelectedLocation = null;
                }
            }
            else
            {
                // Without desk mode a new LocationNumbersDATA takes the place of the table, as in
                // ZakhrieFori, and sMizTitle stays empty.
                SelectedLocation = new LocationNumbersDATA();
            }
            // Nothing is saved and no message is shown unless the grid holds more than one row.
            if (gridEX1.RowCount > 1)
            {
                // When ZakhirehLikeZakhrieFori is on for this machine, the choice dialog is
                // skipped and the save goes straight to ZakhrieFori.
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ZakhirehLikeZakhrieFori"))
                {

                    // The modal dialog returns the choice in _Ret and the guest count in
                    // _FewGuest. A _Ret value other than 0, 1 or 2 saves nothing.
                    RestSpeedOKForm aForm = new RestSpeedOKForm(sMizTitle, checkBox_BiroonBar.Checked);
                    aForm.ShowDialog();
                    switch (aForm._Ret)
                    {
                        case 0:
                            ZakhrieFori();
                            break;
                        case 1:
                            // This path repeats ZakhrieFori's checks, but its negative-amount test
                            // covers only Naghd, Nesiyeh and the payable amount. The guest count
                            // comes from the dialog instead of the guest box.
                            if (Convert.ToDecimal(numericEditBox_Naghd.Value) >= 0 && Convert.ToDecimal(numericEditBox_Nesiyeh.Value) >= 0 && Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) >= 0)
                            {
                                if (checkBox_PersoneliFood.Checked == true)
                                {
                                    numericEditBox_Afzoodeh.Value = 0;
                                    numericEditBox_Service.Value = 0;
                                    numericEditBox_Discount.Value = 0;
                                    numericEditBox_Naghd.Value = 0;
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    numericEditBox_Pos.Value = 0;
                                }

                                // Reads the goods subtotal from row index RowCount, as in
                                // ZakhrieFori, for the same exact-equality checks on totals and
                                // payments.
                                gridEX1.Row = gridEX1.RowCount;
                                Decimal aj2 = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice"));
                                Decimal aService = Convert.ToDecimal(numericEditBox_Service.Value);
                                Decimal aAfzode = Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                Decimal aDiscount = Convert.ToDecimal(numericEditBox_Discount.Value);
                                Decimal aGhabelePardakht = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                if ((aj2 + aService + aAfzode - aDiscount) == aGhabelePardakht)
                                {
                                    decimal aNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
                                    decimal aNesiyeh = Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
                                    decimal aPos = Convert.ToDecimal(numericEditBox_Pos.Value);
                                    if ((aNaghd + aNesiyeh + aPos) == aGhabelePardakht)
                                    {
                                        if (comboBox_Customer.SelectedValue != null)
                                        {

                                            //Find Customer 
                                            CustomerData aCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));

                                            if (checkBox_PersoneliFood.Checked && !aCustomer.Personel)
                                            {
                                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                return;
                                            }
                                            // Both flags are set to true before SabtFori, which
                                            // makes this a save without printing.
                                            _NoKitchenPrint = true;
                                            _NoPrintJustSabteFish = true;
                                            if (!checkBox_BiroonBar.Checked)
                                            {
                                                // The table is written with status 0 and invoice id
                                                // 0 after the final save, the same as in
                                                // ZakhrieFori.
                                                invoiceId = SabtFori(SelectedLocation.LocationId, SelectedLocation.LocationNumber, aForm._FewGuest);
                                                m_LocationNumbersDA.UpdateStatus(SelectedLocation.LocationNumberId, 0);
                                                m_LocationNumbersDA.UpdateSpeedInvoiceId(SelectedLocation.LocationNumberId, 0);
                                            }
                                            else
                                            {
                                                // A BiroonBar order is saved without a table, and
                                                // the table remembered in _OldSelectedLocation is
                                                // released unless this is an OutOrder.
                                                invoiceId = SabtFori(0, 0, aForm._FewGuest);

                                                if (!radioButton_OutOrder.Checked)
                                                {
                                                    if (_OldSelectedLocation != null)
                                                    {
                                                        m_LocationNumbersDA.UpdateStatus(_OldSelectedLocation.LocationNumberId, 0);
                                                        m_LocationNumbersDA.UpdateSpeedInvoiceId(_OldSelectedLocation.LocationNumberId, 0);
                                                    }
                                                    checkBox_BiroonBar.Checked = false;
                                                }
                                                else
                                                {
                                                    radioButton_InOrder.Checked = true;
                                                }
                                            }
                                            textBox_RFID.Text = "";
                                            if (SplashForm._Kit.IndexOf("RFID") > 0)
                                            {
                                                numericEditBox_DiscountDarsad.Value = 0;
                                            }
                                            // The guest box is not cleared on this path, unlike in
                                            // ZakhrieFori. The panel, table, label and description
                                            // are reset.
                                            RefreshPanelMovaghat();
                                            SelectedLocation = null;
                                            label_LocationName.Text = "";
                                            textBox_InvoiceDescription.Text = "";
                                        }
                                        else
                                        {
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessage(0, "جمع مبالغ نقد ، نسیه و کارت با مبلغ خالص برابر نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessage(0, "جمع جبری مبالغ خالص ، سرویس ، تخفیف و ارزش افزوده با مبلغ قابل پرداخت برابر نمی باشد \nلطفا بررسی فرمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            else
                            {
                                MsgBox.ShowMessage(0, "مبلغ منفی مورد قبول نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                            break;
                        case 2: // در انتظار پرداخت
                            // No amount or total checks are made on this path. It only needs a
                            // customer and, for Personeli food, a customer with Personel set.
                            if (comboBox_Customer.SelectedValue != null)
                            {

                                //Find Customer 
                                CustomerData aCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));

                                if (checkBox_PersoneliFood.Checked && !aCustomer.Personel)
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                if (!checkBox_BiroonBar.Checked)
                                {
                                    // The table keeps status 1 and the id returned by
                                    // SabtMovaghat, while the final-save paths write 0 for both.
                                    // This is how the table stays linked to the open invoice.
                                    invoiceId = SabtMovaghat(SelectedLocation.LocationId, SelectedLocation.LocationNumber, aForm._FewGuest);
                                    m_LocationNumbersDA.UpdateStatus(SelectedLocation.LocationNumberId, 1);
                                    m_LocationNumbersDA.UpdateSpeedInvoiceId(SelectedLocation.LocationNumberId, invoiceId);
                                }
                                else
                                {
                                    // A BiroonBar order on this path is saved with table 0. Any
                                    // table that was selected before is set to status 0 and
                                    // invoice id 0, not linked to the new invoice.
                                    invoiceId = SabtMovaghat(0, 0, aForm._FewGuest);
                                    if (!radioButton_OutOrder.Checked)
                                    {
                                        if (_OldSelectedLocation != null)
                                        {
                                            m_LocationNumbersDA.UpdateStatus(_OldSelectedLocation.LocationNumberId, 0);
                                            m_LocationNumbersDA.UpdateSpeedInvoiceId(_OldSelectedLocation.LocationNumberId, 0);
                                        }
                                        checkBox_BiroonBar.Checked = false;
                                    }
                                    else
                                    {
                                        radioButton_InOrder.Checked = true;
                                    }
                                }
                                textBox_RFID.Text = "";
                                // This path clears numericEditBox_Discount, while the other two
                                // save paths clear numericEditBox_DiscountDarsad.
                                if (SplashForm._Kit.IndexOf("RFID") > 0)
                                {
                                    numericEditBox_Discount.Value = 0;
                                }

                                // The temporary panel is refreshed and the table, label and
                                // description are cleared for the next invoice.
                                RefreshPanelMovaghat();
                                SelectedLocation = null;
                                label_LocationName.Text = "";
                                textBox_InvoiceDescription.Text = "";
                            }
                            else
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }

                            break;
                    }
                }
                else 
                {
                    // ارسال به مثل فوری
                    ZakhrieFori();
                }
            }
        }
        /// <summary>
        /// The save button only calls ZakirehAction.
        /// </summary>
        private void button_Zakhireh_Click(object sender, EventArgs e)
        {
            ZakirehAction();
        }
        /// <summary>
        /// Sets the form up to edit a saved invoice. Customer, BiroonBar, delivery and Personeli
        /// values come from my_SpeedInvoiceDATA, and RFID, description and item rows come from the
        /// EditSpeedInvoice argument. The customer list and this machine's POS accounts are loaded
        /// first, then one grid row is written for each item.
        /// </summary>
        private void SetEditSpeedInvoiceForm(SpeedInvoiceDATA EditSpeedInvoice)
        {
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                textBox_RFID.Text = EditSpeedInvoice.RFID;
            }

            // The window title is set to a fixed edit caption, and label6 is hidden.
            Text = "اصلاح فاكتور";
            label6.Visible = false;

            System.Data.DataSet ds = new System.Data.DataSet();
           
            // Only active customers with Kharid = 1 are bound, so the stored CustomerId selects an
            // entry only if that customer is still in the list.
            ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND ( IsActive = 1 )  ");
            comboBox_Customer.DataSource = ds.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            ds = null;
            
       
            comboBox_Customer.SelectedValue = my_SpeedInvoiceDATA.CustomerId;            
            textBox_CustomerCode.Text = my_SpeedInvoiceDATA.theCustomer.CustomerCode;
            textBox_InvoiceDescription.Text = EditSpeedInvoice.Description;
            // A BiroonBar invoice shows the delivery box, which is checked only when a delivery id
            // above 0 is stored. A dine-in invoice hides the delivery box.
            if (my_SpeedInvoiceDATA.Outer_Order)
            {
                checkBox_BiroonBar.Checked = true;
                checkBox_Peik.Visible = true;
                if (my_SpeedInvoiceDATA.SpeedInvoiceVasetehId > 0)
                {
                    checkBox_Peik.Checked = true;
                    comboBox_Peik.Visible = true;
                    comboBox_Peik.SelectedValue = my_SpeedInvoiceDATA.SpeedInvoiceVasetehId;
                }
                else
                {
                    comboBox_Peik.Visible = false;
                }
            }
            else
            {
                checkBox_BiroonBar.Checked = false;
                checkBox_Peik.Visible = false;
            }
            checkBox_PersoneliFood.Checked = my_SpeedInvoiceDATA.Personeli;


            System.Data.DataSet ds1 = new System.Data.DataSet();
            string pcname = Dns.GetHostName().Trim().ToLower();
            // Lists active, POS-connected, online bank accounts with CustomerId 0 for this host
            // name. Single quotes in the name are doubled so it stays one SQL string literal.
            ds1 = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + pcname.Replace("'", "''") + "')");
            comboBox_CartBank.DataSource = ds1.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            ds1 = null;
            // The Pos box can only be used when at least one matching account was found; without
            // one its value is set to 0 and it is locked.
            if (comboBox_CartBank.SelectedValue != null)
            {
                numericEditBox_Pos.Enabled = true;
            }
            else
            {
                numericEditBox_Pos.Value = 0;
                numericEditBox_Pos.Enabled = false;
            }

            // Each item fills grid row i, with RowNumber shown from 1. SubTotalPrice is Few times
            // Price, for example 3 × 120000 = 360000. Few and Price are passed through
            // FixedMyNumber before they are written.
            for (int i = 0; i < EditSpeedInvoice.theSpeedInvoiceItem.Count; i++)
            {
                gridEX1.Row = i;
                gridEX1.SetValue("InvoiceItemId", EditSpeedInvoice.theSpeedInvoiceItem[i].SpeedInvoiceItemId);
                gridEX1.SetValue("InvoiceId", EditSpeedInvoice.theSpeedInvoiceItem[i].SpeedInvoiceId);
                gridEX1.SetValue("AnbarId", EditSpeedInvoice.theSpeedInvoiceItem[i].AnbarId);
                gridEX1.SetValue("ProductId", EditSpeedInvoice.theSpeedInvoiceItem[i].ProductId);
                gridEX1.SetValue("UOMId", EditSpeedInvoice.theSpeedInvoiceItem[i].UOMId);
                gridEX1.SetValue("RowNumber", i + 1);
                gridEX1.SetValue("ProductCode", EditSpeedInvoice.theSpeedInvoiceItem[i].ProductCode);
                gridEX1.SetValue("ProductName", EditSpeedInvoice.theSpeedInvoiceItem[i].TheProduct.ProductName);
                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Convert.ToString(EditSpeedInvoice.theSpeedInvoiceItem[i].Few)));
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Convert.ToString(EditSpeedInvoice.theSpeedInvoiceItem[i].Price)));
                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(EditSpeedInvoice.theSpeedInvoiceItem[i].Few * EditSpeedInvoice.theSpeedInvoiceItem[i].Price));
                gridEX1.SetValue("Description", Convert.ToString(EditSpeedInvoice.theSpeedInvoiceItem[i].Description));

                gridEX1.SetValue("AvePurchasePrice", EditSpeedInvoice.theSpeedInvoiceItem[i].AvePurchasePrice);
                gridEX1.SetValue("PurcachPrice", EditSpeedInvoice.theSpeedInvoiceItem[i].PurchasePrice);
            }
            // The current grid row is left at index RowCount − 1 after loading.
            gridEX1.Row = gridEX1.RowCount - 1;
        }
        #endregion 
    }
}
