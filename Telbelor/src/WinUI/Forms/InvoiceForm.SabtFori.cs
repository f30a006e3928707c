/*
 * Records the invoice currently entered in the form and then sends the related customer text
 * messages. The handler first rejects a negative Ghabele Pardakht amount and a Bon amount on a
 * Bargashti invoice. It reads the payment amounts and loads the selected customer. The mych
 * character then picks one of three branches. 'D' and 'S' fill my_SpeedInvoiceDATA and call
 * SpeedInvoiceSabt, while 'R' fills my_InvoiceDATA and calls InvoiceSabt. After a successful save,
 * each branch builds the customer messages from the captured amounts and settings. It then resets
 * the customer area to the configured default customer.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Drawing.Printing;
using TosanProtocol;
using Telbelor.DA;
using Telbelor.Model.Data;
using SolriVel;
using POS_PC;
using CrystalDecisions.Shared;
using TINYLib;
using System.ServiceProcess;
using Newtonsoft.Json;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        //سبت فاکتور
        private void SabtFori()
        {
            // A negative Ghabele Pardakht value ends the handler at once, with no message and
            // nothing saved.
            if (System.Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) < 0) 
            {
                return;
            }
            // A Bargashti invoice may not carry a Bon amount unless checkBox_UseBon is ticked. All
            // three conditions must hold for the warning, and the handler stops before any
            // customer lookup.
            if (_IsBargashti == true && checkBox_UseBon.Checked == false && System.Convert.ToDecimal(numericEditBox_Bon.Value) > 0) 
            {
                MsgBox.ShowMessage(0, "کاربر گرامی ! \n در فاکتور برگشت از فروش نمی توانید به مشتری بُن اختصاص دهید ", " ", "تائید");
                return;
            }
            // This starts as an empty instance and is replaced in every branch by the customer
            // loaded from the selected combo box value.
            CustomerData theCustomer = new CustomerData();
            // Neither flag is set here. Each mych branch assigns both from the loaded customer
            // before reading them, and no branch reads them before that.
            bool useTankYou, sendSMS;
            // This global setting is read once, before any branch runs. It decides whether the
            // short total-and-thank-you message is sent after a save.
            bool sendSmsAfterSabt = m_SoftwareSettingDA.GetBoolByName("SendInvoiceTotalPriceAftersmsTankyou");
            // The four payment amounts are captured before the save call. Every message after the
            // save uses these captured values. The discount amount is the exception: it is read
            // again from its control when the message is built. The invoice total used in the
            // texts is cash + nesieh + pos; the Bon amount is listed separately and is never part
            // of that total.
            decimal nesieh=System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
            decimal fewBon = System.Convert.ToDecimal(numericEditBox_Bon.Value);
            decimal cash=System.Convert.ToDecimal(numericEditBox_Naghd.Value);
            decimal pos = System.Convert.ToDecimal(numericEditBox_Pos.Value);

            // Nothing is saved without a customer. A null selection jumps to the final else, which
            // only shows a prompt to choose a customer account.
            if (comboBox_Customer.SelectedValue != null)
            {
                // The 'D' and 'S' branches both fill my_SpeedInvoiceDATA. They differ in that only
                // 'D' may show the desk dialog, and in the greeting used in the outer-invoice
                // message.
                if (mych == 'D')
                {
                    // The BiroonBar state is captured here, before the save. The outer-invoice
                    // message is decided by this captured value even if the save changes the
                    // checkbox.
                    bool isOuterInvoice = checkBox_BiroonBar.Checked;
                    // The customer id comes from the combo box and is converted with
                    // Convert.ToInt32. The customer record is then fetched by that id and stored
                    // on the speed-invoice object, so the save step can use it.
                    my_SpeedInvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);

                    // The start date and time are stamped at the moment of saving, not when the
                    // invoice was opened.
                    my_SpeedInvoiceDATA.StartDate = DateTime.Now;
                    my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();

                    // theCustomer points to the same object held by my_SpeedInvoiceDATA. So a
                    // mobile number filled in below is also visible through
                    // my_SpeedInvoiceDATA.theCustomer.
                    theCustomer = my_SpeedInvoiceDATA.theCustomer;
                    useTankYou = theCustomer.UseSMSTankYou;
                    sendSMS = theCustomer.SendSms;
                    // This flag records whether a save call was actually made in this branch. The
                    // message region runs only when it is true. It stays false only when the desk
                    // dialog is shown and cancelled.
                    bool shodKeForshandeDakhelInvoiceRa = false;
                    // A customer flagged NoNesieh cannot take a positive Nesiyeh amount. The
                    // handler returns before any message or save, so the invoice stays unsaved.
                    if (theCustomer.NoNesieh == true && System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی ! \n به این طرف حساب نمیتوانید نسیه بدهید ", " ", "تائید");
                        return;
                    }
                    // CustomerMobile is a form-level value used by the thank-you message. It holds
                    // the customer's OfficeMobile unless the dialog below replaces it.
                    CustomerMobile = theCustomer.OfficeMobile;
                    // When the customer has no mobile and the RequestMobile setting is on, the
                    // user is asked for one. If the dialog is cancelled, CustomerMobile stays
                    // empty, and later checks skip every message that needs a number.
                    if (CustomerMobile == "" && m_SoftwareSettingDA.GetBoolByName("RequestMobile") == true)
                    {
                        RequestMobileForm myForm = new RequestMobileForm();
                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            // The entered mobile data is stored on the invoice and copied into
                            // theCustomer.OfficeMobile. This is why the later OfficeMobile checks
                            // pass for a customer who had no number on file.
                            my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA = myForm.My_SpeedInvoiceMobileDATA;
                            CustomerMobile = my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                            theCustomer.OfficeMobile = CustomerMobile;
                        }
                    }

                    // The thank-you message goes out before SpeedInvoiceSabt is called. It is
                    // therefore sent even if the desk dialog below is later cancelled and no
                    // invoice is saved.
                    if (useTankYou == true && CustomerMobile != "")
                    {
                        string tankYouMessage = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                        // An empty or whitespace-only SMSTankYou setting sends nothing. Instead it
                        // shows a notice that the thank-you text is not configured.
                        if (tankYouMessage.Trim() != "")
                        {
                            SendSMSTankYouToOneMobileSpeedInvoice(CustomerMobile, tankYouMessage, theCustomer.CustomerId);
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                        }
                    }

                    // Only invoices that are not BiroonBar go through the desk logic. A BiroonBar
                    // invoice is saved directly in the else below, keeping whatever LocationId and
                    // DeskNumber it already holds.
                    if (checkBox_BiroonBar.Checked == false)
                    {
                        // UseDesk is a per-machine setting. It is looked up by this computer's
                        // host name, trimmed and lower-cased, so each workstation can choose for
                        // itself.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk") == true)
                        {
                            // The dialog opens with the invoice's current location, desk and guest
                            // count, so earlier choices appear as defaults.
                            DeskNumberForm myForm = new DeskNumberForm(my_SpeedInvoiceDATA.LocationId, my_SpeedInvoiceDATA.DeskNumber, my_SpeedInvoiceDATA.FewGuest);
                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                // The desk, location and guest count from the dialog are copied
                                // into the invoice. The location record is then loaded for that id
                                // before saving, so the save sees the full location as well as its
                                // id.
                                shodKeForshandeDakhelInvoiceRa = true;
                                my_SpeedInvoiceDATA.DeskNumber = myForm.myDeskNumber;
                                my_SpeedInvoiceDATA.LocationId = myForm.myLocationId;
                                my_SpeedInvoiceDATA.FewGuest = myForm.FewGuest;
                                Telbelor.DA.RestInvoiceLocationDA locationDA = new Telbelor.DA.RestInvoiceLocationDA();
                                my_SpeedInvoiceDATA.TheLocation = locationDA.GetById(my_SpeedInvoiceDATA.LocationId);


                                // Save in this branch happens only when the desk dialog returns
                                // OK. On cancel, nothing is saved and no after-save messages are
                                // sent, but the customer reset further down still runs.
                                SpeedInvoiceSabt(1);
                            }
                        }
                        else
                        {
                            // On machines without desks, the location and desk are cleared to 0
                            // before saving, so values from a previous invoice are not carried
                            // over.
                            shodKeForshandeDakhelInvoiceRa = true;
                            my_SpeedInvoiceDATA.LocationId = 0;
                            my_SpeedInvoiceDATA.DeskNumber = 0;
                            SpeedInvoiceSabt(1);
                        }
                    }
                    else
                    {
                        // BiroonBar invoices are saved without touching LocationId or DeskNumber.
                        shodKeForshandeDakhelInvoiceRa = true;
                        SpeedInvoiceSabt(1);
                    }
                    // Three independent messages can follow a save. Each has its own condition, so
                    // a customer may receive none, one, two or all three.
                    if (shodKeForshandeDakhelInvoiceRa == true)
                    {
                       

                        #region ارسال پیامک




                        // اطلاع رسانی خرید نسیه به مشتری -------------------------------------------------------------
                        if (nesieh > 0)
                        {
                            // The detailed payment message needs all of the following: a positive
                            // nesieh amount, the customer's SendSms flag, and a non-empty mobile,
                            // which may come from the dialog above.
                            if (sendSMS == true && theCustomer.OfficeMobile != "")
                            {
                                // The total is cash + nesieh + pos, formatted with N0, which gives
                                // group separators and no decimals. For example, cash 50000,
                                // nesieh 30000 and pos 20000 give 100,000 (with the current
                                // culture's separator), followed by the UnitMali unit text.
                                string message = @"فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", (cash + nesieh + pos)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                #region جزئیات

                                // Each part is appended only when it is positive. For example,
                                // cash 0, nesieh 30000 and pos 20000 list only the nesieh and card
                                // parts. The card part ends with the bank combo box text.
                                message += "جزئیات دریافت مبلغ فاکتور به شرح :";

                                if (cash > 0)
                                {
                                    message += string.Format("{0:N0}", (cash)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                }
                                if (nesieh > 0)
                                {
                                    message += string.Format("{0:N0}", (nesieh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                }
                                // The Bon amount is listed here even though it is not part of the
                                // total above.
                                if (fewBon > 0)
                                {
                                    message += string.Format("{0:N0}", (fewBon)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + "  بُن ";
                                }
                                if (pos > 0)
                                {
                                    message += string.Format("{0:N0}", (pos)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت  به حساب " + comboBox_CartBank.Text;
                                }

                                // The discount is read from its control now, after the save call,
                                // not from the values captured at the start. Its line is added
                                // only when it is positive.
                                if (System.Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
                                {
                                    message += " و مبلغ " + string.Format("{0:N0}", (System.Convert.ToDecimal(numericEditBox_Discount.Value))) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                }
                                message += "می باشد. ";
                                #endregion جزئیات
                                // The date is added in Shamsi form from MiladiToShamsi applied to
                                // the current time.
                                message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now);

                                // The third argument is true for this detailed message and false
                                // for the after-save message below.
                                SendSMSToOneCustomerFromSpeed(theCustomer, message, true);
                            }
                        }

                        //------------------- ارسال پیامک بیرون بر
                        if (isOuterInvoice && theCustomer.OfficeMobile != "")
                        {
                            // The outer-invoice message needs the global SendSMS setting to be on.
                            // NahveErsalSMS must equal 1, and InvoiceOuterSMS must be on. Any
                            // other NahveErsalSMS value skips the message.
                            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
                            {
                                if (m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
                                {
                                    if (m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS") == true)
                                    {
                                        // This branch starts the message with the customer's full
                                        // name on its own line. The 'S' and 'R' branches put a
                                        // greeting line before the name.
                                        string message = theCustomer.FullName + "\n";
                                        message += "فاکتور بیرون بر فروش با مبلغ کل " + string.Format("{0:N0}", (cash + nesieh + pos))
                                             + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ارسال شد . ";
                                        message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                                        message += "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                                        message += "با تشکر از خرید شما \n" + m_SoftwareSettingDA.GetStringByName("MyName");



                                        // This message is not sent through a send helper. It is
                                        // written as an SMSCenter record with SendSMS set to false
                                        // and stamped with the current user, the customer and the
                                        // mobile number.
                                        SMSCenterDATA theSMSCenterDATA = new SMSCenterDATA();
                                        theSMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                                        theSMSCenterDATA.Number = theCustomer.OfficeMobile;
                                        theSMSCenterDATA.Message = message;
                                        theSMSCenterDATA.SendSMS = false;
                                        // Today's date is turned into its Shamsi string and then
                                        // converted back. So InsertDate is derived from that date
                                        // text, not taken directly from DateTime.Now, while
                                        // InsertTime gets the long time string separately.
                                        string datePersian = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        theSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(datePersian);
                                        theSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                        theSMSCenterDATA.CustomerId = theCustomer.CustomerId;

                                        // One record is inserted per saved outer invoice. A
                                        // failure here comes after the invoice is saved and after
                                        // the earlier messages.
                                        m_SMSCenterDA.Insert(theSMSCenterDATA);
                                    }
                                }
                            }
                        }




                        // The after-save message depends only on the global setting read at the
                        // start and on a non-empty mobile. It ignores the customer's SendSms flag
                        // and the nesieh amount.
                        if (sendSmsAfterSabt == true && theCustomer.OfficeMobile != "")
                        {
                            string message = @"فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", (cash + nesieh + pos)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                            message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                            message += "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                            message += "با تشکر از خرید شما";
                            // The false argument separates this short total-and-thanks message
                            // from the detailed one sent with true.
                            SendSMSToOneCustomerFromSpeed(theCustomer, message, false);
                        }
                        #endregion ارسال پیامک
                    }

                    // The toolstrip number box and its label are hidden after every pass through
                    // this branch, whether or not the save ran.
                    toolStripTextBox1.Visible = false;
                    toolStripLabel1.Visible = false;

                    // When a default customer is configured, the form is prepared for the next
                    // invoice by selecting that customer and refilling its details.
                    if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") == true)
                    {
                        // The configured id is assigned to the combo box. The null check after it
                        // covers the case where the combo box ends up with no selected value.
                        comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                        if (comboBox_Customer.SelectedValue != null)
                        {
                            // The customer is fetched again from the data layer. A null result
                            // shows a message that another user deleted the account, then returns
                            // before the balance and discount fields are touched.
                            CustomerData theCustomer2 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                            if (theCustomer2 == null)
                            {
                                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }

                            // The sign of the balance picks the label text and the box shows its
                            // absolute value. For example, -12500 gives the second label text and
                            // the box shows 12500, while 0 clears the label.
                            decimal mandehCustomer = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomer2.CustomerId);
                            if (mandehCustomer == 0)
                            {
                                label_BedBesMandehHesab.Text = "";
                            }
                            if (mandehCustomer > 0)
                            {
                                label_BedBesMandehHesab.Text = "بدهكار";
                            }
                            if (mandehCustomer < 0)
                            {
                                label_BedBesMandehHesab.Text = "بستانكار";
                            }
                            numericEditBox_MandehHesab.Value = Math.Abs(mandehCustomer);

                            textBox_CustomerCode.Text = theCustomer2.CustomerCode;
                            textBox_Address.Text = theCustomer2.Address;
                            textBox_OfficeTel.Text = theCustomer2.OfficeTel;
                            textBox_OfficeMobile.Text = theCustomer2.OfficeMobile;

                            // The default customer now becomes the invoice's customer, so a next
                            // save starts from it unless the user picks another.
                            my_SpeedInvoiceDATA.theCustomer = theCustomer2;
                            AdjustmentDA adjustmentDA = new AdjustmentDA();
                            // The discount rule comes from the adjustment whose id is stored in
                            // the ForiTakhfifAdjustmentId setting. If no such adjustment exists,
                            // both discount inputs are disabled and the amount is zeroed.
                            AdjustmentDATA theDiscountAdjustment = adjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                            if (theDiscountAdjustment != null)
                            {
                                DiscountIsByPercent = theDiscountAdjustment.IsPercent;
                                // DiscountIsByPercent is a form-level flag set from the
                                // adjustment. The percent path fills the percent text box, and the
                                // amount path fills the discount amount box.
                                if (DiscountIsByPercent == true)
                                {
                                    if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                                    {
                                        // A customer's own positive TakhfifPersent takes priority
                                        // over the adjustment's base value.
                                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                                    }
                                    else
                                    {
                                        // The base value is multiplied by 100 before it is shown.
                                        // For example, a BaseValue of 0.05 is shown as 5, after
                                        // FixedMyNumber formats it.
                                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((theDiscountAdjustment.BaseValue * 100).ToString());
                                    }
                                }
                                else
                                {
                                    // For an amount-based adjustment, the base value is copied
                                    // directly into the discount amount, with no scaling.
                                    numericEditBox_Discount.Value = theDiscountAdjustment.BaseValue;
                                }
                            }
                            else
                            {
                                textBox_DiscountDarsad.Enabled = false;
                                numericEditBox_Discount.Enabled = false;
                                numericEditBox_Discount.Value = 0;
                            }
                            // The per-machine ForiTakhfif setting can lock both discount inputs,
                            // even after they were filled above. The values set above stay in
                            // place; only editing is disabled.
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") == false)
                            {
                                textBox_DiscountDarsad.Enabled = false;
                                numericEditBox_Discount.Enabled = false;
                            }
                        }
                    }




                }
                else if (mych == 'S')
                {
                    // This branch repeats the customer and message steps of 'D' on
                    // my_SpeedInvoiceDATA, but it has no desk dialog and no BiroonBar distinction
                    // before saving.
                    bool isOuterInvoice = checkBox_BiroonBar.Checked;
                    my_SpeedInvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);

                    my_SpeedInvoiceDATA.StartDate = DateTime.Now;
                    my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();

                    theCustomer = my_SpeedInvoiceDATA.theCustomer;
                    useTankYou = theCustomer.UseSMSTankYou;
                    sendSMS = theCustomer.SendSms;

                    // The NoNesieh check works as in 'D' and returns before any save or message.
                    bool shodKeForshandeDakhelInvoiceRa = false;
                    if (theCustomer.NoNesieh == true && System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی ! \n به این طرف حساب نمیتوانید نسیه بدهید ", " ", "تائید");
                        return;
                    }
                    // The mobile is taken from the customer or requested through the dialog,
                    // exactly as in 'D'. The result feeds the thank-you message and every later
                    // OfficeMobile check.
                    CustomerMobile = theCustomer.OfficeMobile;
                    if (CustomerMobile == "" && m_SoftwareSettingDA.GetBoolByName("RequestMobile") == true)
                    {
                        RequestMobileForm myForm = new RequestMobileForm();
                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA = myForm.My_SpeedInvoiceMobileDATA;
                            CustomerMobile = my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                            theCustomer.OfficeMobile = CustomerMobile;
                        }
                    }

                    // As in 'D', the thank-you message is sent before the save call.
                    if (useTankYou == true && CustomerMobile != "")
                    {
                        string tankYouMessage = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                        if (tankYouMessage.Trim() != "")
                        {
                            SendSMSTankYouToOneMobileSpeedInvoice(CustomerMobile, tankYouMessage, theCustomer.CustomerId);
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                        }
                    }

                    // The flag is set without any condition here. So in this branch the after-save
                    // messages always run once SpeedInvoiceSabt returns.
                    shodKeForshandeDakhelInvoiceRa = true;

                    // The save runs with no desk, location or guest changes, so these fields keep
                    // whatever my_SpeedInvoiceDATA already holds.
                    SpeedInvoiceSabt(1);
                    if (shodKeForshandeDakhelInvoiceRa == true)
                    {



                        #region ارسال پیامک




                        // اطلاع رسانی خرید نسیه به مشتری -------------------------------------------------------------
                        if (nesieh > 0)
                        {
                            if (sendSMS == true && theCustomer.OfficeMobile != "")
                            {
                                string message = @"فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", (cash + nesieh + pos)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                #region جزئیات

                                message += "جزئیات دریافت مبلغ فاکتور به شرح :";

                                if (cash > 0)
                                {
                                    message += string.Format("{0:N0}", (cash)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                }
                                if (nesieh > 0)
                                {
                                    message += string.Format("{0:N0}", (nesieh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                }
                                if (fewBon > 0)
                                {
                                    // The Bon line here uses slightly different wording from the
                                    // 'D' and 'R' branches. The amount and unit are formatted the
                                    // same way.
                                    message += string.Format("{0:N0}", (fewBon)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + "  پرداخت بُن ";
                                }
                                if (pos > 0)
                                {
                                    message += string.Format("{0:N0}", (pos)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت  به حساب " + comboBox_CartBank.Text;
                                }

                                if (System.Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
                                {
                                    message += " و مبلغ " + string.Format("{0:N0}", (System.Convert.ToDecimal(numericEditBox_Discount.Value))) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                }
                                message += "می باشد. ";
                                #endregion جزئیات
                                message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now);

                                SendSMSToOneCustomerFromSpeed(theCustomer, message, true);
                            }
                        }

                        if (isOuterInvoice && theCustomer.OfficeMobile != "")
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
                            {
                                if (m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
                                {
                                    if (m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS") == true)
                                    {
                                        // This branch starts the outer-invoice message with a
                                        // greeting line before the full name. The rest of the text
                                        // and the SMSCenter record match 'D'.
                                        string message = "مشترک گرامی : \n" + theCustomer.FullName + "\n";
                                        message += "فاکتور بیرون بر فروش با مبلغ کل " + string.Format("{0:N0}", (cash + nesieh + pos))
                                             + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ارسال شد . ";
                                        message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                                        message += "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                                        message += "با تشکر از خرید شما \n" + m_SoftwareSettingDA.GetStringByName("MyName");



                                        SMSCenterDATA theSMSCenterDATA = new SMSCenterDATA();
                                        theSMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                                        theSMSCenterDATA.Number = theCustomer.OfficeMobile;
                                        theSMSCenterDATA.Message = message;
                                        theSMSCenterDATA.SendSMS = false;
                                        string datePersian = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        theSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(datePersian);
                                        theSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                        theSMSCenterDATA.CustomerId = theCustomer.CustomerId;

                                        m_SMSCenterDA.Insert(theSMSCenterDATA);
                                    }
                                }
                            }
                        }

                        // The after-save message depends only on the global setting and a
                        // non-empty mobile, as in 'D'.
                        if (sendSmsAfterSabt == true && theCustomer.OfficeMobile != "")
                        {
                            string message = @"فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", (cash + nesieh + pos)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                            message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                            message += "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                            message += "با تشکر از خرید شما";
                            SendSMSToOneCustomerFromSpeed(theCustomer, message, false);
                        }
                        #endregion ارسال پیامک
                    }

                    // After saving, only the toolstrip controls are hidden here. The invoice
                    // number text box is not refilled, which differs from 'R'.
                    toolStripTextBox1.Visible = false;
                    toolStripLabel1.Visible = false;

                    // The reset to the default customer, the balance display and the discount
                    // setup repeat 'D' step by step.
                    if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") == true)
                    {
                        comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                        if (comboBox_Customer.SelectedValue != null)
                        {
                            CustomerData theCustomer2 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                            if (theCustomer2 == null)
                            {
                                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }

                            decimal mandehCustomer = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomer2.CustomerId);
                            if (mandehCustomer == 0)
                            {
                                label_BedBesMandehHesab.Text = "";
                            }
                            if (mandehCustomer > 0)
                            {
                                label_BedBesMandehHesab.Text = "بدهكار";
                            }
                            if (mandehCustomer < 0)
                            {
                                label_BedBesMandehHesab.Text = "بستانكار";
                            }
                            numericEditBox_MandehHesab.Value = Math.Abs(mandehCustomer);

                            textBox_CustomerCode.Text = theCustomer2.CustomerCode;
                            textBox_Address.Text = theCustomer2.Address;
                            textBox_OfficeTel.Text = theCustomer2.OfficeTel;
                            textBox_OfficeMobile.Text = theCustomer2.OfficeMobile;

                            my_SpeedInvoiceDATA.theCustomer = theCustomer2;
                            AdjustmentDA adjustmentDA = new AdjustmentDA();
                            AdjustmentDATA theDiscountAdjustment = adjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                            if (theDiscountAdjustment != null)
                            {
                                DiscountIsByPercent = theDiscountAdjustment.IsPercent;
                                if (DiscountIsByPercent == true)
                                {
                                    if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                                    {
                                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                                    }
                                    else
                                    {
                                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((theDiscountAdjustment.BaseValue * 100).ToString());
                                    }
                                }
                                else
                                {
                                    numericEditBox_Discount.Value = theDiscountAdjustment.BaseValue;
                                }
                            }
                            else
                            {
                                textBox_DiscountDarsad.Enabled = false;
                                numericEditBox_Discount.Enabled = false;
                                numericEditBox_Discount.Value = 0;
                            }
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") == false)
                            {
                                textBox_DiscountDarsad.Enabled = false;
                                numericEditBox_Discount.Enabled = false;
                            }
                        }
                    }




                }
                else if (mych == 'R')
                {
                    // This branch works on my_InvoiceDATA and saves through InvoiceSabt. It does
                    // not stamp start date or time and does not offer the mobile-request dialog.
                    bool isOuterInvoice = checkBox_BiroonBar.Checked;
                    // The customer is loaded onto my_InvoiceDATA. theCustomer points to that same
                    // object, so the messages below read its fields.
                    my_InvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);

                    theCustomer = my_InvoiceDATA.theCustomer;
                    useTankYou = theCustomer.UseSMSTankYou;
                    sendSMS = theCustomer.SendSms;

                    // As in 'D', this flag stays false only when the desk dialog is shown and
                    // cancelled.
                    bool shodKeForshandeDakhelInvoiceRa = false;
                    if (theCustomer.NoNesieh == true && System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی ! \n به این طرف حساب نمیتوانید نسیه بدهید ", " ", "تائید");
                        return;
                    }
                    // Without the mobile-request dialog, CustomerMobile is exactly the customer's
                    // stored OfficeMobile. An empty value skips the thank-you message and every
                    // later mobile-based message.
                    CustomerMobile = theCustomer.OfficeMobile;
                    if (useTankYou == true && CustomerMobile != "")
                    {
                        string tankYouMessage = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                        if (tankYouMessage.Trim() != "")
                        {
                            SendSMSTankYouToOneMobileSpeedInvoice(CustomerMobile, tankYouMessage, theCustomer.CustomerId);
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                        }
                    }
                    // Inside this branch mych is already 'R', so only the BiroonBar checkbox
                    // decides whether the desk logic runs.
                    if (mych == 'R' && checkBox_BiroonBar.Checked == false)
                    {
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk") == true)
                        {
                            // The desk dialog is seeded from my_InvoiceDATA and writes its results
                            // back there. It follows the same steps as the 'D' branch but on the
                            // other invoice object.
                            DeskNumberForm myForm = new DeskNumberForm(my_InvoiceDATA.LocationId, my_InvoiceDATA.DeskNumber, my_InvoiceDATA.FewGuest);
                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                shodKeForshandeDakhelInvoiceRa = true;
                                my_InvoiceDATA.DeskNumber = myForm.myDeskNumber;
                                my_InvoiceDATA.LocationId = myForm.myLocationId;
                                my_InvoiceDATA.FewGuest = myForm.FewGuest;

                                Telbelor.DA.RestInvoiceLocationDA locationDA = new Telbelor.DA.RestInvoiceLocationDA();
                                my_InvoiceDATA.TheLocation = locationDA.GetById(my_InvoiceDATA.LocationId);


                                InvoiceSabt(1);
                            }
                        }
                        else
                        {
                            // Without desks on this machine, location and desk are zeroed and the
                            // invoice is saved at once.
                            shodKeForshandeDakhelInvoiceRa = true;
                            my_InvoiceDATA.LocationId = 0;
                            my_InvoiceDATA.DeskNumber = 0;
                            InvoiceSabt(1);
                        }
                    }
                    else
                    {
                        // BiroonBar invoices are saved directly and keep their existing location
                        // and desk values.
                        shodKeForshandeDakhelInvoiceRa = true;
                        InvoiceSabt(1);
                    }
                    // This message region has the same three independent conditions as in 'D'. All
                    // messages use the amounts captured before InvoiceSabt.
                    if (shodKeForshandeDakhelInvoiceRa == true)
                    {
                        #region ارسال پیامک
                        if (nesieh > 0)
                        {
                            if (sendSMS == true && theCustomer.OfficeMobile != "")
                            {
                                // The detailed message uses the same total and per-part rules as
                                // in 'D'. For example, cash 0 with nesieh 40000 lists only the
                                // nesieh part, under a total of 40,000.
                                string message = @"فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", (cash + nesieh + pos)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                #region جزئیات

                                message += "جزئیات دریافت مبلغ فاکتور به شرح :";

                                if (cash > 0)
                                {
                                    message += string.Format("{0:N0}", (cash)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                }
                                if (nesieh > 0)
                                {
                                    message += string.Format("{0:N0}", (nesieh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                }
                                if (fewBon > 0)
                                {
                                    message += string.Format("{0:N0}", (fewBon)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + "  بُن ";
                                }
                                if (pos > 0)
                                {
                                    message += string.Format("{0:N0}", (pos)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت  به حساب " + comboBox_CartBank.Text;
                                }

                                if (System.Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
                                {
                                    message += " و مبلغ " + string.Format("{0:N0}", (System.Convert.ToDecimal(numericEditBox_Discount.Value))) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                }
                                message += "می باشد. ";
                                #endregion جزئیات
                                message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now);

                                SendSMSToOneCustomerFromSpeed(theCustomer, message, true);
                            }
                        }

                        //------------------- ارسال پیامک بیرون بر
                        if (isOuterInvoice && theCustomer.OfficeMobile != "")
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
                            {
                                if (m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
                                {
                                    if (m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS") == true)
                                    {
                                        // As in 'S', the outer-invoice record starts with a
                                        // greeting line and is queued in SMSCenter with SendSMS
                                        // false.
                                        string message = "مشترک گرامی : \n" + theCustomer.FullName + "\n";
                                        message += "فاکتور بیرون بر فروش با مبلغ کل " + string.Format("{0:N0}", (cash + nesieh + pos))
                                             + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ارسال شد . ";
                                        message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                                        message += "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                                        message += "با تشکر از خرید شما \n" + m_SoftwareSettingDA.GetStringByName("MyName");



                                        SMSCenterDATA theSMSCenterDATA = new SMSCenterDATA();
                                        theSMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                                        theSMSCenterDATA.Number = theCustomer.OfficeMobile;
                                        theSMSCenterDATA.Message = message;
                                        theSMSCenterDATA.SendSMS = false;
                                        string datePersian = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        theSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(datePersian);
                                        theSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                        theSMSCenterDATA.CustomerId = theCustomer.CustomerId;

                                        m_SMSCenterDA.Insert(theSMSCenterDATA);
                                    }
                                }
                            }
                        }


                        // The after-save message depends only on the global setting and a
                        // non-empty mobile.
                        if (sendSmsAfterSabt == true && theCustomer.OfficeMobile != "")
                        {
                            string message = @"فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", (cash + nesieh + pos)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                            message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                            message += "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                            message += "با تشکر از خرید شما";
                            SendSMSToOneCustomerFromSpeed(theCustomer, message, false);
                        }
                        #endregion ارسال پیامک
                    }

                    toolStripTextBox1.Visible = false;
                    toolStripLabel1.Visible = false;
                    // After hiding the toolstrip controls, this branch fills the invoice number
                    // box with MaxInvoiceNumber for the current mych value. The number is computed
                    // after InvoiceSabt has run.
                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(mych).ToString();

                    // The reset to the default customer here refills only the balance and contact
                    // fields. Unlike 'D' and 'S', it does not set the customer on the invoice
                    // object or load the discount adjustment.
                    if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") == true)
                    {
                        comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                        if (comboBox_Customer.SelectedValue != null)
                        {
                            CustomerData theCustomer2 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                            if (theCustomer2 == null)
                            {
                                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }

                            decimal mandehCustomer = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomer2.CustomerId);
                            if (mandehCustomer == 0)
                            {
                                label_BedBesMandehHesab.Text = "";
                            }
                            if (mandehCustomer > 0)
                            {
                                label_BedBesMandehHesab.Text = "بدهكار";
                            }
                            if (mandehCustomer < 0)
                            {
                                label_BedBesMandehHesab.Text = "بستانكار";
                            }
                            numericEditBox_MandehHesab.Value = Math.Abs(mandehCustomer);

                            textBox_CustomerCode.Text = theCustomer2.CustomerCode;
                            textBox_Address.Text = theCustomer2.Address;
                            textBox_OfficeTel.Text = theCustomer2.OfficeTel;
                            // After this, my_InvoiceDATA still holds the customer used for the
                            // saved invoice.
                            textBox_OfficeMobile.Text = theCustomer2.OfficeMobile;

                        }
                    }



                }
            }
            else
            {
                // When no customer is selected, nothing is validated further, saved or sent; only
                // this prompt is shown.
                MessageBox.Show("لطفا یک طرف حساب انتخاب نمایید");
            }
        }
    }
}
