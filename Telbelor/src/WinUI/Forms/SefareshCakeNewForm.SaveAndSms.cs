/*
 * Validates the order fields, gets a payment split from SefareshCakeMaliForm, and writes the order
 * through m_SefareshCakeDA. When NewMode is set it inserts a new record; otherwise it updates the
 * record already held in my_SefareshCake. Both paths copy the form controls into my_SefareshCake
 * along with exactly one SefareshCakeItemDATA. On success they can print a chosen number of copies
 * and call SendSMS for each mobile number that passes the check. After an insert the form is reset
 * and stays open for the next order; after an update it closes, and SendSMS checks software
 * settings before storing each message through SMSCenterDA.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.Model.Data;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshCakeNewForm : BaseForm1
    {
        /// <summary>
        /// Save handler. Three checks run first, and any failure shows a message and returns. The
        /// payment dialog must then return OK before any control value is copied, so cancelling it
        /// leaves my_SefareshCake and the database unchanged in both modes.
        /// </summary>
        void uiButton1_Click(object sender, EventArgs e)
        {
            // _Error is cleared on entry and set only by the three early returns below. After this
            // handler it is true only when validation stopped the save; cancelling the payment
            // dialog leaves it false.
            _Error = false;
            //kontorol1
            if (comboBox_Customer.SelectedValue == null)
            {
                MessageBox.Show("لطفا یک طرف حساب انتخاب نمایید");
                _Error = true;
                return;
            }

            // Both combo checks run before any database read, so the later Convert.ToInt32 calls
            // on comboBox_Customer and comboBox_Cake never receive a null SelectedValue.
            if (comboBox_Cake.SelectedValue == null)
            {
                MessageBox.Show("لطفا نام کیک را انتخاب نمایید");
                _Error = true;
                return;
            }

            // The minimum weight is read as an integer setting, and zero or a negative value turns
            // the check off. Example: a setting of 2 and a weight of "1/5" gives 1.5, which is
            // below 2, so the save stops with a message.
            int SefareshCakeMinWeight = m_SoftwareSettingDA.GetIdByName("MinWeightOfSefareshCake");
            if (SefareshCakeMinWeight > 0)
            {
                // The slash is replaced by a dot so "1/5" parses as 1.5 where the current culture
                // uses a dot as the decimal separator. Convert.ToDecimal throws FormatException on
                // text that is still not numeric. When the check is off, this text is first parsed
                // when the item is built.
                decimal Weight = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
                if (Weight < SefareshCakeMinWeight)
                {
                    MessageBox.Show(@"وزن کیک ، کمتر از حد مجاز وارد شده است ، لطفا اصلاح نمایید");
                    _Error = true;
                    return;
                }
            }
            #region ...
            // New mode inserts a fresh record. The else branch edits the record already loaded
            // into my_SefareshCake and keeps its id and number.
            if (NewMode)
            {
                // The dialog is seeded with the down payment and the Amani total from the form.
                // Its result object supplies the Naghd and Cart amounts and account ids that are
                // copied onto the order further down.
                SefareshCakeMaliForm MaliForm = new SefareshCakeMaliForm(Convert.ToDecimal(numericEditBox_Beyaneh.Value), Convert.ToDecimal(numericEditBox_AmaniTotalPrice.Value));
                if (MaliForm.ShowDialog() == DialogResult.OK)
                {
                    SefareshCakeMaliFormDATA my_SefareshCakeMaliForm = MaliForm.my_SefareshCakeMaliForm;
                    // The customer id is copied from the combo box, while the orderer and receiver
                    // names and phones come from the text boxes. Those can differ from the
                    // customer record.
                    my_SefareshCake.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_SefareshCake.SefareshDahandehName = textBox_SefareshDahandehName.Text;
                    my_SefareshCake.SefareshDahandehTel = textBox_SefareshDahandehTel.Text;
                    my_SefareshCake.TahivilGirandehName = textBox_TahivilGirandehName.Text;
                    my_SefareshCake.TahivilGirandehTel = textBox_TahivilGirandehTel.Text;
                    // Dates typed as Shamsi text are stored in the form ShamsiToMiladi returns.
                    // SefareshTime is always the current time at saving, not a typed value.
                    my_SefareshCake.SefareshDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SefareshDate.Text);
                    my_SefareshCake.SefareshTime = m_CommonDA.CurrentTimeLong();
                    my_SefareshCake.TahvilDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TahvilDate.Text);
                    my_SefareshCake.MasoolSefareshOfCake = textBox_MasoolSefareshOfCake.Text.Trim();
                    // Each part is zero-padded to two digits so TahvilTime is always HH:MM:SS. For
                    // example, hour 7, minute 5 and second 0 become "07:05:00". Two-digit values
                    // pass through unchanged.
                    string TahvilHourStr = integerUpDown_TahvilHour.Value.ToString();
                    if (TahvilHourStr.Length == 1)
                    {
                        TahvilHourStr = '0' + TahvilHourStr;
                    }
                    string TahvilMinuteStr = integerUpDown_TahvilMinute.Value.ToString();
                    if (TahvilMinuteStr.Length == 1)
                    {
                        TahvilMinuteStr = '0' + TahvilMinuteStr;
                    }
                    string TahvilSecondStr = integerUpDown_TahvilSecond.Value.ToString();
                    if (TahvilSecondStr.Length == 1)
                    {
                        TahvilSecondStr = '0' + TahvilSecondStr;
                    }

                    my_SefareshCake.TahvilTime = TahvilHourStr + ":" + TahvilMinuteStr + ":" + TahvilSecondStr;
                    my_SefareshCake.TahvilAddress = textBox_TahvilAddress.Text;
                    my_SefareshCake.Comment = textBox_Comment.Text;
                    my_SefareshCake.BeyanehNaghd = Convert.ToDecimal(numericEditBox_Beyaneh.Value);
                    my_SefareshCake.Status = 0;
                    my_SefareshCake.TahvilType = comboBox_TahvilType.SelectedIndex;

                    // If the checkbox is ticked but no product is selected, the Amani fields keep
                    // whatever my_SefareshCake already holds. If it is unticked, all six are
                    // zeroed.
                    if (checkBox_Amani.Checked)
                    {
                        if (comboBox_Amani.SelectedValue != null)
                        {
                            // Anbar and product ids come from the product record fetched by the
                            // combo's value, so they always match a stored product.
                            ProductData TheProduct = m_ProductDA.GetById(Convert.ToInt32(comboBox_Amani.SelectedValue));
                            my_SefareshCake.AmaniAnbarId = TheProduct.AnbarId;
                            my_SefareshCake.AmaniProductId = TheProduct.ProductId;
                            my_SefareshCake.AmaniComment = textBox_AmaniComment.Text;
                            // The same slash-to-dot conversion as the weight applies, so "2/5" is
                            // stored as 2.5.
                            my_SefareshCake.AmaniFew = Convert.ToDecimal(textBox_AmaniFew.Text.Replace('/', '.'));
                            my_SefareshCake.AmaniPrice = Convert.ToDecimal(numericEditBox_AmaniPrice.Value);
                            my_SefareshCake.AmaniTotalPrice = Convert.ToDecimal(numericEditBox_AmaniTotalPrice.Value);
                        }
                    }
                    else
                    {
                        my_SefareshCake.AmaniAnbarId = 0;
                        my_SefareshCake.AmaniProductId = 0;
                        my_SefareshCake.AmaniComment = "";
                        my_SefareshCake.AmaniFew = 0;
                        my_SefareshCake.AmaniPrice = 0;
                        my_SefareshCake.AmaniTotalPrice = 0;
                    }
                    // HomePage.CurrentUser_Data is shared static state. The logged-in user, not
                    // the customer, is stamped on the order.
                    my_SefareshCake.UserId = Telbelor.HomePage.CurrentUser_Data.UserId;
                    // The item list is cleared before one item is added, so the order always
                    // carries exactly one item, even if the same object is saved again.
                    my_SefareshCake.TheSefareshCakeItem.Clear();

                    SefareshCakeItemDATA TheSefareshCakeItem = new SefareshCakeItemDATA();
                    // The cake's Anbar and product ids come from the product record. ProductCode
                    // and AlbumCakeCode are taken as typed, with only the album code trimmed.
                    ProductData TheProduct1 = m_ProductDA.GetById(Convert.ToInt32(comboBox_Cake.SelectedValue));

                    TheSefareshCakeItem.AnbarId = TheProduct1.AnbarId;
                    TheSefareshCakeItem.ProductId = TheProduct1.ProductId;
                    TheSefareshCakeItem.ProductCode = textBox_ProductCode.Text;
                    TheSefareshCakeItem.AlbumCakeCode = textBox_AlbumCakeCode.Text.Trim();
                    TheSefareshCakeItem.Few = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
                    TheSefareshCakeItem.Price = Convert.ToDecimal(numericEditBox_Price.Value);
                    TheSefareshCakeItem.TotalPrice = Convert.ToDecimal(numericEditBox_TotalPrice.Value);
                    // Only index 1 sets the flag. Index 0 and -1 (no selection) both leave it
                    // false, and HazinehTazeenat below follows the same rule.
                    TheSefareshCakeItem.HazinehChap = false;
                    if (comboBox_HazinehChap.SelectedIndex == 1)
                    {
                        TheSefareshCakeItem.HazinehChap = true;
                    }
                    TheSefareshCakeItem.HazinehTazeenat = false;
                    if (comboBox_HazinehTazeenat.SelectedIndex == 1)
                    {
                        TheSefareshCakeItem.HazinehTazeenat = true;
                    }
                    // The payment values returned by the dialog replace the BeyanehNaghd set from
                    // the numeric box a few lines up. What is saved is the dialog's split.
                    my_SefareshCake.BeyanehNaghd = my_SefareshCakeMaliForm.BeyanehNaghd;
                    my_SefareshCake.BeyanehCart = my_SefareshCakeMaliForm.BeyanehCart;
                    // The card account id and its bank-account record are set only when both the
                    // card amount and the chosen id are positive. Otherwise these two fields keep
                    // the values the object already had.
                    if (my_SefareshCake.BeyanehCart > 0 && MaliForm.my_SefareshCakeMaliForm.BeyanehCartAccountId > 0)
                    {
                        my_SefareshCake.BeyanehCartAccountId = MaliForm.my_SefareshCakeMaliForm.BeyanehCartAccountId;
                        my_SefareshCake.TheBeyanehCartAccount = m_BankAccountsDA.GetById(my_SefareshCake.BeyanehCartAccountId);
                    }
                    my_SefareshCake.AmaniNaghd = my_SefareshCakeMaliForm.AmaniNaghd;
                    my_SefareshCake.AmaniCart = my_SefareshCakeMaliForm.AmaniCart;
                    if (my_SefareshCake.AmaniCart > 0 && MaliForm.my_SefareshCakeMaliForm.AmaniCartAccountId > 0)
                    {
                        my_SefareshCake.AmaniCartAccountId = MaliForm.my_SefareshCakeMaliForm.AmaniCartAccountId;
                        my_SefareshCake.TheAmaniCartAccount = m_BankAccountsDA.GetById(my_SefareshCake.AmaniCartAccountId);
                    }

                    TheSefareshCakeItem.TextOnCake = textBox_TextOnCake.Text;
                    TheSefareshCakeItem.Description = "";

                    // Each of the four lookup combos maps no selection to id 0, so the item never
                    // stores a null lookup id.
                    if (comboBox_CakeType.SelectedValue != null)
                    {
                        TheSefareshCakeItem.CakeTypeId = Convert.ToInt32(comboBox_CakeType.SelectedValue);
                    }
                    else
                    {
                        TheSefareshCakeItem.CakeTypeId = 0;
                    }
                    if (comboBox_CakeKhamehType.SelectedValue != null)
                    {
                        TheSefareshCakeItem.CakeKhamehTypeId = Convert.ToInt32(comboBox_CakeKhamehType.SelectedValue);
                    }
                    else
                    {
                        TheSefareshCakeItem.CakeKhamehTypeId = 0;
                    }
                    if (comboBox_CakeSponchType.SelectedValue != null)
                    {
                        TheSefareshCakeItem.CakeSponchTypeId = Convert.ToInt32(comboBox_CakeSponchType.SelectedValue);
                    }
                    else
                    {
                        TheSefareshCakeItem.CakeSponchTypeId = 0;
                    }
                    if (comboBox_CakeMaghzType.SelectedValue != null)
                    {
                        TheSefareshCakeItem.CakeMaghzTypeId = Convert.ToInt32(comboBox_CakeMaghzType.SelectedValue);
                    }
                    else
                    {
                        TheSefareshCakeItem.CakeMaghzTypeId = 0;
                    }
                    TheSefareshCakeItem.CakePicturePath = textBox_CakePicturePath.Text;
                    // SelectedIndex is stored directly, so -1 is saved when no design type is
                    // chosen.
                    TheSefareshCakeItem.CakePictureTarhType = comboBox_CakePictureTarhType.SelectedIndex;
                    my_SefareshCake.TheSefareshCakeItem.Add(TheSefareshCakeItem);

                    // Insert returns the new id and overwrites SefareshCakeNumber through its out
                    // parameter, so the starting value of 1 is not kept. A result of 0 or less
                    // counts as failure, and then nothing is printed or sent.
                    int SefareshCakeNumber = 1;
                    int MyId = m_SefareshCakeDA.Insert(my_SefareshCake, out SefareshCakeNumber);
                    if (MyId > 0)
                    {
                        MessageBox.Show("شماره ثابت = " + MyId + "\nشماره سفارش = " + SefareshCakeNumber + "\nثبت شد");
                        // The copy count comes from integerUpDown1. Printing runs only when
                        // checkBox_Print is ticked and the count is positive.
                        int PrintCounter = Convert.ToInt32(this.integerUpDown1.Value);
                        if (this.checkBox_Print.Checked && PrintCounter > 0)
                        {
                            // A per-user setting picks the output. Either Print_SefareshCake runs
                            // once per copy, or the fish-print path runs with a 1-based copy
                            // number, so a count of 2 gives calls with 1 and 2.
                            bool printInFishprint = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "PrintSefareshCakeOnFishPrint");
                            if (!printInFishprint)
                            {
                                for (int i = 0; i < PrintCounter; i++)
                                {
                                    Print_SefareshCake(MyId);
                                }
                            }
                            else
                            {
                                for (int printNumber = 0; printNumber < PrintCounter; printNumber++)
                                {
                                    SefareshCakeFishprintBySefareshCakeId(MyId, printNumber + 1);
                                }
                            }
                        }
                        // SMS is attempted only after a successful save. The same text goes to
                        // both the orderer and the receiver, so identical numbers produce two
                        // records.
                        if (this.checkBox_sendSMS.Checked)
                        {
                            string MyName = m_SoftwareSettingDA.GetStringByName("MyName");
                            // The text embeds the order number returned by Insert, the typed order
                            // date as shown (not the converted date), and the MyName setting.
                            string MessageText = "سفارش شما به شماره " + SefareshCakeNumber.ToString() + " در تاریخ " + this.maskedEditBox_SefareshDate.Text + " ثبت گردید .\nبا تشکر " + MyName;
                            if (textBox_SefareshDahandehTel.Text.Trim() != "")
                            {
                                // A number is accepted when the raw text starts with "09" and the
                                // trimmed text is 11 characters long, e.g. "09121234567". A
                                // leading space fails the prefix test. An empty field is skipped
                                // with no message.
                                if (textBox_SefareshDahandehTel.Text.StartsWith("09") && textBox_SefareshDahandehTel.Text.Trim().Length == 11)
                                {
                                    SendSMS(textBox_SefareshDahandehTel.Text, MessageText, my_SefareshCake.CustomerId);
                                }
                                else
                                {
                                    MessageBox.Show("شماره موبایل سفارش دهنده جهت ارسال پیامک درست وارد نشده است");
                                }
                            }
                            // The receiver check runs whatever the outcome for the orderer, so a
                            // bad orderer number does not stop the receiver's message.
                            if (textBox_TahivilGirandehTel.Text.Trim() != "")
                            {
                                if (textBox_TahivilGirandehTel.Text.StartsWith("09") && textBox_TahivilGirandehTel.Text.Trim().Length == 11)
                                {
                                    SendSMS(textBox_TahivilGirandehTel.Text, MessageText, my_SefareshCake.CustomerId);
                                }
                                else
                                {
                                    MessageBox.Show("شماره موبایل تحویل گیرنده جهت ارسال پیامک درست وارد نشده است");
                                }

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("خطای ثبت سفارش");
                    }
                    // This reset runs after the insert attempt whether it succeeded or not,
                    // preparing the form for the next order with the configured default customer
                    // if there is one.
                    bool DefaultCustomer = m_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer");
                    if (DefaultCustomer)
                    {
                        int DefaultCustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                        if (DefaultCustomerId > 0)
                        {
                            comboBox_Customer.SelectedValue = DefaultCustomerId;
                        }
                    }

                    // Contact fields are refilled from the selected customer's FullName and
                    // OfficeMobile for both orderer and receiver. With no customer selected, they
                    // are cleared.
                    if (comboBox_Customer.SelectedValue != null)
                    {
                        CustomerData CuD = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                        textBox_SefareshDahandehName.Text = CuD.FullName;
                        textBox_SefareshDahandehTel.Text = CuD.OfficeMobile;
                        textBox_TahivilGirandehName.Text = CuD.FullName;
                        textBox_TahivilGirandehTel.Text = CuD.OfficeMobile;
                    }
                    else
                    {
                        textBox_SefareshDahandehName.Text = "";
                        textBox_SefareshDahandehTel.Text = "";
                        textBox_TahivilGirandehName.Text = "";
                        textBox_TahivilGirandehTel.Text = "";
                    }
                    // A new SefareshCakeDATA replaces the one just saved, so the next save in new
                    // mode does not reuse the inserted object. Only the fields listed below are
                    // reset; other controls keep their values.
                    my_SefareshCake = new SefareshCakeDATA();

                    textBox_Comment.Text = "";
                    checkBox_Amani.Checked = false;
                    textBox_TextOnCake.Text = "";
                    // The quantity boxes return to "1", so the weight check and parsing on the
                    // next save see a valid number.
                    textBox_Few.Text = "1";
                    textBox_AmaniFew.Text = "1";
                    textBox_TahvilAddress.Text = "";
                    numericEditBox_Beyaneh.Value = 0;
                }
            }
            #endregion
            else
            {
                // In edit mode the dialog is pre-filled with the stored payment split, so the user
                // adjusts the existing amounts and accounts rather than re-entering them.
                SefareshCakeMaliFormDATA TheSefareshCakeMaliFormDATA = new SefareshCakeMaliFormDATA();
                TheSefareshCakeMaliFormDATA.BeyanehNaghd = my_SefareshCake.BeyanehNaghd;
                TheSefareshCakeMaliFormDATA.BeyanehCart = my_SefareshCake.BeyanehCart;
                TheSefareshCakeMaliFormDATA.BeyanehCartAccountId = my_SefareshCake.BeyanehCartAccountId;
                TheSefareshCakeMaliFormDATA.AmaniNaghd = my_SefareshCake.AmaniNaghd;
                TheSefareshCakeMaliFormDATA.AmaniCart = my_SefareshCake.AmaniCart;
                TheSefareshCakeMaliFormDATA.AmaniCartAccountId = my_SefareshCake.AmaniCartAccountId;

                // This overload of the dialog receives the same two totals as in new mode, plus
                // the pre-filled split.
                SefareshCakeMaliForm MaliForm = new SefareshCakeMaliForm(Convert.ToDecimal(numericEditBox_Beyaneh.Value), Convert.ToDecimal(numericEditBox_AmaniTotalPrice.Value), TheSefareshCakeMaliFormDATA);
                if (MaliForm.ShowDialog() == DialogResult.OK)
                {
                    SefareshCakeMaliFormDATA my_SefareshCakeMaliForm = MaliForm.my_SefareshCakeMaliForm;
                    my_SefareshCake.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_SefareshCake.SefareshDahandehName = textBox_SefareshDahandehName.Text;
                    my_SefareshCake.SefareshDahandehTel = textBox_SefareshDahandehTel.Text;
                    my_SefareshCake.TahivilGirandehName = textBox_TahivilGirandehName.Text;
                    my_SefareshCake.TahivilGirandehTel = textBox_TahivilGirandehTel.Text;
                    my_SefareshCake.SefareshDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SefareshDate.Text);
                    my_SefareshCake.SefareshTime = m_CommonDA.CurrentTimeLong();
                    my_SefareshCake.TahvilDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TahvilDate.Text);
                    // The copying below mirrors the new-mode branch. Fields not assigned here keep
                    // the values loaded with the record.
                    my_SefareshCake.MasoolSefareshOfCake = textBox_MasoolSefareshOfCake.Text.Trim();
                    my_SefareshCake.TahvilAddress = textBox_TahvilAddress.Text;
                    my_SefareshCake.Comment = textBox_Comment.Text;
                    my_SefareshCake.Status = my_SefareshCake.Status;
                    my_SefareshCake.TahvilType = comboBox_TahvilType.SelectedIndex;

                    if (checkBox_Amani.Checked)
                    {
                        if (comboBox_Amani.SelectedValue != null)
                        {
                            ProductData TheProduct = m_ProductDA.GetById(Convert.ToInt32(comboBox_Amani.SelectedValue));
                            my_SefareshCake.AmaniAnbarId = TheProduct.AnbarId;
                            my_SefareshCake.AmaniProductId = TheProduct.ProductId;
                            my_SefareshCake.AmaniComment = textBox_AmaniComment.Text;
                            my_SefareshCake.AmaniFew = Convert.ToDecimal(textBox_AmaniFew.Text.Replace('/', '.'));
                            my_SefareshCake.AmaniPrice = Convert.ToDecimal(numericEditBox_AmaniPrice.Value);
                            my_SefareshCake.AmaniTotalPrice = Convert.ToDecimal(numericEditBox_AmaniTotalPrice.Value);
                        }
                    }
                    else
                    {
                        my_SefareshCake.AmaniAnbarId = 0;
                        my_SefareshCake.AmaniProductId = 0;
                        my_SefareshCake.AmaniComment = "";
                        my_SefareshCake.AmaniFew = 0;
                        my_SefareshCake.AmaniPrice = 0;
                        my_SefareshCake.AmaniTotalPrice = 0;
                    }
                    my_SefareshCake.UserId = Telbelor.HomePage.CurrentUser_Data.UserId;
                    // As on insert, the item list is rebuilt with one item, replacing any items
                    // loaded with the record.
                    my_SefareshCake.TheSefareshCakeItem.Clear();

                    SefareshCakeItemDATA TheSefareshCakeItem = new SefareshCakeItemDATA();
                    ProductData TheProduct1 = m_ProductDA.GetById(Convert.ToInt32(comboBox_Cake.SelectedValue));

                    TheSefareshCakeItem.AnbarId = TheProduct1.AnbarId;
                    TheSefareshCakeItem.ProductId = TheProduct1.ProductId;
                    TheSefareshCakeItem.ProductCode = textBox_ProductCode.Text;
                    TheSefareshCakeItem.AlbumCakeCode = textBox_AlbumCakeCode.Text.Trim();
                    TheSefareshCakeItem.Few = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
                    TheSefareshCakeItem.Price = Convert.ToDecimal(numericEditBox_Price.Value);
                    TheSefareshCakeItem.TotalPrice = Convert.ToDecimal(numericEditBox_TotalPrice.Value);
                    TheSefareshCakeItem.HazinehChap = false;
                    if (comboBox_HazinehChap.SelectedIndex == 1)
                    {
                        TheSefareshCakeItem.HazinehChap = true;
                    }
                    TheSefareshCakeItem.HazinehTazeenat = false;
                    if (comboBox_HazinehTazeenat.SelectedIndex == 1)
                    {
                        TheSefareshCakeItem.HazinehTazeenat = true;
                    }
                    my_SefareshCake.BeyanehNaghd = my_SefareshCakeMaliForm.BeyanehNaghd;
                    my_SefareshCake.BeyanehCart = my_SefareshCakeMaliForm.BeyanehCart;
                    // Unlike the insert path, account ids are copied exactly as the dialog returns
                    // them. The bank-account record is reloaded only when both amount and id are
                    // positive.
                    my_SefareshCake.BeyanehCartAccountId = my_SefareshCakeMaliForm.BeyanehCartAccountId;
                    if (my_SefareshCake.BeyanehCart > 0 && my_SefareshCake.BeyanehCartAccountId > 0)
                    {
                        my_SefareshCake.TheBeyanehCartAccount = m_BankAccountsDA.GetById(my_SefareshCake.BeyanehCartAccountId);
                    }
                    my_SefareshCake.AmaniNaghd = my_SefareshCakeMaliForm.AmaniNaghd;
                    my_SefareshCake.AmaniCart = my_SefareshCakeMaliForm.AmaniCart;
                    my_SefareshCake.AmaniCartAccountId = my_SefareshCakeMaliForm.AmaniCartAccountId;
                    if (my_SefareshCake.AmaniCart > 0 && my_SefareshCake.AmaniCartAccountId > 0)
                    {
                        my_SefareshCake.TheAmaniCartAccount = m_BankAccountsDA.GetById(my_SefareshCake.AmaniCartAccountId);
                    }
                    TheSefareshCakeItem.TextOnCake = textBox_TextOnCake.Text;
                    TheSefareshCakeItem.Description = "";

                    if (comboBox_CakeType.SelectedValue != null)
                    {
                        TheSefareshCakeItem.CakeTypeId = Convert.ToInt32(comboBox_CakeType.SelectedValue);
                    }
                    else
                    {
                        TheSefareshCakeItem.CakeTypeId = 0;
                    }
                    if (comboBox_CakeKhamehType.SelectedValue != null)
                    {
                        TheSefareshCakeItem.CakeKhamehTypeId = Convert.ToInt32(comboBox_CakeKhamehType.SelectedValue);
                    }
                    else
                    {
                        TheSefareshCakeItem.CakeKhamehTypeId = 0;
                    }
                    if (comboBox_CakeSponchType.SelectedValue != null)
                    {
                        TheSefareshCakeItem.CakeSponchTypeId = Convert.ToInt32(comboBox_CakeSponchType.SelectedValue);
                    }
                    else
                    {
                        TheSefareshCakeItem.CakeSponchTypeId = 0;
                    }
                    if (comboBox_CakeMaghzType.SelectedValue != null)
                    {
                        TheSefareshCakeItem.CakeMaghzTypeId = Convert.ToInt32(comboBox_CakeMaghzType.SelectedValue);
                    }
                    else
                    {
                        TheSefareshCakeItem.CakeMaghzTypeId = 0;
                    }
                    TheSefareshCakeItem.CakePicturePath = textBox_CakePicturePath.Text;
                    TheSefareshCakeItem.CakePictureTarhType = comboBox_CakePictureTarhType.SelectedIndex;
                    my_SefareshCake.TheSefareshCakeItem.Add(TheSefareshCakeItem);

                    int RowsAffacted = 0;
                    // Update reports through RowsAffacted. A nonzero value is shown as the order
                    // having been changed by another user, with no printing or SMS. Zero takes the
                    // success path.
                    m_SefareshCakeDA.Update(my_SefareshCake, out RowsAffacted);
                    if (RowsAffacted != 0)
                    {
                        MessageBox.Show("سفارش کیک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سفارش کیک، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    else
                    {
                        // The id and order number shown, printed and sent come from the loaded
                        // my_SefareshCake, not from the update call.
                        MessageBox.Show("شماره ثابت = " + my_SefareshCake.SefareshCakeId + "\nشماره سفارش کیک = " + my_SefareshCake.SefareshCakeNumber + "\nثبت شد");
                        int PrintCounter = Convert.ToInt32(this.integerUpDown1.Value);
                        if (this.checkBox_Print.Checked && PrintCounter > 0)
                        {
                            bool printInFishprint = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "PrintSefareshCakeOnFishPrint");
                            if (!printInFishprint)
                            {
                                for (int i = 0; i < PrintCounter; i++)
                                {
                                    Print_SefareshCake(my_SefareshCake.SefareshCakeId);
                                }
                            }
                            else
                            {
                                for (int printNumber = 0; printNumber < PrintCounter; printNumber++)
                                {
                                    SefareshCakeFishprintBySefareshCakeId(my_SefareshCake.SefareshCakeId, printNumber + 1);
                                }
                            }
                        }
                        if (this.checkBox_sendSMS.Checked)
                        {
                            string MyName = m_SoftwareSettingDA.GetStringByName("MyName");
                            string MessageText = "سفارش شما به شماره " + my_SefareshCake.SefareshCakeNumber.ToString() + " در تاریخ " + this.maskedEditBox_SefareshDate.Text + " ثبت گردید .\nبا تشکر " + MyName;
                            if (textBox_SefareshDahandehTel.Text.Trim() != "")
                            {
                                if (textBox_SefareshDahandehTel.Text.StartsWith("09") && textBox_SefareshDahandehTel.Text.Trim().Length == 11)
                                {
                                    SendSMS(textBox_SefareshDahandehTel.Text, MessageText, my_SefareshCake.CustomerId);
                                }
                                else
                                {
                                    MessageBox.Show("شماره موبایل سفارش دهنده جهت ارسال پیامک درست وارد نشده است");
                                }
                            }
                            if (textBox_TahivilGirandehTel.Text.Trim() != "")
                            {
                                if (textBox_TahivilGirandehTel.Text.StartsWith("09") && textBox_TahivilGirandehTel.Text.Trim().Length == 11)
                                {
                                    SendSMS(textBox_TahivilGirandehTel.Text, MessageText, my_SefareshCake.CustomerId);
                                }
                                else
                                {
                                    MessageBox.Show("شماره موبایل تحویل گیرنده جهت ارسال پیامک درست وارد نشده است");
                                }

                            }
                        }
                    }
                    // The form closes after any update attempt once the dialog returned OK,
                    // whatever the update reported. In new mode the form stays open.
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Stores an SMS record rather than transmitting it. It needs the SendSMS setting on and
        /// NahveErsalSMS equal to 1; otherwise it shows an information message and records nothing.
        /// The caller has already checked the number's format.
        /// </summary>
        private void SendSMS(string mobile, string smsText, int customerId)
        {
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS")
                && m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
            {
                string SMSUserLine = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                // An empty sender number ends the method after a warning, before any record is
                // created. The check repeats on every call, so both recipients can trigger it.
                if (SMSUserLine == "")
                {

                    MsgBox.ShowMessage(0,
                        "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .",
                        "شماره فرستنده", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    return;
                }
                // Errors from creating or inserting the record are shown in a message box and
                // swallowed, so the save handler carries on with the next recipient.
                try
                {
                    Telbelor.DA.SMSCenterDA m_SMSCenterDA = new Telbelor.DA.SMSCenterDA();
                    Telbelor.Model.Data.SMSCenterDATA TheSMSCenter = new Telbelor.Model.Data.SMSCenterDATA();
                    TheSMSCenter.UserId = Telbelor.HomePage.CurrentUser_Data.UserId;
                    TheSMSCenter.Number = mobile;
                    TheSMSCenter.Message = smsText;
                    // The record is inserted with SendSMS set to false, and nothing in this method
                    // transmits the message.
                    TheSMSCenter.SendSMS = false;

                    // The current date is converted to Shamsi text and back, so InsertDate has the
                    // same form as the dates built from typed Shamsi text. InsertTime uses the
                    // same clock helper as SefareshTime.
                    string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    TheSMSCenter.InsertDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                    TheSMSCenter.InsertTime = m_CommonDA.CurrentTimeLong();
                    TheSMSCenter.CustomerId = customerId;
                    m_SMSCenterDA.Insert(TheSMSCenter);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Reached when the SendSMS setting is off or NahveErsalSMS is any value other than
                // 1. It is shown once per recipient that passed the number check.
                MsgBox.ShowMessage(0,
                    "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .",
                    " تائیدیه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

            }
        }
    }
}
