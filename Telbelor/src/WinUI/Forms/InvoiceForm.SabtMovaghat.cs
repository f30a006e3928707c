/*
 * Handles several menu actions of the invoice form. Two save paths exist: one saves with code 1
 * and then sends SMS messages, and the other saves with code 2 and refreshes the panel. Further
 * actions load a stored invoice back into the grid and totals, and store the print-count and
 * printer choices. The save paths read the customer combo box and use my_InvoiceDATA when mych is
 * 'R' and my_SpeedInvoiceDATA otherwise; they may fill table and location through DeskNumberForm,
 * then call InvoiceSabt or SpeedInvoiceSabt, and afterwards reset the form to the configured
 * default customer and its balance. RestoreFromOld replaces my_SpeedInvoiceDATA and mych and
 * clears NewMode, so a later save opens DeskNumberForm prefilled with the loaded table. Settings
 * come from DA objects keyed by name, some of them per machine through the lowercased host name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Net;
using Commander;
using System.Drawing.Printing;
using System.Printing;
using System.Xml.Serialization;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.Model.Data;
using Telbelor.DA;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.Model.DTO;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource  ;

using System.ServiceProcess;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Saves the current invoice through SpeedInvoiceSabt(1) for the selected customer. It then
        /// sends the invoice SMS and the thank-you SMS when they are enabled, and resets the
        /// customer fields to the configured default. Returning early at any check before the save
        /// leaves nothing saved and no SMS sent.
        /// </summary>
        private void SabtForiFaghatFactorNoKitchen()
        {
            // Cleared on each call so that a mobile from an earlier invoice is not reused when the
            // current customer has none.
            CustomerMobile = "";

            bool SendThankYouSms;

            bool SendSmsUserSetting;

            // Both amounts are read before saving and are the only figures summed for the total in
            // the SMS below; the discount is read from its box later, at message time.
            decimal CreditValue = Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
            decimal CashBonCardValue = Convert.ToDecimal(numericEditBox_Naghd.Value);

            // With no customer selected, only a message is shown in the else branch and nothing is
            // saved.
            if (comboBox_Customer.SelectedValue != null)
            {

                my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);

                // The customer record is loaded from the store so its SMS flags, NoNesieh flag and
                // mobile come from the stored values.
                my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);

                CustomerMobile = my_SpeedInvoiceDATA.theCustomer.OfficeMobile;

                SendThankYouSms = my_SpeedInvoiceDATA.theCustomer.UseSMSTankYou;

                SendSmsUserSetting = my_SpeedInvoiceDATA.theCustomer.SendSms;

                // A customer with NoNesieh set may not receive any amount in
                // numericEditBox_Nesiyeh; a value above zero stops the save with a warning, while
                // zero passes.
                if (my_SpeedInvoiceDATA.theCustomer.NoNesieh && Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی ! \n به این طرف حساب نمیتوانید نسیه بدهید ", " ", "تائید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                // Table selection happens only when mych is 'D' and checkBox_BiroonBar is
                // unchecked; every other case saves directly in the final else.
                if (mych == 'D' && !checkBox_BiroonBar.Checked)
                {
                    // UseDesk is a per-machine setting looked up by the trimmed, lowercased host
                    // name, so two stations can behave differently.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
                    {
                        // A new invoice opens an empty DeskNumberForm; an invoice that is not new
                        // passes its current location, desk and guest count so the dialog starts
                        // from them.
                        if (NewMode)
                        {
                            DeskNumberForm myform = new DeskNumberForm();

                            // Cancelling the dialog returns at once: the invoice is not saved and
                            // no SMS is sent.
                            if (myform.ShowDialog() == DialogResult.OK)
                            {
                                my_SpeedInvoiceDATA.DeskNumber = myform.myDeskNumber;

                                my_SpeedInvoiceDATA.LocationId = myform.myLocationId;


                                // TheLocation is reloaded from the chosen LocationId so the object
                                // matches the id before SpeedInvoiceSabt runs.
                                Telbelor.DA.RestInvoiceLocationDA LocDA = new Telbelor.DA.RestInvoiceLocationDA();
                                my_SpeedInvoiceDATA.TheLocation = LocDA.GetById(my_SpeedInvoiceDATA.LocationId);


                                SpeedInvoiceSabt(1);
                            }
                            else
                                return;
                        }
                        else
                        {
                            // This prefilled branch is taken after RestoreFromOld has loaded an
                            // invoice and cleared NewMode.
                            DeskNumberForm myform = new DeskNumberForm(my_SpeedInvoiceDATA.LocationId,
                                               my_SpeedInvoiceDATA.DeskNumber, my_SpeedInvoiceDATA.FewGuest);
                            if (myform.ShowDialog() == DialogResult.OK)
                            {
                                my_SpeedInvoiceDATA.DeskNumber = myform.myDeskNumber;

                                my_SpeedInvoiceDATA.LocationId = myform.myLocationId;


                                Telbelor.DA.RestInvoiceLocationDA LocDA = new Telbelor.DA.RestInvoiceLocationDA();
                                my_SpeedInvoiceDATA.TheLocation = LocDA.GetById(my_SpeedInvoiceDATA.LocationId);

                                SpeedInvoiceSabt(1);

                            }
                            else
                                return;
                        }
                    }
                    else
                    {
                        // When the machine does not use desks, location and desk are both set to
                        // zero before saving.
                        my_SpeedInvoiceDATA.LocationId = 0;
                        my_SpeedInvoiceDATA.DeskNumber = 0;


                        SpeedInvoiceSabt(1);
                    }
                }
                else
                {
                    SpeedInvoiceSabt(1);
                }


                // The invoice SMS goes out only when the customer's SendSms flag is set and a
                // mobile was found; a number typed into the mobile prompt further down cannot
                // reach this SMS because this check runs first.
                if (SendSmsUserSetting && CustomerMobile != "")
                {
                    string Msg;
                    // Worked example: cash 80000 and credit 20000 give a stated total of 100000,
                    // followed by a cash part of 80000 and a credit part of 20000. A part equal to
                    // zero is left out, and the unit text is fetched again from the print settings
                    // for each part.
                    Msg = "فاکتور فروش با مبلغ کل " + (CashBonCardValue + CreditValue).ToString() + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                    Msg += "جزئیات دریافت مبلغ فاکتور به شرح :";
                    if (CashBonCardValue > 0)
                        Msg += CashBonCardValue.ToString() + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                    if (CreditValue > 0)
                        Msg += CreditValue.ToString() + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                    // The discount part is added only when the discount box holds more than zero,
                    // and it is read at this point, after the save, rather than captured at the
                    // start.
                    if (Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
                        Msg += " و مبلغ " + Convert.ToDecimal(numericEditBox_Discount.Value).ToString() + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";

                    Msg += "می باشد. ";



                    // The customer is loaded again from the store for the send call instead of
                    // reusing theCustomer.
                    SendSMSToOneCustomerFromSpeed(m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId), Msg, true);
                }


                // When the customer has no mobile and RequestMobile is on, the user is asked for
                // one; the result is attached to my_SpeedInvoiceDATA after SpeedInvoiceSabt has
                // already run and serves the thank-you SMS below.
                if (CustomerMobile == "" && m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
                {
                    RequestMobileForm myform = new RequestMobileForm();
                    if (myform.ShowDialog() == DialogResult.OK)
                    {
                        my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA = myform.My_SpeedInvoiceMobileDATA;
                        CustomerMobile = my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                    }
                }

                // Both conditions are checked after the mobile prompt, so a number typed there can
                // receive the thank-you text.
                if (SendThankYouSms && CustomerMobile != "")
                {
                    string Matn = m_SoftwareSettingDA.GetStringByName("SMSTankYou");

                    // An empty or whitespace-only template sends nothing and tells the user to set
                    // it in the software settings form.
                    if (Matn.Trim() != "")
                    {

                        SendSMSTankYouToOneMobileSpeedInvoice(CustomerMobile, Matn, my_SpeedInvoiceDATA.CustomerId);
                    }
                    else
                        MessageBox.Show("کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");

                }

                // Both toolbar items are hidden after every save that reaches this point.
                toolStripTextBox1.Visible = false;
                toolStripLabel1.Visible = false;


                // When IsDefaultCustIdForFac is on, the combo is set back to the default customer
                // id and that customer's details are shown for the next invoice.
                if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
                {
                    comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    if (comboBox_Customer.SelectedValue != null)
                    {
                        CustomerData Cust = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                        // The default customer may have been deleted from another station; the
                        // method then stops with a message and the detail boxes keep their old
                        // text.
                        if (Cust == null)
                        {
                            MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        // The sign of the balance selects the label: positive gives one word,
                        // negative the other, and zero clears it. The box shows the magnitude, so
                        // -5000 shows 5000 with the second word.
                        decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(Cust.CustomerId);

                        if (MandehHesab == 0)
                            label_BedBesMandehHesab.Text = "";
                        if (MandehHesab > 0)
                            label_BedBesMandehHesab.Text = "بدهكار";
                        if (MandehHesab < 0)
                            label_BedBesMandehHesab.Text = "بستانكار";

                        numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);

                        textBox_CustomerCode.Text = Cust.CustomerCode;
                        textBox_Address.Text = Cust.Address;
                        textBox_OfficeTel.Text = Cust.OfficeTel;
                        textBox_OfficeMobile.Text = Cust.OfficeMobile;
                    }
                }
            }
            else
            {
                MessageBox.Show("لطفا یک طرف حساب انتخاب نمایید");
            }


        }

        private void ذخيرهفوريToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SabtFori();
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Saves the open invoice with code 2 and refreshes the panel. When mych is 'R' it uses
        /// my_InvoiceDATA with InvoiceSabt; for every other value it uses my_SpeedInvoiceDATA with
        /// SpeedInvoiceSabt. Each branch then resets the form to the default customer.
        /// </summary>
        private void SabtMovaghat()
        {

            if (comboBox_Customer.SelectedValue != null)
            {
                if (mych == 'R')
                {
                    my_InvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                    // Customer id and record are copied onto the invoice object first, so they are
                    // in place when InvoiceSabt runs.
                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);

                    // For 'R' invoices marked takeaway the table dialog is skipped and the draft
                    // is saved directly.
                    if (mych == 'R' && !checkBox_BiroonBar.Checked)
                    {
                        // Per-machine UseDesk decides whether the table dialog appears; it always
                        // opens prefilled with the invoice's current location, desk and guest
                        // count.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
                        {
                            DeskNumberForm myform = new DeskNumberForm(my_InvoiceDATA.LocationId,
                                                my_InvoiceDATA.DeskNumber, my_InvoiceDATA.FewGuest);
                            // If the dialog is cancelled, nothing is saved and the panel is not
                            // refreshed, but the toolbar and default-customer reset below still
                            // run.
                            if (myform.ShowDialog() == DialogResult.OK)
                            {
                                my_InvoiceDATA.DeskNumber = myform.myDeskNumber;

                                my_InvoiceDATA.LocationId = myform.myLocationId;

                                my_InvoiceDATA.FewGuest = myform.FewGuest;

                                Telbelor.DA.RestInvoiceLocationDA LocDA = new Telbelor.DA.RestInvoiceLocationDA();
                                my_InvoiceDATA.TheLocation = LocDA.GetById(my_InvoiceDATA.LocationId);


                                InvoiceSabt(2);

                                RefreshPanelMovaghat();
                            }
                        }
                        else
                        {
                            // Without desks only DeskNumber is reset to zero; LocationId and
                            // FewGuest keep their current values.
                            my_InvoiceDATA.DeskNumber = 0;
                            InvoiceSabt(2);
                            RefreshPanelMovaghat();
                        }
                    }
                    else
                    {
                        InvoiceSabt(2);
                        RefreshPanelMovaghat();
                    }


                    toolStripTextBox1.Visible = false;
                    toolStripLabel1.Visible = false;


                    // The text box receives MaxInvoiceNumber for mych even though it has just been
                    // hidden.
                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(mych).ToString();

                    // Same default-customer reset as after the code-1 save; a deleted default
                    // customer stops the method with a message.
                    if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
                    {
                        comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                        if (comboBox_Customer.SelectedValue != null)
                        {
                            CustomerData Cust = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                            if (Cust == null)
                            {
                                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }
                            decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(Cust.CustomerId);

                            if (MandehHesab == 0)
                                label_BedBesMandehHesab.Text = "";
                            if (MandehHesab > 0)
                                label_BedBesMandehHesab.Text = "بدهكار";
                            if (MandehHesab < 0)
                                label_BedBesMandehHesab.Text = "بستانكار";

                            numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);

                            textBox_CustomerCode.Text = Cust.CustomerCode;
                            textBox_Address.Text = Cust.Address;
                            textBox_OfficeTel.Text = Cust.OfficeTel;
                            textBox_OfficeMobile.Text = Cust.OfficeMobile;
                        }
                    }
                }
                else
                {

                    // Every mych other than 'R' goes through my_SpeedInvoiceDATA; the desk dialog
                    // is offered only for 'D' without checkBox_BiroonBar.
                    my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);
                    if (mych == 'D' && !checkBox_BiroonBar.Checked)
                    {
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
                        {
                            DeskNumberForm myform = new DeskNumberForm(my_SpeedInvoiceDATA.LocationId,
                                           my_SpeedInvoiceDATA.DeskNumber, my_SpeedInvoiceDATA.FewGuest);
                            if (myform.ShowDialog() == DialogResult.OK)
                            {
                                my_SpeedInvoiceDATA.DeskNumber = myform.myDeskNumber;

                                my_SpeedInvoiceDATA.LocationId = myform.myLocationId;

                                my_SpeedInvoiceDATA.FewGuest = myform.FewGuest;

                                Telbelor.DA.RestInvoiceLocationDA LocDA = new Telbelor.DA.RestInvoiceLocationDA();
                                my_SpeedInvoiceDATA.TheLocation = LocDA.GetById(my_SpeedInvoiceDATA.LocationId);

                                SpeedInvoiceSabt(2);

                                int _detailCount = 0;

                                // In each branch here, SpeedInvoiceSabt(2) is followed by
                                // Update_Editting with false and then the panel refresh, always in
                                // that order.
                                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _detailCount);

                                RefreshPanelMovaghat();
                            }
                        }
                        else
                        {
                            // Without desks only DeskNumber is zeroed before the save.
                            my_SpeedInvoiceDATA.DeskNumber = 0;

                            SpeedInvoiceSabt(2);


                            int _detailCount = 0;

                            m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _detailCount);

                            RefreshPanelMovaghat();
                        }
                    }
                    else
                    {
                        SpeedInvoiceSabt(2);

                        int _detailCount = 0;

                        m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _detailCount);

                        RefreshPanelMovaghat();

                    }


                    toolStripTextBox1.Visible = false;
                    toolStripLabel1.Visible = false;


                    if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
                    {
                        comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                        if (comboBox_Customer.SelectedValue != null)
                        {
                            CustomerData Cust = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                            if (Cust == null)
                            {
                                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }
                            decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(Cust.CustomerId);

                            if (MandehHesab == 0)
                                label_BedBesMandehHesab.Text = "";
                            if (MandehHesab > 0)
                                label_BedBesMandehHesab.Text = "بدهكار";
                            if (MandehHesab < 0)
                                label_BedBesMandehHesab.Text = "بستانكار";

                            numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);

                            textBox_CustomerCode.Text = Cust.CustomerCode;
                            textBox_Address.Text = Cust.Address;
                            textBox_OfficeTel.Text = Cust.OfficeTel;
                            textBox_OfficeMobile.Text = Cust.OfficeMobile;
                            // theCustomer is replaced by the default customer so the discount
                            // defaults below read its TakhfifPersent.
                            my_SpeedInvoiceDATA.theCustomer = Cust;

                            Telbelor.DA.AdjustmentDA adDA = new AdjustmentDA();
                            // The adjustment configured as ForiTakhfifAdjustmentId decides whether
                            // the discount is a percentage and what its starting value is.
                            Telbelor.Model.Data.AdjustmentDATA adDATA1 = adDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                            if (adDATA1 != null)
                            {
                                DiscountIsByPercent = adDATA1.IsPercent;
                                // For a percentage discount, the customer's own TakhfifPersent is
                                // used when above zero; otherwise the adjustment's BaseValue is
                                // multiplied by 100 for display, so 0.1 shows as 10.
                                if (DiscountIsByPercent)
                                {

                                    if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                                    {
                                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                                    }
                                    else
                                    {
                                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((adDATA1.BaseValue * 100).ToString());
                                    }

                                }
                                else
                                    numericEditBox_Discount.Value = adDATA1.BaseValue;
                            }
                            else
                            {
                                // With no such adjustment both discount inputs are disabled and
                                // the amount is set to zero.
                                textBox_DiscountDarsad.Enabled = false;

                                numericEditBox_Discount.Enabled = false;
                                numericEditBox_Discount.Value = 0;

                            }

                            // A machine without ForiTakhfif also gets both discount inputs
                            // disabled; nothing in this method enables them again, so an earlier
                            // disable stays in place.
                            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
                            {
                                textBox_DiscountDarsad.Enabled = false;

                                numericEditBox_Discount.Enabled = false;
                            }


                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("لطفا یک طرف حساب انتخاب نمایید");
            }


        }

        private void ذخيرهموقتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SabtMovaghat();
        }

        /// <summary>
        /// Lets the user pick a stored invoice for mych in SpeedInvoiceMovaghatForm and loads it
        /// for editing. It fills the grid rows, adjustments, payable total with rounding, and cash
        /// and credit amounts, then sets the grid's starting column. Cancelling the picker does
        /// nothing; an OK result with no invoice only shows a message.
        /// </summary>
        private void RestoreFromOld()
        {
            SpeedInvoiceMovaghatForm myform = new SpeedInvoiceMovaghatForm(mych, false);
            if (myform.ShowDialog() == DialogResult.OK)
            {
                if (myform.MySpeedInvoiceDATA != null)
                {

                    // An invoice with StatusId 1 may be opened only by a user with EditForiInvoice
                    // or SuperVisor; anyone else gets a warning and the form is left unchanged.
                    if (myform.MySpeedInvoiceDATA.StatusId == 1
                        && !HomePage.CurrentUser_Data.EditForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                    {
                        MsgBox.ShowMessage(0, "کابر گرامی ، شما مجاز به اصلاح فاکتور های کامل ( قطعی ) نمی باشید  ", "اخطار کاربر ", "بله", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }

                    // From here on the form works on the loaded invoice: mych takes its
                    // InvoiceType, myeditType becomes 2 and NewMode becomes false, which makes the
                    // code-1 save open DeskNumberForm prefilled.
                    my_SpeedInvoiceDATA = myform.MySpeedInvoiceDATA;
                    mych = my_SpeedInvoiceDATA.InvoiceType;
                    myeditType = 2;
                    NewMode = false;


                    //بدست آوردن تعداد رديفها
                    int RowCount = gridEX1.RowCount - 1;


                    int j;
                    //برای حذف همه رديفها
                    for (j = 0; j < RowCount; j++)
                    {
                        // RowCount is taken once before the loop, and each pass moves to row 0 and
                        // deletes it if it is a record row, so the grid shrinks from the top. A
                        // non-record row at position 0 is not deleted, and that pass removes
                        // nothing.
                        gridEX1.Row = 0;
                        if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                            gridEX1.CurrentRow.Delete();
                    }

                    // Focus and the current row are set back to the top before
                    // SetEditSpeedInvoiceForm runs.
                    gridEX1.Select();
                    gridEX1.Row = 0;

                    // Service and discount are cleared before the saved adjustments are loaded, so
                    // an invoice without one of them does not keep the previous invoice's value.
                    // The surcharge box is cleared in the same way.
                    numericEditBox_Service.Value = 0;
                    numericEditBox_Afzoodeh.Value = 0;
                    numericEditBox_Discount.Value = 0;

                    SetEditSpeedInvoiceForm(my_SpeedInvoiceDATA);

                    // The subtotal comes from the stored invoice, not from a sum over the grid
                    // rows.
                    numericEditBox_TotalPrice.Value = my_SpeedInvoiceDATA.SubTotalPrice;

                    // Each stored adjustment is matched against the three adjustment ids from the
                    // software settings, which are looked up again on every pass. A match fills
                    // the percent box with BaseValue times 100, the amount box with the stored
                    // Amount, and the matching percent flag.
                    for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
                    {
                        if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                        {
                            textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100).ToString());
                            numericEditBox_Service.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                            ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                        }
                        if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                        {
                            textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100).ToString());
                            numericEditBox_Afzoodeh.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                            AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;

                        }
                        if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                        {
                            textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100).ToString());
                            numericEditBox_Discount.Value = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount;
                            DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                        }

                    }


                    // IndexOf returns -1 when RFID is absent and 0 when _Kit starts with it; only
                    // a later position passes this test. With that kit and
                    // AutoShajRFIDAfterZakhirehInvoice on, the discount may be left out of the
                    // payable amount.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                        decimal MinKharid = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (MinKharid == 0)
                        {
                            // A MinKharid of zero means the discount is never subtracted on this
                            // path.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value)
                 + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            // Worked example: total 100000, service 10000, surcharge 0, discount
                            // 5000. With MinKharid 80000 the total reaches it and 110000 is
                            // payable; with MinKharid 200000 and
                            // NotChangeTotalPriceAfterDiscountRFID off, 105000 is payable.
                            if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinKharid)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value)
                                     + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            }
                            else
                            {
                                bool IsNotChangeTotalPriceAfterDiscount = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                                if (IsNotChangeTotalPriceAfterDiscount)
                                {
                                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value)
                                 + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                }
                                else
                                {
                                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value)
                                + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without the RFID condition the discount is always subtracted: total plus
                        // service plus surcharge minus discount.
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value)
                    + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                    }


                    // Rounding runs only on a positive amount; zero or a negative amount keeps the
                    // computed payable value and clears numericEditBox_GerdShodeh.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        long temp;
                        // Convert.ToInt64 rounds the decimal to the nearest whole number with ties
                        // to even, so 12340.5 becomes 12340. Gerdkardan then rounds that value,
                        // and GerdShodeh holds the difference, for example 160 if 12340 became
                        // 12500.
                        temp = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(temp);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - temp;

                        // The customer display receives the rounded payable amount.
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                        numericEditBox_GerdShodeh.Value = 0;

                    // Cash and credit are taken from the stored invoice as they were saved,
                    // independent of the payable amount just computed.
                    numericEditBox_Naghd.Value = my_SpeedInvoiceDATA.FNaghd;
                    numericEditBox_Nesiyeh.Value = my_SpeedInvoiceDATA.FNesieh;

                    // The user's ProductList column setup picks where the cursor starts: the first
                    // entry that is ProductListProductCode or ProductListProductName with HasShow
                    // false decides, and the loop stops there.
                    IList<Telbelor.Model.DTO.ListColumnDTO> TmpList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");

                    for (int i = 0; i < TmpList.Count; i++)
                    {
                        if (TmpList[i].Name == "ProductListProductCode" && !TmpList[i].HasShow)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            break;
                        }
                        else if (TmpList[i].Name == "ProductListProductName" && !TmpList[i].HasShow)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                            break;
                        }
                    }

                    // With no saved setup the cursor goes to ProductCode; a non-empty setup with
                    // no matching entry leaves the current column as it is.
                    if (TmpList.Count == 0)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }

                    return;
                }
                else
                {
                    MessageBox.Show("اين شماره فاكتور موجود نيست ");
                }
            }
        }

        private void فراخوانياقلامفاكتورموقتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestoreFromOld();
        }

        private void ذخيرهباامورماليToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each print-count handler checks exactly one of the count items and clears the rest, then
        /// stores the count (0 here, rising to 5 in the later handlers) as FewOfSpeedInvoicePrint
        /// for the current user. m_SetupNetDA is created on first use if it is still null.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ZeroPrint.Checked = true;
            OnePrint.Checked = false;
            TwoPrint.Checked = false;
            ThreePrint.Checked = false;
            FourPrint.Checked = false;
            FivePrint.Checked = false;
            SixPrint.Checked = false;

            if (m_SetupNetDA == null)
                m_SetupNetDA = new SetupNetDA();

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint", 0);
        }

        /// <summary>
        /// Same pattern with a stored count of 1.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ZeroPrint.Checked = false;
            OnePrint.Checked = true;
            TwoPrint.Checked = false;
            ThreePrint.Checked = false;
            FourPrint.Checked = false;
            FivePrint.Checked = false;
            SixPrint.Checked = false;
            if (m_SetupNetDA == null)
                m_SetupNetDA = new SetupNetDA();

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint", 1);
        }

        /// <summary>
        /// Same pattern with a stored count of 2.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ZeroPrint.Checked = false;
            OnePrint.Checked = false;
            TwoPrint.Checked = true;
            ThreePrint.Checked = false;
            FourPrint.Checked = false;
            FivePrint.Checked = false;
            SixPrint.Checked = false;
            if (m_SetupNetDA == null)
                m_SetupNetDA = new SetupNetDA();

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint", 2);
        }

        /// <summary>
        /// Same pattern with a stored count of 3.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            ZeroPrint.Checked = false;
            OnePrint.Checked = false;
            TwoPrint.Checked = false;
            ThreePrint.Checked = true;
            FourPrint.Checked = false;
            FivePrint.Checked = false;
            SixPrint.Checked = false;
            if (m_SetupNetDA == null)
                m_SetupNetDA = new SetupNetDA();

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint", 3);
        }

        /// <summary>
        /// Same pattern with a stored count of 4.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            ZeroPrint.Checked = false;
            OnePrint.Checked = false;
            TwoPrint.Checked = false;
            ThreePrint.Checked = false;
            FourPrint.Checked = true;
            FivePrint.Checked = false;
            SixPrint.Checked = false;
            if (m_SetupNetDA == null)
                m_SetupNetDA = new SetupNetDA();

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint", 4);
        }

        /// <summary>
        /// Same pattern with a stored count of 5.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            ZeroPrint.Checked = false;
            OnePrint.Checked = false;
            TwoPrint.Checked = false;
            ThreePrint.Checked = false;
            FourPrint.Checked = false;
            FivePrint.Checked = true;
            SixPrint.Checked = false;
            if (m_SetupNetDA == null)
                m_SetupNetDA = new SetupNetDA();

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint", 5);
        }

        /// <summary>
        /// For mych 'S' this opens SetPrinterNameForm with the type, for 'D' and 'R' it opens
        /// Rest_SettingForm, and for any other value it opens nothing.
        /// </summary>
        private void تنظيماتچاپگرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mych == 'S')
            {
                SetPrinterNameForm myform = new SetPrinterNameForm(mych);
                myform.ShowDialog();
            }
            else if (mych == 'D' || mych == 'R')
            {
                Rest_SettingForm myform = new Rest_SettingForm();
                myform.ShowDialog();
            }
        }

        private void عملياتفاكتورToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
