/*
 * Event handlers for a room reception form: they move focus between fields, check date text, look
 * up room prices, keep the payment totals in step, and fill My_RoomCustomer when uiButton1 is
 * clicked. Pressing Enter in most fields selects the next field in a fixed order, and F2 in a
 * payment field writes the remaining amount Mandeh into that field and jumps to uiButton1.
 * Changing the nights or the nightly price recomputes numericEditBox_TotalPrice, whose change
 * handler may prefill a payment field and then recomputes Mandeh, as every payment field's change
 * handler does. uiButton1_Click sets _ERROR when a check fails and uiButton2_Click clears it;
 * ReceptionForm_FormClosing cancels the close while _ERROR is true.
 */
#region USING

using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using PcPosClassLibrary;
using Telbelor.Model.Data;

#endregion USING

namespace Telbelor.WinUI.Forms
{
    public partial class ReceptionForm : BaseForm1
    {
        #region KeyDown Events

        /// <summary>
        /// Enter moves through checkBox_Govahinameh, checkBox_CarteMelli, checkBox_Sayer and
        /// textBox_SayerText, then on to maskedEditBox_CheckInDate; the next three handlers
        /// continue that chain.
        /// </summary>
        private void checkBox_Govahinameh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkBox_CarteMelli.Select();
            }
        }

        private void checkBox_CarteMelli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkBox_Sayer.Select();
            }
        }

        private void checkBox_Sayer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_SayerText.Select();
            }
        }

        private void textBox_SayerText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                maskedEditBox_CheckInDate.Select();
            }
        }

        /// <summary>
        /// The vehicle fields chain the same way: textBox_KhodroType, then textBox_KhodroColor,
        /// then textBox_KhodroPelak.
        /// </summary>
        private void textBox_KhodroType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_KhodroColor.Select();
            }
        }

        private void textBox_KhodroColor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_KhodroPelak.Select();
            }
        }

        /// <summary>
        /// Index 0 of comboBox_MosaferType is the same index that hides the passport, visa and date
        /// conversion groups in comboBox_MosaferType_SelectedIndexChanged, so focus skips straight
        /// to the payment fields; any other index goes on to the passport number.
        /// </summary>
        private void textBox_KhodroPelak_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (comboBox_MosaferType.SelectedIndex == 0)
                {
                    numericEditBox_FNaghd.Select();
                }
                else
                {
                    textBox_GozarnamehNumber.Select();
                }
            }
        }

        private void numericEditBox_FNaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Pos.Select();
            }

            // F2 copies Mandeh into this field only when Mandeh is zero or more, but focus moves
            // to uiButton1 either way. Mandeh already counts this field's current value, so the
            // fill balances the total exactly when the field held zero: with a total of 750000,
            // Pos 200000 and the others 0, Mandeh is 550000, and filling it here brings Mandeh
            // back to 0 through numericEditBox_FNaghd_ValueChanged.
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    numericEditBox_FNaghd.Value = Mandeh;
                }
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Enter leads to numericEditBox_FNesieh, and F2 writes Mandeh into numericEditBox_Pos, the
        /// control whose value is stored as FCart in uiButton1_Click.
        /// </summary>
        private void numericEditBox_FCart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_FNesieh.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    numericEditBox_Pos.Value = Mandeh;
                }
                uiButton1.Select();
            }
        }

        /// <summary>
        /// The description is the last field in the Enter chain, so Enter goes straight to
        /// uiButton1.
        /// </summary>
        private void textBox_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Check-out is the check-in date plus the number of nights, converted through the
        /// Gregorian calendar and back to Shamsi text. Example: 3 nights from a check-in date give
        /// the date 3 days later. The total is nights × nightly price, truncated to int, for
        /// example 3 × 250000 = 750000. The check-out date is worked out by the Validated handler,
        /// which shows date conversion errors to the user; the total is still updated.
        /// </summary>
        private void integerUpDown_FewEghamat_ValueChanged(object sender, EventArgs e)
        {
            //محاسبه تاریخ خروج و محاسبه قیمت اتاق
            maskedEditBox_CheckInDate_Validated(sender, e);
            // This is the same formula as numericEditBox_RoomPriceInOneDay_ValueChanged, so
            // changing either the nights or the nightly price keeps the total current. Setting the
            // total in turn fires numericEditBox_TotalPrice_ValueChanged.
            numericEditBox_TotalPrice.Value = Convert.ToInt32(integerUpDown_FewEghamat.Value) * Convert.ToInt32(numericEditBox_RoomPriceInOneDay.Value);
        }

        /// <summary>
        /// Room entry order: room number, then nightly price, then the number of nights.
        /// </summary>
        private void comboBox_RoomNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_RoomPriceInOneDay.Select();
            }
        }

        private void numericEditBox_RoomPriceInOneDay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                integerUpDown_FewEghamat.Select();
            }
        }

        /// <summary>
        /// The text must be exactly ten characters long before ShamsiDateIsTrue is asked to check
        /// it, so a partly filled mask is rejected without that call.
        /// </summary>
        private void maskedEditBox_PazireshDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // تایید تاریخ شمسی

            if (maskedEditBox_PazireshDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");

                maskedEditBox_PazireshDate.Select();
                // Cancelling the Validating event keeps focus in this box, so the user cannot
                // leave it until the text passes both checks.
                e.Cancel = true;
            }
            else
            {
                if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_PazireshDate.Text)))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");

                    maskedEditBox_PazireshDate.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After the reception date, Enter moves to the reception number.
        /// </summary>
        private void maskedEditBox_PazireshDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_PazireshNumber.Select();
            }
        }

        /// <summary>
        /// Sex leads to the place of issue.
        /// </summary>
        private void comboBox_Sex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_SodoorLocation.Select();
            }
        }

        /// <summary>
        /// Both textBox_ReasonToTravel and comboBox_Melliyat lead to textBox_Mabda on Enter.
        /// </summary>
        private void textBox_ReasonToTravel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_Mabda.Select();
            }
        }

        private void comboBox_Melliyat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_Mabda.Select();
            }
        }

        /// <summary>
        /// The passport and visa fields chain in this order: passport type, passport expiry, visa
        /// number, visa type, visa expiry.
        /// </summary>
        private void textBox_GozarnamehType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.maskedEditBox_GozarnamehExpireDate.Select();
            }
        }

        private void maskedEditBox_GozarnamehExpireDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_VisaNumber.Select();
            }
        }

        private void textBox_VisaNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_VisaType.Select();
            }
        }

        private void textBox_VisaType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.maskedEditBox_VisaExpireDate.Select();
            }
        }

        /// <summary>
        /// After the visa expiry, focus rejoins the payment fields at numericEditBox_FNaghd, the
        /// same field that textBox_KhodroPelak reaches directly when MosaferType index 0 is chosen.
        /// </summary>
        private void maskedEditBox_VisaExpireDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.numericEditBox_FNaghd.Select();
            }
        }

        #endregion KeyDown Events

        #region Validating

        /// <summary>
        /// This is the same two-step date check as maskedEditBox_PazireshDate_Validating, applied
        /// to the passport expiry date.
        /// </summary>
        private void maskedEditBox_GozarnamehExpireDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // تایید تاریخ شمسی

            if (maskedEditBox_GozarnamehExpireDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");

                maskedEditBox_GozarnamehExpireDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_GozarnamehExpireDate.Text)))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");

                    maskedEditBox_GozarnamehExpireDate.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// This is the same two-step date check, applied to the visa expiry date.
        /// </summary>
        private void maskedEditBox_VisaExpireDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // تایید تاریخ شمسی

            if (maskedEditBox_VisaExpireDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");

                maskedEditBox_VisaExpireDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_VisaExpireDate.Text)))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");

                    maskedEditBox_VisaExpireDate.Select();
                    e.Cancel = true;
                }
            }
        }

        #endregion Validating

        #region ValueChanged
        /// <summary>
        /// This recomputes the total from nights × nightly price. It also runs when room selection
        /// handlers set the price from a lookup, so a looked-up price updates the total at once.
        /// </summary>
        private void numericEditBox_RoomPriceInOneDay_ValueChanged(object sender, EventArgs e)
        {
            numericEditBox_TotalPrice.Value = Convert.ToInt32(integerUpDown_FewEghamat.Value) * Convert.ToInt32(numericEditBox_RoomPriceInOneDay.Value);
        }
        #endregion ValueChanged

        #region Selection Change Committed

        /// <summary>
        /// No price is looked up until both the reception type and the room number are selected.
        /// Type ids above 1 use a per-type price, and lower ids use the room's own price and bed
        /// count.
        /// </summary>
        private void comboBox_RoomNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_RoomPazireshType.SelectedValue != null)
            {
                if (comboBox_RoomNumber.SelectedValue != null)
                {
                    string RoomNumber = Convert.ToString(comboBox_RoomNumber.SelectedValue);

                    int RoomPazireshTypeId = Convert.ToInt32(comboBox_RoomPazireshType.SelectedValue);
                    if (RoomPazireshTypeId > 1)
                    {
                        // This looks up a price for this room and reception type. When one exists,
                        // both the bed count (taken from its TheRoom) and the nightly price come
                        // from it.
                        RoomPazireshPricingDATA thePriceData = m_RoomPazireshPricingDA.GetByRoomNumber_RoomPazireshTypeId(RoomNumber, RoomPazireshTypeId);
                        if (thePriceData != null)
                        {
                            numericEditBox_FewTakht.Value = thePriceData.TheRoom.FewTakht;
                            numericEditBox_RoomPriceInOneDay.Value = thePriceData.Price;
                        }
                        else
                        {
                            // When no per-type price exists, the SetMamooliPriceForRoom setting
                            // decides between the room's regular nightly price and 0. In this
                            // branch the bed count is left as it was.
                            bool SetMamooliPriceForRoom = m_SoftwareSettingDA.GetBoolByName("SetMamooliPriceForRoom");
                            if (SetMamooliPriceForRoom)
                            {
                                RoomDATA theRoom = m_RoomDA.GetByRoomNumber(RoomNumber);
                                numericEditBox_RoomPriceInOneDay.Value = theRoom.RoomPriceInOneDay;
                            }
                            else
                            {
                                numericEditBox_RoomPriceInOneDay.Value = 0;
                            }
                        }
                    }
                    else
                    {
                        // For type id 1 or below, the room record supplies both the bed count and
                        // the nightly price.
                        RoomDATA theRoom = m_RoomDA.GetByRoomNumber(RoomNumber);
                        numericEditBox_FewTakht.Value = theRoom.FewTakht;
                        numericEditBox_RoomPriceInOneDay.Value = theRoom.RoomPriceInOneDay;

                    }
                }
            }
        }


        /// <summary>
        /// Enter on the traveller type goes to the birth date.
        /// </summary>
        private void comboBox_MosaferType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                maskedEditBox_BirthDay.Select();
            }
        }

        /// <summary>
        /// Index 0 hides the passport, visa and date conversion groups, and any other index shows
        /// all three.
        /// </summary>
        private void comboBox_MosaferType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MosaferType.SelectedIndex == 0)
            {
                uiGroupBox_Gozarnameh.Visible = false;
                uiGroupBox_Visa.Visible = false;
                groupBox_ConvertDate.Visible = false;
            }
            else
            {
                uiGroupBox_Gozarnameh.Visible = true;
                uiGroupBox_Visa.Visible = true;
                groupBox_ConvertDate.Visible = true;
            }
        }

        /// <summary>
        /// This reloads the country by the selected id and shows its CountryCode next to the combo.
        /// </summary>
        private void comboBox_Melliyat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CountryDATA Country_Data = m_CountryDA.GetById(Convert.ToInt32(comboBox_Melliyat.SelectedValue));
            label_CountryCode.Text = Country_Data.CountryCode;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // _ERROR is reset first, so only a failure in this click blocks the form from closing.
            _ERROR = false;

            #region Validating

            // The checks run in a fixed order. The first one that fails flags the control or shows
            // a message, sets _ERROR, and returns before My_RoomCustomer is touched.
            if (comboBox_Customer.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Customer, "لطفا طرف حساب را وارد نمایید");
                _ERROR = true;
                return;
            }
            else if (textBox_PazireshNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_PazireshNumber, "لطفا شماره پذیرش را وارد نمایید");
                _ERROR = true;
                return;
            }
            else if ((Convert.ToInt32(numericEditBox_FNaghd.Value) + Convert.ToInt32(numericEditBox_Pos.Value) + Convert.ToInt32(numericEditBox_FNesieh.Value) + Convert.ToInt32(numericEditBox_Discount.Value)) != Convert.ToInt32(numericEditBox_TotalPrice.Value))
            {

                // The four payment fields, each converted to int, must add up exactly to the
                // total. For example, a total of 750000 with FNaghd 500000, Pos 200000 and
                // Discount 50000 passes, while any nonzero Mandeh fails.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجمع دریافتی پیش پرداخت با مبلغ کل برابر نمی باشد ", " ", "تایید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                _ERROR = true;
                return;
            }
            else if (comboBox_RoomNumber.SelectedValue == null)
            {

                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاتاق خالی برای اجاره موجود نمی باشد", " ", "تایید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                _ERROR = true;
                return;
            }
            else if (comboBox_RoomPazireshType.SelectedValue == null)
            {

                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا نوع پذیرش را مشخص نمایید", " ", "تایید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                _ERROR = true;
                return;
            }
            #endregion Validating

            #region MyInstance

            // Each Shamsi date box is converted with ShamsiToMiladi. Of these boxes, only
            // PazireshDate, GozarnamehExpireDate and VisaExpireDate have Validating handlers in
            // this code.
            My_RoomCustomer.PazireshDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_PazireshDate.Text);
            My_RoomCustomer.PazireshNumber = textBox_PazireshNumber.Text.Trim();

            My_RoomCustomer.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            // The full customer record is fetched by id, so the object carries TheCustomer as well
            // as CustomerId.
            My_RoomCustomer.TheCustomer = m_CustomerDA.GetById(My_RoomCustomer.CustomerId);

            My_RoomCustomer.FatherName = SafeFarsiStr(textBox_FatherName.Text.Trim());
            My_RoomCustomer.Sex = comboBox_Sex.SelectedIndex;
            My_RoomCustomer.SodoorLocation = SafeFarsiStr(textBox_SodoorLocation.Text.Trim());
            My_RoomCustomer.MosaferType = comboBox_MosaferType.SelectedIndex;
            My_RoomCustomer.BirthDay = m_CommonDA.ShamsiToMiladi(maskedEditBox_BirthDay.Text);
            My_RoomCustomer.ReasonToTravel = SafeFarsiStr(textBox_ReasonToTravel.Text.Trim());
            My_RoomCustomer.Mabda = SafeFarsiStr(textBox_Mabda.Text.Trim());
            My_RoomCustomer.CountryId = Convert.ToInt32(comboBox_Melliyat.SelectedValue);
            My_RoomCustomer.Maghsad = SafeFarsiStr(textBox_Maghsad.Text.Trim());
            // The companion count comes from TheCustomer_Hamrah as button_Hamrahan_Click last set
            // it, so it matches the list at the time of the click.
            My_RoomCustomer.FewHamrah = My_RoomCustomer.TheCustomer_Hamrah.Count;
            My_RoomCustomer.FewEghamat = Convert.ToInt32(integerUpDown_FewEghamat.Value);

            My_RoomCustomer.RoomNumber = Convert.ToString(comboBox_RoomNumber.SelectedValue);
            // The room record is reloaded by number, while the stored nightly price is taken from
            // the edit box, which may hold a per-type or hand-entered price.
            My_RoomCustomer.TheRoom = m_RoomDA.GetByRoomNumber(My_RoomCustomer.RoomNumber);
            My_RoomCustomer.RoomPriceInOneDay = Convert.ToDecimal(numericEditBox_RoomPriceInOneDay.Value);

            My_RoomCustomer.GozarNameh = checkBox_GozarNameh.Checked;
            My_RoomCustomer.Shenasnameh = checkBox_Shenasnameh.Checked;
            My_RoomCustomer.Govahinameh = checkBox_Govahinameh.Checked;
            My_RoomCustomer.CarteMelli = checkBox_CarteMelli.Checked;
            My_RoomCustomer.Sayer = checkBox_Sayer.Checked;
            My_RoomCustomer.SayerText = SafeFarsiStr(textBox_SayerText.Text.Trim());

            My_RoomCustomer.CheckInDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInDate.Text);
            My_RoomCustomer.CheckOutDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutDate.Text);

            My_RoomCustomer.KhodroType = SafeFarsiStr(textBox_KhodroType.Text.Trim());
            My_RoomCustomer.KhodroColor = SafeFarsiStr(textBox_KhodroColor.Text.Trim());
            My_RoomCustomer.KhodroPelak = SafeFarsiStr(textBox_KhodroPelak.Text.Trim());

            My_RoomCustomer.GozarnamehNumber = SafeFarsiStr(textBox_GozarnamehNumber.Text.Trim());
            My_RoomCustomer.GozarnamehType = SafeFarsiStr(textBox_GozarnamehType.Text.Trim());
            My_RoomCustomer.GozarnamehExpireDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_GozarnamehExpireDate.Text);

            My_RoomCustomer.VisaNumber = SafeFarsiStr(textBox_VisaNumber.Text.Trim());
            My_RoomCustomer.VisaType = SafeFarsiStr(textBox_VisaType.Text.Trim());
            My_RoomCustomer.VisaExpireDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_VisaExpireDate.Text);

            My_RoomCustomer.FNaghd = Convert.ToDecimal(numericEditBox_FNaghd.Value);
            // FCart is read from numericEditBox_Pos, the same control counted as the second
            // payment in the sum check and in Mandeh.
            My_RoomCustomer.FCart = Convert.ToDecimal(numericEditBox_Pos.Value);
            My_RoomCustomer.FNesieh = Convert.ToDecimal(numericEditBox_FNesieh.Value);
            My_RoomCustomer.Discount = Convert.ToDecimal(numericEditBox_Discount.Value);

            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty cash combo gives
            // CashId 0.
            My_RoomCustomer.CashId = Convert.ToInt32(comboBox_Cash.SelectedValue);
            My_RoomCustomer.TheCash = m_SarfaslDA.GetById(My_RoomCustomer.CashId);

            // The bank account is set only when one is selected. Otherwise AccountId and
            // TheBankAccount keep whatever My_RoomCustomer already held.
            if (comboBox_CartBank.SelectedValue != null)
            {
                My_RoomCustomer.AccountId = Convert.ToInt32(comboBox_CartBank.SelectedValue);
                My_RoomCustomer.TheBankAccount = m_BankAccountsDA.GetById(My_RoomCustomer.AccountId);
            }

            My_RoomCustomer.Description = SafeFarsiStr(textBox_Description.Text.Trim());

            // The logged-in user comes from HomePage.CurrentUser_Data.
            My_RoomCustomer.UserId = HomePage.CurrentUser_Data.UserId;

            My_RoomCustomer.RoomPazireshTypeId = Convert.ToInt32(comboBox_RoomPazireshType.SelectedValue);
            #endregion MyInstance
        }


        #endregion Selection Change Committed

        #region Key Press

        /// <summary>
        /// Enter returns unhandled so the KeyDown chain can move focus. Any other key is swallowed
        /// and opens the country picker, seeded with the typed character.
        /// </summary>
        private void comboBox_Melliyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            else
            {
                e.Handled = true;
                // The picker opens only if the current selection resolves to a country. Otherwise
                // a message is shown and the combo is left as it was.
                CountryDATA Country_Data = m_CountryDA.GetById(Convert.ToInt32(comboBox_Melliyat.SelectedValue));
                if (Country_Data == null)
                {
                    MessageBox.Show("کشوری ندارید");
                }
                else
                {
                    Lists.CountryList CountryListFrom = new Telbelor.WinUI.Lists.CountryList(e.KeyChar);
                    if (CountryListFrom.ShowDialog() == DialogResult.OK)
                    {
                        // The combo is rebound from FindAllCountry("") after the dialog closes, on
                        // OK and on cancel alike. Only OK also selects the picked country and
                        // updates label_CountryCode.
                        System.Data.DataSet ds = new System.Data.DataSet();
                        ds = m_CountryDA.FindAllCountry("");
                        comboBox_Melliyat.DataSource = ds.Tables["Country"];
                        comboBox_Melliyat.DisplayMember = "CountryName";
                        comboBox_Melliyat.ValueMember = "CountryId";
                        ds = null;
                        if (CountryListFrom.Country_Data != null)
                        {
                            comboBox_Melliyat.SelectedValue = CountryListFrom.Country_Data.CountryId;
                            label_CountryCode.Text = CountryListFrom.Country_Data.CountryCode;
                        }
                    }
                    else
                    {
                        System.Data.DataSet ds = new System.Data.DataSet();
                        ds = m_CountryDA.FindAllCountry("");
                        comboBox_Melliyat.DataSource = ds.Tables["Country"];
                        comboBox_Melliyat.DisplayMember = "CountryName";
                        comboBox_Melliyat.ValueMember = "CountryId";
                        ds = null;
                    }
                }
            }
        }

        /// <summary>
        /// As with comboBox_Melliyat_KeyPress, Enter passes through, and any other key opens the
        /// customer picker seeded with that character, searching on "FullName".
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            else
            {
                e.Handled = true;
                Lists.CustomersList frmList = new Telbelor.WinUI.Lists.CustomersList(e.KeyChar, "FullName", false);
                if (frmList.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    // The filter text is passed to FindAllCustomer as a WHERE clause. It limits
                    // the combo to rows with Kharid = 1 and IsActive = 1.
                    ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    // After the rebinding, the customer picked in the dialog is selected. On
                    // cancel the combo is rebound with nothing chosen.
                    comboBox_Customer.SelectedValue = frmList.myCustomerData.CustomerId;
                    ds = null;
                }
                else
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
                    comboBox_Customer.DataSource = ds.Tables["Customer"];
                    comboBox_Customer.DisplayMember = "CustomerName";
                    comboBox_Customer.ValueMember = "CustomerId";
                    ds = null;
                }
            }
        }

        #endregion Key Press

        #region Totals

        private void numericEditBox_TotalPrice_ValueChanged(object sender, EventArgs e)
        {
            // The AfterForoshOk setting id picks a field to prefill with the whole total: 1 fills
            // numericEditBox_FNaghd, 2 fills numericEditBox_FNesieh, and any other id changes
            // nothing.
            int i = m_SoftwareSettingDA.GetIdByName("AfterForoshOk");
            switch (i)
            {
                case 1:
                    {
                        numericEditBox_FNaghd.Value = Convert.ToInt32(numericEditBox_TotalPrice.Value);
                        break;
                    }
                case 2:
                    {
                        numericEditBox_FNesieh.Value = Convert.ToInt32(numericEditBox_TotalPrice.Value);
                        break;
                    }
            }

            // Mandeh is the total minus the four payment fields. A positive value is still owed
            // and a negative one means overpaid. For example, a total of 750000 prefilled into
            // FNaghd with Pos already at 200000 gives −200000, which the F2 handlers will not
            // write.
            Mandeh = Convert.ToInt32(numericEditBox_TotalPrice.Value) - (Convert.ToInt32(numericEditBox_FNaghd.Value) + Convert.ToInt32(numericEditBox_Pos.Value) + Convert.ToInt32(numericEditBox_FNesieh.Value) + Convert.ToInt32(numericEditBox_Discount.Value));
        }

        /// <summary>
        /// Each payment field's change handler repeats the same formula, so Mandeh stays current
        /// whichever of the five amounts changes.
        /// </summary>
        private void numericEditBox_FNaghd_ValueChanged(object sender, EventArgs e)
        {
            Mandeh = Convert.ToInt32(numericEditBox_TotalPrice.Value) - (Convert.ToInt32(numericEditBox_FNaghd.Value) + Convert.ToInt32(numericEditBox_Pos.Value) + Convert.ToInt32(numericEditBox_FNesieh.Value) + Convert.ToInt32(numericEditBox_Discount.Value));
        }

        private void numericEditBox_FCart_ValueChanged(object sender, EventArgs e)
        {
            Mandeh = Convert.ToInt32(numericEditBox_TotalPrice.Value) - (Convert.ToInt32(numericEditBox_FNaghd.Value) + Convert.ToInt32(numericEditBox_Pos.Value) + Convert.ToInt32(numericEditBox_FNesieh.Value) + Convert.ToInt32(numericEditBox_Discount.Value));

        }

        private void numericEditBox_FNesieh_ValueChanged(object sender, EventArgs e)
        {
            Mandeh = Convert.ToInt32(numericEditBox_TotalPrice.Value) - (Convert.ToInt32(numericEditBox_FNaghd.Value) + Convert.ToInt32(numericEditBox_Pos.Value) + Convert.ToInt32(numericEditBox_FNesieh.Value) + Convert.ToInt32(numericEditBox_Discount.Value));

        }

        /// <summary>
        /// Enter goes on to the discount, and F2 fills this field with Mandeh under the same rule
        /// as the other payment fields.
        /// </summary>
        private void numericEditBox_FNesieh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Discount.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    numericEditBox_FNesieh.Value = Mandeh;
                }
                uiButton1.Select();
            }
        }

        #endregion Totals

        #region Form & Controls

        /// <summary>
        /// Both POS devices are released before e.Cancel is set. They are released even when _ERROR
        /// cancels the close, and on the Pasargad device the transaction is cancelled before Close.
        /// </summary>
        private void ReceptionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PasargadPos != null)
            {
                PasargadPos.cancelTrans();
                PasargadPos.Close();
            }
            if (IranKishPos != null)
            {
                IranKishPos.Dispose();
            }
            e.Cancel = _ERROR;
        }

        /// <summary>
        /// Clearing _ERROR here lets the next close go ahead even after a failed uiButton1 check.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _ERROR = false;
        }

        /// <summary>
        /// The error icon is cleared only once the text is non-blank. Blanking the field again does
        /// not restore the error.
        /// </summary>
        private void textBox_PazireshNumber_TextChanged(object sender, EventArgs e)
        {
            if (textBox_PazireshNumber.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_PazireshNumber, "");
            }
        }

        #endregion Form & Controls

        #region Methods

        /// <summary>
        /// The dialog gets the current companion list. OK replaces
        /// My_RoomCustomer.TheCustomer_Hamrah with the dialog's list, and cancel keeps the old one.
        /// </summary>
        private void button_Hamrahan_Click(object sender, EventArgs e)
        {
            Lists.HotelHamrahanList frmList = new Lists.HotelHamrahanList(My_RoomCustomer.TheCustomer_Hamrah);
            if (frmList.ShowDialog() == DialogResult.OK)
            {
                My_RoomCustomer.TheCustomer_Hamrah = frmList.Customer_HamrahList;
            }
        }

        /// <summary>
        /// The Miladi box text is parsed with Convert.ToDateTime and written to the Shamsi box.
        /// Parse or conversion failures are shown as a message, and the Shamsi box is left
        /// unchanged.
        /// </summary>
        private void button_ConvertMiladiToShamsiDate_Click(object sender, EventArgs e)
        {
            try
            {
                maskedEditBox_ShamsiDate.Text = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(maskedEditBox_MiladiDate.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Methods

        /// <summary>
        /// Enter goes on to the description, and F2 fills the discount with Mandeh when it is zero
        /// or more, then selects uiButton1.
        /// </summary>
        private void numericEditBox_Discount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Description.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    numericEditBox_Discount.Value = Mandeh;
                }
                uiButton1.Select();
            }
        }

        private void numericEditBox_Discount_ValueChanged(object sender, EventArgs e)
        {
            Mandeh = Convert.ToInt32(numericEditBox_TotalPrice.Value) - (Convert.ToInt32(numericEditBox_FNaghd.Value) + Convert.ToInt32(numericEditBox_Pos.Value) + Convert.ToInt32(numericEditBox_FNesieh.Value) + Convert.ToInt32(numericEditBox_Discount.Value));
        }

        /// <summary>
        /// This mirrors comboBox_RoomNumber_SelectionChangeCommitted, with the same price rules,
        /// except that it never changes numericEditBox_FewTakht.
        /// </summary>
        private void comboBox_RoomPazireshType_SelectionChangeCommitted(object sender, EventArgs e)
        {

            if (comboBox_RoomPazireshType.SelectedValue != null)
            {
                if (comboBox_RoomNumber.SelectedValue != null)
                {
                    int RoomPazireshTypeId = Convert.ToInt32(comboBox_RoomPazireshType.SelectedValue);
                    string RoomNumber = Convert.ToString(comboBox_RoomNumber.SelectedValue);
                    if (RoomPazireshTypeId > 1)
                    {
                        RoomPazireshPricingDATA thePriceData = m_RoomPazireshPricingDA.GetByRoomNumber_RoomPazireshTypeId(RoomNumber, RoomPazireshTypeId);
                        if (thePriceData != null)
                        {
                            numericEditBox_RoomPriceInOneDay.Value = thePriceData.Price;
                        }
                        else
                        {
                            bool SetMamooliPriceForRoom = m_SoftwareSettingDA.GetBoolByName("SetMamooliPriceForRoom");
                            if (SetMamooliPriceForRoom)
                            {
                                RoomDATA theRoom = m_RoomDA.GetByRoomNumber(RoomNumber);
                                numericEditBox_RoomPriceInOneDay.Value = theRoom.RoomPriceInOneDay;
                            }
                            else
                            {
                                numericEditBox_RoomPriceInOneDay.Value = 0;
                            }
                        }
                    }
                    else
                    {
                        RoomDATA theRoom = m_RoomDA.GetByRoomNumber(RoomNumber);
                        numericEditBox_RoomPriceInOneDay.Value = theRoom.RoomPriceInOneDay;

                    }
                }
            }
        }

        /// <summary>
        /// The check-out date is the check-in date plus FewEghamat days. For example, 3 nights
        /// gives AddDays(3), converted back to Shamsi text. Any conversion error is shown in a
        /// message box, and the check-out text is left as it was.
        /// </summary>
        private void maskedEditBox_CheckInDate_Validated(object sender, EventArgs e)
        {
            try
            {
                //محاسبه تاریخ خروج
                DateTime DateChkIn = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInDate.Text);
                DateTime DateChkOut = DateChkIn.AddDays(Convert.ToDouble(integerUpDown_FewEghamat.Value));
                maskedEditBox_CheckOutDate.Text = m_CommonDA.MiladiToShamsi(DateChkOut);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Making a selection clears the error that uiButton1_Click set on the customer combo.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                errorProvider1.SetError(comboBox_Customer, "");
            }
        }
        /// <summary>
        /// If the device reports an error, only the message is shown, and Finish and Close are not
        /// called.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, DataRecievedArgs e)
        {
            if (e.recievedData.HasError)
            {
                MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }
            string Ref = e.recievedData.ReferenceNumber;
            // A success message with the reference appears only when the reference is non-empty.
            // Finish and Close still run when it is empty.
            if (Ref != "")
            {
                MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + Ref, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            PasargadPos.Finish();
            PasargadPos.Close();
        }

    }
}
