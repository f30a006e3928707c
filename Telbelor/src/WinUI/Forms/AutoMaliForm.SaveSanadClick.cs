/*
 * Validates the form's entries for a financial document and, once every check passes, fills the
 * shared AutoMaliData object and hands it to AutoMaliAcceptForm for confirmation. The checks run
 * in a fixed order: the edition's document limit, the settlement date against the offset document,
 * description length, required selections per SanadType, the locked-period date, the bon balance,
 * back-dating permission, broker selection, and finally the payment split against the total. A
 * failed check shows a message or marks a control through errorProvider1, then returns before the
 * accept form opens. After an OK in new mode the handler may send an SMS, mark a linked invoice or
 * tax advantage as settled, and clear the amount editors for the next entry. In edit mode it
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model;
using Janus.Windows.GridEX;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Forms
{
    public partial class AutoMaliForm : BaseForm1
    {
        /// <summary>
        /// Click handler for the save button. It reads and writes the form fields AutoMaliData,
        /// NeweMode, _FromTaxAdvantage, _InvoiceFromInvoiceTasvieh and the per-type last-selection
        /// fields, and relies on m_CommonDA for Shamsi/Miladi conversion. Early returns after the
        /// fill has begun leave AutoMaliData partly filled; those properties are written again on
        /// the next click.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // One SanadDA instance serves both the document count in the edition check and the
            // locked-date lookup further down.
            Telbelor.DA.SanadDA TheSanadDA = new Telbelor.DA.SanadDA();

            // The limit applies only when _Kit contains "Amoozeshgahi" at a position above zero;
            // IndexOf returns -1 when the text is absent, and a match at index 0 also skips this
            // block.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                int CountSanad = TheSanadDA.RetCountOfSanad();
                // The comparison is strict, so with a maximum of 50 a count of exactly 50 still
                // lets this document through, while a count of 51 stops it.
                if (CountSanad > SplashForm._MaxCountOfSanadInAmozeshgahi)
                {
                    // A plain MessageBox is used here, unlike the right-to-left MsgBox calls used
                    // for most other messages in this handler.
                    MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار ستاره ، " +
                                        "نمیتوانید بیشتر از این تعداد ، سند صادر نمایید ");
                    return;
                }
            }
            // When _FromTaxAdvantage is set, the typed date must not fall before the date of
            // TahatorSanad, and in edit mode the document id is taken from the tax advantage
            // record.
            if (_FromTaxAdvantage != null)
            {
                // The same Shamsi text is converted again further down into
                // AutoMaliData.SanadDate; this copy is used only for this comparison.
                DateTime TheSanadDate = m_CommonDA.ShamsiToMiladi((maskedEditBox1).Text);
                // Strictly earlier dates are refused; a settlement dated the same day as the
                // offset document passes.
                if (TheSanadDate < TahatorSanad.SanadDate)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : \nتاریخ تسویه نمیتواند از تاریخ صدور سند تهاتر " +
                                    m_CommonDA.MiladiToShamsi(TahatorSanad.SanadDate) + " کوچکتر باشد \n" +
                                    "لطفا تاریخ سند تسویه را اصلاح فرمائید ",
                                    " ", "تائید", "", "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                // When editing, AutoMaliData.SanadId is set to the settlement document id already
                // stored on the tax advantage record, before the accept form receives
                // AutoMaliData.
                if (NeweMode == false)
                {
                    AutoMaliData.SanadId = _FromTaxAdvantage.TasviyehSanadId;
                }
            }
            // The 500-character limit is checked on the raw text, before SafeFarsiStr is applied
            // when the comment is copied into AutoMaliData.
            if (textBox_Description.Text.Length > 500)
            {
                MsgBox.ShowMessage(0, "کاربر گرامی ! \n" +
                                "تعداد کارکترهای توضیح سند نباید از 500 کارکتر بیشتر باشد \n" +
                                "لطفا توضیح انتهایی سند را اصلاح فرمائید ",
                                " ", "تائید", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            // This first switch only checks that the required combo boxes have a selection. Types
            // 7, 8, 9 and 11 have no case here, so their combo boxes are not checked for null.
            switch (AutoMaliData.SanadType)
            {
                // Bank-based types 1, 2, 3, 10 and 12 need a selected value in the source combo;
                // _Closing is cleared and the combo is marked before returning.
                case 1:
                case 2:
                case 3:
                case 10:
                case 12:
                    if (comboBox_FromSarfasl.SelectedValue == null)
                    {
                        _Closing = false;
                        errorProvider1.SetError(comboBox_FromSarfasl, "هیچ بانکی در برنامه تعریف نشده است "); return;
                    }
                    break;
                // Types 4 and 5 need a selected account party in the source combo.
                case 4:
                case 5:
                    if (comboBox_FromSarfasl.SelectedValue == null)
                    {
                        _Closing = false;
                        errorProvider1.SetError(comboBox_FromSarfasl, "هیچ طرف حسابی در برنامه تعریف نشده است "); return;
                    }
                    break;
                // Type 6 needs both a party in the source combo and a bank in the destination
                // combo; the source is checked first, so only one mark is set per click.
                case 6:
                    if (comboBox_FromSarfasl.SelectedValue == null)
                    {
                        _Closing = false;
                        errorProvider1.SetError(comboBox_FromSarfasl, "هیچ طرف حسابی در برنامه تعریف نشده است "); return;
                    }
                    if (comboBox_ToSarfasl.SelectedValue == null)
                    {
                        _Closing = false;
                        errorProvider1.SetError(comboBox_ToSarfasl, "هیچ بانکی در برنامه تعریف نشده است "); return;
                    }
                    break;
            }

            // From here AutoMaliData is filled. The Shamsi text becomes the Miladi document date
            // that the locked-date and back-dating checks compare against.
            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi((maskedEditBox1).Text);
            // Convert.ToInt32 of a null selection gives 0, so the cash record is fetched only when
            // a cash box with a positive id is selected.
            AutoMaliData.CaschId = Convert.ToInt32(comboBox_Sandogh.SelectedValue);
            if (AutoMaliData.CaschId > 0)
            {
                AutoMaliData.theCasch = m_SarfaslDA.GetById(AutoMaliData.CaschId);
            }
            // The card-reader bank account is loaded only when comboBox_CartBank has a selection;
            // otherwise BankAccountPosId and TheBankAccountPos keep their earlier values.
            if (comboBox_CartBank.SelectedValue != null)
            {
                AutoMaliData.BankAccountPosId = Convert.ToInt32(comboBox_CartBank.SelectedValue);
                AutoMaliData.TheBankAccountPos = m_BankAccountsDA.GetById(AutoMaliData.BankAccountPosId);
            }
            // The bon ledger account id is read from software settings by name; a result of 0 or
            // less leaves TheSarfaslForBon unset, and the bon balance check below reads its
            // Col_Code.
            AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
            if (AutoMaliData.SarfaslIdForBon > 0)
            {
                AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetById(AutoMaliData.SarfaslIdForBon);
            }

            //******************** اگر سند  ما با توجه به کشورمون  نباید اصلاح بشه 13920410 هنگامی که سند مالی صادر شد//
            bool IsError = false;

            // DateOfFirstDaemiSanad supplies a cut-off date, and a document dated before it is
            // refused. IsError is passed by reference, so the lookup may set it; that value is
            // acted on after the bon check.
            if (AutoMaliData.SanadDate < TheSanadDA.DateOfFirstDaemiSanad(ref IsError))
            { MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. "); return; }

            //************************ بررسی تعداد خرج بن در زمان استفاده از سند مالی ///

            if (Convert.ToDecimal(numericEditBox_Bon.Value) > 0)
            {
                // The bon balance is checked only for types 5 and 9 when a bon amount is entered.
                // The value SumBedBesOfSafasl returns for the bon account's Col_Code filter is
                // taken as the available balance: with 300 available, a bon of 300 passes and 301
                // is refused.
                if (AutoMaliData.SanadType == 5 || AutoMaliData.SanadType == 9)
                {
                    decimal Soode = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" +
                    AutoMaliData.TheSarfaslForBon.Col_Code + "')");

                    if (Convert.ToDecimal(numericEditBox_Bon.Value) > Soode)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nمبلغ خرج بُن بیشتر از موجودی بُن شده است . \nلطفا اصلاح فرمایید ", "خطای خرج بُن",
                            "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        _Closing = false;
                        // IsError is set before returning, though the return already ends the
                        // handler.
                        IsError = true;
                        return;
                    }
                }
            }

            // Stops the save if DateOfFirstDaemiSanad reported an error through IsError.
            if (IsError)
                return;
            // Only users with CanOldDate or SuperVisor may date a document before today; every
            // other user is stopped here.
            if (!HomePage.CurrentUser_Data.CanOldDate && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // The current time goes through a Shamsi string and back, so it is compared in the
                // same form as the typed date, which was converted the same way.
                string ShamsiNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                DateTime DateTimeNow = m_CommonDA.ShamsiToMiladi(ShamsiNow);
                // A document dated today or later passes; one day earlier is refused.
                if (AutoMaliData.SanadDate < DateTimeNow)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : " +
                            "\nشما به تاریخ روز قبل ، مجاز به ثبت سند نمی باشید",
                            " ", "تایید", "", "",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // The description and amounts are copied before the balance checks below; if those
            // checks fail, AutoMaliData keeps these values until the next click.
            AutoMaliData.Comment = SafeFarsiStr(textBox_Description.Text);
            // TotalPrice comes from the received-amount editor and is the target the six parts
            // must add up to.
            AutoMaliData.TotalPrice = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value);
            AutoMaliData.MNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
            AutoMaliData.MCart = Convert.ToDecimal(numericEditBox_Pos.Value);
            AutoMaliData.MCheck = Convert.ToDecimal(numericEditBox_Check.Value);
            AutoMaliData.CheckKharji = Convert.ToDecimal(numericEditBox_KharjCheck.Value);
            AutoMaliData.MDiscount = Convert.ToDecimal(numericEditBox_Takhfif.Value);
            AutoMaliData.Bon = Convert.ToDecimal(numericEditBox_Bon.Value);
            // Print, check-list and email choices travel inside AutoMaliData to the accept form.
            AutoMaliData.Printed = radioButton_PrintNoPreview.Checked;
            AutoMaliData.PhiOrCheckNumber = checkBox_PrintCheckList.Checked;
            AutoMaliData.PrintPreview = radioButton_PrintWithPreview.Checked;
            AutoMaliData.EmailNoPreview = checkBox_EmailNoPreview.Checked;

            // The broker is read only when _Kit contains one of the three kit names at a position
            // above zero; in every other case VasetehId is forced to 0.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 ||
                SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
            {
                if (checkBox_Vaseteh.Checked)
                {
                    if (comboBox_Vaseteh.SelectedValue != null)
                    {
                        AutoMaliData.VasetehId = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);
                    }
                    else
                    {
                        // A ticked broker checkbox with no broker selected aborts the save without
                        // setting _Closing or an error mark.
                        MessageBox.Show("لطفا نام واسطه را انتخاب نمایید");
                        AutoMaliData.VasetehId = 0;
                        return;
                    }
                }
                else
                {
                    AutoMaliData.VasetehId = 0;
                }
            }
            else
            {
                AutoMaliData.VasetehId = 0;
            }

            // When all six parts sum to zero the handler ends silently, with no message and no
            // error mark.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) +
                Convert.ToDecimal(numericEditBox_Check.Value) +
                Convert.ToDecimal(numericEditBox_KharjCheck.Value) +
                Convert.ToDecimal(numericEditBox_Takhfif.Value) +
                Convert.ToDecimal(numericEditBox_Pos.Value) +
                Convert.ToDecimal(numericEditBox_Bon.Value) == 0)
            {
                return;
            }
            // The parts must add up exactly to the received total. For example, 100 cash plus 50
            // card against a total of 150 passes, but against 160 the remainder's message is shown.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) +
                Convert.ToDecimal(numericEditBox_Check.Value) +
                Convert.ToDecimal(numericEditBox_KharjCheck.Value) +
                Convert.ToDecimal(numericEditBox_Takhfif.Value) +
                Convert.ToDecimal(numericEditBox_Pos.Value) +
                Convert.ToDecimal(numericEditBox_Bon.Value) != AutoMaliData.TotalPrice)
            {
                // The mark is placed on the remainder editor, not on the part that is off.
                errorProvider1.SetError(numericEditBox_Mandeh, "باقیمانده باید صفر شود"); return;
            }
            // Even with the parts matching the total, a non-zero numericEditBox_Mandeh still
            // blocks. This is the only place before the accept dialog where _Closing becomes true;
            // each later failure clears it again.
            if (Convert.ToDecimal(numericEditBox_Mandeh.Value) == 0)
            {
                _Closing = true;
            }
            else
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Mandeh, "باقیمانده باید صفر شود"); return;
            }
            // Negative parts are checked after the sum because a sum can balance with a negative
            // part: 200 cash plus -50 card against a total of 150 passes the sum test and is
            // stopped at the card editor.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Naghd, "لطفا ، مبلغ بزرگتر از صفر وارد کنید"); return;
            }
            if (Convert.ToDecimal(numericEditBox_Pos.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Pos, "لطفا ، مبلغ بزرگتر از صفر وارد کنید"); return;
            }
            if (Convert.ToDecimal(numericEditBox_Check.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Check, "لطفا ، مبلغ بزرگتر از صفر وارد کنید"); return;
            }
            if (Convert.ToDecimal(numericEditBox_KharjCheck.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_KharjCheck, "لطفا ، مبلغ بزرگتر از صفر وارد کنید"); return;
            }
            if (Convert.ToDecimal(numericEditBox_Takhfif.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Takhfif, "لطفا ، مبلغ بزرگتر از صفر وارد کنید"); return;
            }
            if (Convert.ToDecimal(numericEditBox_Bon.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Bon, "لطفا ، مبلغ بزرگتر از صفر وارد کنید"); return;
            }
            // A cash amount needs a cash box only while comboBox_Sandogh is visible; when it is
            // hidden, the cash account is taken by code further down.
            if (AutoMaliData.MNaghd > 0 && comboBox_Sandogh.Text.Trim() == ""
                && comboBox_Sandogh.Visible)
            {
                errorProvider1.SetError(comboBox_Sandogh, "لطفا نام صندوق را انتخاب نمایید");
                _Closing = false; return;
            }
            // Any card amount above zero requires a bank account in comboBox_CartBank, which is
            // why TheBankAccountPos was loaded earlier.
            if (Convert.ToDecimal(numericEditBox_Pos.Value) > 0 && comboBox_CartBank.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_CartBank, "لطفا یک حساب بانکی را انتخاب نمایید");
                _Closing = false; return;
            }

            // With the cash box combo hidden, theCasch is replaced by the ledger account found by
            // a fixed code, overriding any record loaded from comboBox_Sandogh above.
            if (AutoMaliData.MNaghd > 0 && comboBox_Sandogh.Visible == false)
            {
                AutoMaliData.theCasch = m_SarfaslDA.GetSarfaslByCode("1010001");
            }

            // This second switch fills the document's parties by SanadType and records the last
            // selection per type in the form's numbered Last fields. A type with no case here
            // leaves these properties as they were.
            switch (AutoMaliData.SanadType)
            {
                // Type 1 moves between two bank accounts. Both ids and records are loaded before
                // the same-account check, so a refused transfer still leaves them on AutoMaliData.
                case 1:
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.ToBankAccountId = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    AutoMaliData.theToBankAccount = m_BankAccountsDA.GetById(AutoMaliData.ToBankAccountId);
                    if (AutoMaliData.FromBankAccountId == AutoMaliData.ToBankAccountId)
                    {
                        MessageBox.Show("بانك مبدا و مقصد ، نبايد يكي باشد"); return;
                    }

                    // A check amount only shows an information message here; the save continues.
                    if (AutoMaliData.MCheck > 0)
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی :\nاسناد صادره از بانک مبدا مستقیما در بانک مقصد وصول خواهد شد .",
                            " ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    // The last-selection fields are written only after the same-account check has
                    // passed.
                    _1LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    _1LastToSarfasl = AutoMaliData.ToBankAccountId;
                    break;
                case 2:
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    _2LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    break;
                // Type 3 stores its last source in _2LastFromSarfasl, the same field type 2
                // writes.
                case 3:
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    _2LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    break;
                // Types 4 and 5 load the customer and reload the bon account from settings. The
                // inner test on SanadType picks the last-customer field, so case 4 always writes
                // _4LastFromCustomer and case 5 always writes _5LastFromCustomer.
                case 4:
                    AutoMaliData.CustomerId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.theCustomer = m_CustomerDA.GetById(AutoMaliData.CustomerId);
                    AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (AutoMaliData.SarfaslIdForBon > 0)
                    {
                        AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetById(AutoMaliData.SarfaslIdForBon);
                    }
                    if (AutoMaliData.SanadType == 4)
                    {
                        _4LastFromCustomer = AutoMaliData.CustomerId;
                    }
                    else
                    {
                        _5LastFromCustomer = AutoMaliData.CustomerId;
                    }
                    break;
                case 5:
                    AutoMaliData.CustomerId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.theCustomer = m_CustomerDA.GetById(AutoMaliData.CustomerId);
                    AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (AutoMaliData.SarfaslIdForBon > 0)
                    {
                        AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetById(AutoMaliData.SarfaslIdForBon);
                    }
                    if (AutoMaliData.SanadType == 4)
                    {
                        _4LastFromCustomer = AutoMaliData.CustomerId;
                    }
                    else
                    {
                        _5LastFromCustomer = AutoMaliData.CustomerId;
                    }
                    break;
                // Type 6 takes a customer id from the source combo and a bank account id from the
                // destination combo, both checked for null by the first switch.
                case 6:
                    AutoMaliData.CustomerId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.ToBankAccountId = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
                    AutoMaliData.theCustomer = m_CustomerDA.GetById(AutoMaliData.CustomerId);
                    AutoMaliData.theToBankAccount = m_BankAccountsDA.GetById(AutoMaliData.ToBankAccountId);

                    _6LastFromSarfasl = AutoMaliData.CustomerId;
                    _6LastToSarfasl = AutoMaliData.ToBankAccountId;

                    break;
                // Types 7 and 8 load the source ledger account. Only type 7 reads the destination
                // combo, and only when checkBox_MarkazeHazineh is ticked and a value is selected;
                // otherwise MHazinehId keeps its earlier value.
                case 7:
                case 8:
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_FromSarfasl.SelectedValue));
                    if (AutoMaliData.SanadType == 7)
                    {
                        _7LastFromSarfasl = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                        if (checkBox_MarkazeHazineh.Checked && comboBox_ToSarfasl.SelectedValue != null)
                        {
                            _7LastToSarfasl = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
                            AutoMaliData.MHazinehId = _7LastToSarfasl;
                        }
                    }
                    else
                    {
                        _8LastFromSarfasl = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    }
                    break;
                // Type 9 clears CustomerId to 0 and reloads the bon account the same way as at the
                // start of the fill.
                case 9:
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_FromSarfasl.SelectedValue));
                    AutoMaliData.CustomerId = 0;
                    AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (AutoMaliData.SarfaslIdForBon > 0)
                    {
                        AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetById(AutoMaliData.SarfaslIdForBon);
                    }
                    _9LastFromSarfasl = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    break;
                // Type 10 pairs a bank account from the source combo with a ledger account from
                // the destination combo, stored in theFromSarfasl.
                case 10:
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_ToSarfasl.SelectedValue));

                    _10LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    _10LastToSarfasl = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
                    break;
                // Type 11 loads ledger accounts for both sides plus the bon account.
                case 11:
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_FromSarfasl.SelectedValue));
                    AutoMaliData.theToSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_ToSarfasl.SelectedValue));
                    AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (AutoMaliData.SarfaslIdForBon > 0)
                    {
                        AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetById(AutoMaliData.SarfaslIdForBon);
                    }
                    _11LastFromSarfasl = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    _11LastToSarfasl = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
                    break;
                // Type 12 reads a bank account from the source combo and a customer id from the
                // destination combo.
                case 12:
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.CustomerId = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    AutoMaliData.theCustomer = m_CustomerDA.GetById(AutoMaliData.CustomerId);

                    _12LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    _12LastToSarfasl = AutoMaliData.CustomerId;
                    break;
            }

            // AutoMaliAcceptForm receives the filled AutoMaliData and NeweMode; only an OK result
            // continues, and its _SanadId shows whether a document id was produced.
            AutoMaliAcceptForm TheAutoMaliAcceptForm = new AutoMaliAcceptForm(AutoMaliData, NeweMode);
            if (TheAutoMaliAcceptForm.ShowDialog() == DialogResult.OK)
            {
                if (NeweMode)
                {
                    // SMS, invoice settlement and tax advantage settlement run only when the
                    // accept form reports a positive _SanadId; the clearing of the editors below
                    // runs on any OK in new mode.
                    if (TheAutoMaliAcceptForm._SanadId > 0)
                    {
                        // An SMS goes out only when checkBox_SendSMS is both ticked and visible.
                        // The checked radio button picks the wording: received from, paid to,
                        // transfer from the customer, or transfer from the bank. Each branch
                        // builds both a message and a separate log text.
                        if ((checkBox_SendSMS.Checked) && (checkBox_SendSMS.Visible))
                        {
                            string SendSMSTextKol = "";
                            string LogText = "";
                            Telbelor.DA.InvoicePrintSettingDA TheInvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                            // radioButton_SMSKoli picks the short message with only the total;
                            // otherwise a breakdown follows. The SMS addresses the reader
                            // directly, while LogText names the customer by first and last name.
                            if (radioButton_GetFromCustomer.Checked)
                            {
                                if (radioButton_SMSKoli.Checked)
                                {
                                    // Each amount is formatted with FixedMyNumber and followed by
                                    // the unit text read from InvoicePrintSettingDA under
                                    // "UnitMali".
                                    SendSMSTextKol = "مبلغ " +
                                                m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                " از شما دریافت شد. ";

                                    LogText = "مبلغ " +
                                                m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                " از " + AutoMaliData.theCustomer.FirstName +
                                                " " + AutoMaliData.theCustomer.LastName + " دریافت شد.";
                                }
                                else
                                {
                                    SendSMSTextKol = "مبلغ " +
                                                m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                " از شما دریافت شد. ";

                                    LogText = "مبلغ " +
                                                m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                " از " + AutoMaliData.theCustomer.FirstName +
                                                " " + AutoMaliData.theCustomer.LastName + " دریافت شد.";

                                    // The breakdown appends each positive part in a fixed order:
                                    // cash, bon, card, check, discount. The paid-out check amount
                                    // is not listed. For a total of 150 made of 100 cash and 50
                                    // card, the text holds the total, then the cash part, then the
                                    // card part, then the closing phrase.
                                    SendSMSTextKol += "جزئیات دریافت به شرح :";
                                    LogText += "جزئیات دریافت به شرح :";
                                    //وصولی نقدی
                                    if (Convert.ToDecimal(numericEditBox_Naghd.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Naghd.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Naghd.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                    }
                                    //بن
                                    if (Convert.ToDecimal(numericEditBox_Bon.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Bon.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Bon.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                    }

                                    //کارت خوان
                                    if (Convert.ToDecimal(numericEditBox_Pos.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Pos.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Pos.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                    }
                                    //چک
                                    if (Convert.ToDecimal(numericEditBox_Check.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Check.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Check.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                    }
                                    //تخفیف
                                    if (Convert.ToDecimal(numericEditBox_Takhfif.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Takhfif.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Takhfif.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                    }
                                    SendSMSTextKol += "می باشد. ";
                                    LogText += "می باشد. ";
                                }
                                // The customer is reloaded by id from m_CustomerDA before sending;
                                // checkBox_OtherMobile is passed through to SendSMSToOneCustomer.
                                SendSMSToOneCustomer(m_CustomerDA.GetById(
                                    AutoMaliData.theCustomer.CustomerId), SendSMSTextKol, LogText, checkBox_OtherMobile.Checked);
                            }
                            else if (radioButton_PayToCustomer.Checked)
                            {
                                // The payment branch builds the same short or broken-down text
                                // with paid-out wording, listing parts in the same order.
                                if (radioButton_SMSKoli.Checked)
                                {
                                    SendSMSTextKol = "مبلغ " +
                                                    m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                    " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                    " . به شما پرداخت شد";

                                    LogText = "مبلغ " +
                                                    m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                    " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                    " به " + AutoMaliData.theCustomer.FirstName +
                                                    " " + AutoMaliData.theCustomer.LastName + " پرداخت شد.";
                                }
                                else
                                {
                                    SendSMSTextKol = "مبلغ " +
                                                    m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                    " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                    " . به شما پرداخت شد";

                                    LogText = "مبلغ " +
                                                    m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                    " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                    " به " + AutoMaliData.theCustomer.FirstName +
                                                    " " + AutoMaliData.theCustomer.LastName + " پرداخت شد.";

                                    SendSMSTextKol += "جزئیات پرداخت به شرح :";
                                    LogText += "جزئیات پرداخت به شرح :";
                                    if (Convert.ToDecimal(numericEditBox_Naghd.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Naghd.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Naghd.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                    }
                                    if (Convert.ToDecimal(numericEditBox_Bon.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Bon.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Bon.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                    }
                                    if (Convert.ToDecimal(numericEditBox_Pos.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Pos.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Pos.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                    }
                                    if (Convert.ToDecimal(numericEditBox_Check.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Check.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Check.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                    }
                                    if (Convert.ToDecimal(numericEditBox_Takhfif.Value) > 0)
                                    {
                                        SendSMSTextKol += m_CommonDA.FixedMyNumber(numericEditBox_Takhfif.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";

                                        LogText += m_CommonDA.FixedMyNumber(numericEditBox_Takhfif.Value.ToString()) +
                                        " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                    }
                                    SendSMSTextKol += "می باشد. ";
                                    LogText += "می باشد. ";
                                }
                                SendSMSToOneCustomer(m_CustomerDA.GetById(
                                    AutoMaliData.theCustomer.CustomerId), SendSMSTextKol,
                                    LogText, checkBox_OtherMobile.Checked);
                            }
                            else if (radioButton_HavalehCustomer.Checked)
                            {
                                // Transfer texts use the displayed text of comboBox_ToSarfasl as
                                // the other party and carry no breakdown.
                                SendSMSTextKol = "مبلغ " +
                                                    m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                    " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                    " حواله از شما به " + comboBox_ToSarfasl.Text +
                                                    " دریافت شد. ";

                                LogText = "مبلغ " +
                                                    m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                    " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                    " حواله از " + AutoMaliData.theCustomer.FirstName +
                                                    " " + AutoMaliData.theCustomer.LastName + " به " +
                                                    comboBox_ToSarfasl.Text + " دریافت شد. ";

                                SendSMSToOneCustomer(m_CustomerDA.GetById(
                                    AutoMaliData.theCustomer.CustomerId), SendSMSTextKol,
                                    LogText, checkBox_OtherMobile.Checked);
                            }
                            else if (radioButton_SendHavalehFromBank.Checked)
                            {
                                // For a transfer from the bank, the SMS and the log text are the
                                // same string.
                                SendSMSTextKol = "مبلغ " +
                                                    m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                    " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                    " حواله به " + comboBox_ToSarfasl.Text +
                                                    " . پرداخت شد";

                                LogText = "مبلغ " +
                                                    m_CommonDA.FixedMyNumber(numericEditBox_MablaghDaryafti.Value.ToString()) +
                                                    " " + TheInvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                                    " حواله به " + comboBox_ToSarfasl.Text +
                                                    " . پرداخت شد";
                                SendSMSToOneCustomer(m_CustomerDA.GetById(
                                    AutoMaliData.theCustomer.CustomerId), SendSMSTextKol,
                                    LogText, checkBox_OtherMobile.Checked);
                            }
                        }
                        // A linked invoice is marked settled with the document date and the form
                        // is closed. Close does not return from this handler, so the code after it
                        // still executes.
                        if (_InvoiceFromInvoiceTasvieh != null)
                        {
                            InvoiceDA TheInvoiceDA = new InvoiceDA();
                            TheInvoiceDA.UpdateTasvieh(_InvoiceFromInvoiceTasvieh.InvoiceId, m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text));
                            _Closing = true;
                            this.Close();
                        }

                        //تسویه حساب

                        if (_FromTaxAdvantage != null)
                        {
                            //حالت تسویه                            
                            this._FromTaxAdvantage.IsTasviyeh = true;
                            // The tax advantage record is marked settled with the new document's
                            // id and saved through TaxAdvantageDA before the form closes.
                            this._FromTaxAdvantage.TasviyehSanadId = TheAutoMaliAcceptForm._SanadId;
                            Telbelor.DA.TaxAdvantageDA TheTaxAdvantageDA = new Telbelor.DA.TaxAdvantageDA();
                            TheTaxAdvantageDA.UpdateTasviyehSanad(_FromTaxAdvantage);
                            _Closing = true;
                            this.Close();
                        }

                    }


                    // For types 1 and 3 with a check amount, comboBox_FromSarfasl is enabled again
                    // for the next entry.
                    if (AutoMaliData.MCheck > 0)
                    {
                        if (AutoMaliData.SanadType == 1 || AutoMaliData.SanadType == 3)
                        {
                            comboBox_FromSarfasl.Enabled = true;
                        }
                    }
                    // The check lists and card list are emptied and a fresh list is assigned to
                    // CheckKharji_List, so entries from the saved document are not carried into
                    // the next one.
                    AutoMaliData.theCheckKharji.Clear();
                    AutoMaliData.theCheck.Clear();
                    AutoMaliData.TheMultiCardInSanad = new List<Model.Data.MultiCardInSanadDATA>();
                    CheckKharji_List = new List<CheckKharjiDTO>();
                    // All amount editors are zeroed and the description and broker checkbox
                    // cleared; the party combos keep their selection.
                    numericEditBox_MablaghDaryafti.Value = 0;
                    numericEditBox_Naghd.Value = 0;
                    numericEditBox_Pos.Value = 0;
                    numericEditBox_Check.Value = 0;
                    numericEditBox_KharjCheck.Value = 0;
                    numericEditBox_Takhfif.Value = 0;
                    numericEditBox_Bon.Value = 0;
                    textBox_Description.Text = "";
                    checkBox_Vaseteh.Checked = false;

                    // Focus goes to the customer code box in the three broker kits, otherwise to
                    // the received-amount editor.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
                    {
                        textBox_CustomerCode.Select();
                    }
                    else
                    {
                        numericEditBox_MablaghDaryafti.Select();
                    }
                }
                else
                {
                    //حالت تسویه                            
                    if (_FromTaxAdvantage != null)
                    {
                        // In edit mode the tax advantage record is updated with the id returned by
                        // the accept form before the form closes.
                        this._FromTaxAdvantage.IsTasviyeh = true;
                        this._FromTaxAdvantage.TasviyehSanadId = TheAutoMaliAcceptForm._SanadId;
                        Telbelor.DA.TaxAdvantageDA TheTaxAdvantageDA = new Telbelor.DA.TaxAdvantageDA();
                        TheTaxAdvantageDA.UpdateTasviyehSanad(_FromTaxAdvantage);
                        _Closing = true;
                        this.Close();
                    }
                    else
                    {
                        // Without a tax advantage, an OK in edit mode simply closes the form.
                        this.Close();
                    }
                }
            }
        }
    }
}
