/*
 * Keeps a restaurant sale form's money boxes, customer choice, invoice rows and table choice in
 * step. A change to the goods total recomputes the percent-based service, extra charge and
 * discount, then the payable sum. The software setting "AfterForoshOk" decides whether that sum is
 * copied into the cash, credit or card box. The customer search dialogs rebind comboBox_Customer
 * and copy the chosen customer into my_SpeedInvoiceDATA. Deleting rows can first require a
 * password, and each edit to gridEX1 ends with Refresh_NumericTotalPrice so the boxes match the
 * grid.
 */
using System;
using PosInterface;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using System.Collections.Generic;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Janus.Windows.GridEX;
using System.Linq;
using System.Collections;
using System.Runtime.Remoting;
using CrystalDecisions.CrystalReports.Engine;
using Newtonsoft.Json;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.Drawing.Imaging;
using System.Net;
using System.ServiceProcess;
using Microsoft.Office.Interop.Excel;
using Commander;
using Kiccc.Ing.PcPos;
using System.Runtime.InteropServices.ComTypes;
using System.Media;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        #region رویداد تغییر مبلغ و درصد افزوده
        /// <summary>
        /// Runs when the goods total changes. It walks through the service, the extra charge and
        /// the discount in that order. For each one it either recomputes the charge from its rate,
        /// or recomputes the payable sum and the payment box.
        /// </summary>
        private void numericEditBox_TotalPrice_ValueChanged(object sender, EventArgs e)
        {
            // Service is taken from its rate only when the setting is percent-based and the order
            // is not take-away. Otherwise the service box keeps its value and the payable sum is
            // rebuilt from it.
            if (this.ServiceIsByPercent && !this.checkBox_BiroonBar.Checked)
            {
                // The rate box is multiplied directly by the total. For example, a rate of 0.1 and
                // a total of 200000 give a service of 20000. The payable sum is not recomputed in
                // this branch.
                this.numericEditBox_Service.Value = Convert
                                                    .ToDecimal(this.numericEditBox_ServiceDarsad.Value) * Convert
                                                                                                          .ToDecimal(this.numericEditBox_TotalPrice.Value);
            }
            else
            {
                // Payable = total + service + extra charge − discount. For example, 200000 + 20000
                // + 18000 − 10000 = 228000.
                this.numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(this.numericEditBox_TotalPrice.Value)
                                                            + Convert.ToDecimal(this.numericEditBox_Service.Value)
                                                            + Convert.ToDecimal(this.numericEditBox_Afzoodeh.Value)
                                                            - Convert.ToDecimal(this.numericEditBox_Discount.Value);

                // The setting is read from m_SoftwareSettingDA on every change, so an edited
                // setting takes effect without reopening the form. Any id other than 1, 2 or 4
                // leaves all payment boxes as they are.
                switch (this.m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                {
                    case 1:
                        // Case 1 copies the whole payable sum into the cash box, but only while
                        // the invoice holds no credit amount.
                        if (this.my_SpeedInvoiceDATA.FNesieh == 0)
                            this.numericEditBox_Naghd.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                        break;
                    case 2:
                        // Case 2 copies the payable sum into the credit box, but only while the
                        // invoice holds no cash amount.
                        if (this.my_SpeedInvoiceDATA.FNaghd == 0)
                            this.numericEditBox_Nesiyeh.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                        break;
                    case 4:
                        // Case 4 copies the payable sum into the card box, but only once a bank
                        // card is selected in comboBox_CartBank.
                        if ((this.comboBox_CartBank.SelectedValue != null))
                            this.numericEditBox_Pos.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                        break;
                }
            }

            // The extra charge is recalculated from its rate whenever AfzoodehIsPercent is true.
            // When it is false, the payable sum and payment box are rebuilt from the current boxes
            // instead.
            if (this.AfzoodehIsPercent)
            {
                this.numericEditBox_Afzoodeh.Value = Convert
                                                    .ToDecimal(
                                                        this.numericEditBox_AfzoodehDarsad.Value) * Convert
                                                                                               .ToDecimal(this
                                                                                                         .numericEditBox_TotalPrice
                                                                                                         .Value);
            }
            else
            {
                this.numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(this.numericEditBox_TotalPrice.Value)
                                                            + Convert.ToDecimal(this.numericEditBox_Service.Value)
                                                            + Convert.ToDecimal(this.numericEditBox_Afzoodeh.Value)
                                                            - Convert.ToDecimal(this.numericEditBox_Discount.Value);

                switch (this.m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                {
                    case 1:
                        if (this.my_SpeedInvoiceDATA.FNesieh == 0)
                            this.numericEditBox_Naghd.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                        break;
                    case 2:
                        if (this.my_SpeedInvoiceDATA.FNaghd == 0)
                            this.numericEditBox_Nesiyeh.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                        break;
                    case 4:
                        if ((this.comboBox_CartBank.SelectedValue != null))
                            this.numericEditBox_Pos.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                        break;
                }
            }

            // The discount follows the same pattern as the other two. For example, a discount rate
            // of 0.05 on a 200000 total sets the discount to 10000.
            if (this.DiscountIsByPercent)
            {
                this.numericEditBox_Discount.Value = Convert
                                                    .ToDecimal(
                                                        this.numericEditBox_DiscountDarsad.Value) *
                                                    Convert.ToDecimal(this.numericEditBox_TotalPrice.Value);
            }
            else
            {
                this.numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(this.numericEditBox_TotalPrice.Value)
                                                            + Convert.ToDecimal(this.numericEditBox_Service.Value)
                                                            + Convert.ToDecimal(this.numericEditBox_Afzoodeh.Value)
                                                            - Convert.ToDecimal(this.numericEditBox_Discount.Value);

                switch (this.m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                {
                    case 1:
                        if (this.my_SpeedInvoiceDATA.FNesieh == 0)
                            this.numericEditBox_Naghd.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                        break;
                    case 2:
                        if (this.my_SpeedInvoiceDATA.FNaghd == 0)
                            this.numericEditBox_Nesiyeh.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                        break;
                    case 4:
                        if ((this.comboBox_CartBank.SelectedValue != null))
                            this.numericEditBox_Pos.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Recomputes service from its rate and the current total. On a take-away order the service
        /// box is left untouched, so the rate change has no effect.
        /// </summary>
        private void numericEditBox_ServiceDarsad_ValueChanged(object sender, EventArgs e)
        {
            if (!this.checkBox_BiroonBar.Checked)
            {
                this.numericEditBox_Service.Value = Convert.ToDecimal(this.numericEditBox_ServiceDarsad.Value) * Convert.ToDecimal(this.numericEditBox_TotalPrice.Value);
            }
        }

        /// <summary>
        /// Recomputes the extra charge as rate × total. Unlike the total handler, it does not check
        /// AfzoodehIsPercent.
        /// </summary>
        private void numericEditBox_AfzoodehDarsad_ValueChanged(object sender, EventArgs e)
        {
            this.numericEditBox_Afzoodeh.Value = Convert.ToDecimal(this.numericEditBox_AfzoodehDarsad.Value) * Convert.ToDecimal(this.numericEditBox_TotalPrice.Value);
        }

        /// <summary>
        /// Recomputes the discount as rate × total. Unlike the total handler, it does not check
        /// DiscountIsByPercent.
        /// </summary>
        private void numericEditBox_DiscountDarsad_ValueChanged(object sender, EventArgs e)
        {
            this.numericEditBox_Discount.Value = Convert.ToDecimal(this.numericEditBox_DiscountDarsad.Value) * Convert.ToDecimal(this.numericEditBox_TotalPrice.Value);
        }

        /// <summary>
        /// When the service amount changes, this rebuilds the payable sum. It then applies the same
        /// "AfterForoshOk" payment-box rule as the total handler.
        /// </summary>
        private void numericEditBox_Service_ValueChanged(object sender, EventArgs e)
        {
            this.numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) + Convert.ToDecimal(this.numericEditBox_Service.Value) + Convert.ToDecimal(this.numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value);

            switch (this.m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
            {
                case 1:
                    if (this.my_SpeedInvoiceDATA.FNesieh == 0)
                        this.numericEditBox_Naghd.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                    break;
                case 2:
                    if (this.my_SpeedInvoiceDATA.FNaghd == 0)
                        this.numericEditBox_Nesiyeh.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                    break;
                case 4:
                    if ((this.comboBox_CartBank.SelectedValue != null))
                        this.numericEditBox_Pos.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                    break;
            }
        }

        /// <summary>
        /// Does the same payable and payment-box rebuild as the service handler, triggered by the
        /// extra charge.
        /// </summary>
        private void numericEditBox_Afzoodeh_ValueChanged(object sender, EventArgs e)
        {
            this.numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) + Convert.ToDecimal(this.numericEditBox_Service.Value) + Convert.ToDecimal(this.numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value);

            switch (this.m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
            {
                case 1:
                    if (this.my_SpeedInvoiceDATA.FNesieh == 0)
                        this.numericEditBox_Naghd.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                    break;
                case 2:
                    if (this.my_SpeedInvoiceDATA.FNaghd == 0)
                        this.numericEditBox_Nesiyeh.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                    break;
                case 4:
                    if ((this.comboBox_CartBank.SelectedValue != null))
                        this.numericEditBox_Pos.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                    break;
            }
        }

        /// <summary>
        /// Does the same payable and payment-box rebuild, triggered by the discount.
        /// </summary>
        private void numericEditBox_Discount_ValueChanged(object sender, EventArgs e)
        {
            this.numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) + Convert.ToDecimal(this.numericEditBox_Service.Value) + Convert.ToDecimal(this.numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value);

            switch (this.m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
            {
                case 1:
                    if (this.my_SpeedInvoiceDATA.FNesieh == 0)
                        this.numericEditBox_Naghd.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                    break;
                case 2:
                    if (this.my_SpeedInvoiceDATA.FNaghd == 0)
                        this.numericEditBox_Nesiyeh.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                    break;
                case 4:
                    if ((this.comboBox_CartBank.SelectedValue != null))
                        this.numericEditBox_Pos.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                    break;
            }
        }
        #endregion


        #region بیرون بر و ...
        private void checkBox_BiroonBar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        #endregion


        #region گزینه تازه سازی
        private void button_RefreshButton_Click(object sender, EventArgs e)
        {
            // Reloads the panel that lists locations and held invoices.
            this.RefreshPanelMovaghat();
        }


        #endregion


        #region چک باکس غذای پرسنل
        /// <summary>
        /// A staff meal drops every surcharge and discount and books the payable sum entirely as
        /// credit. Unchecking it restores the rate-based charges.
        /// </summary>
        private void checkBox_PersoneliFood_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PersoneliFood.Checked == true)
            {
                // The three charge boxes are zeroed before the payable sum is read further down.
                // Any recalculation triggered by these boxes has already run by the time the
                // credit box is filled.
                this.numericEditBox_Afzoodeh.Value = 0;
                this.numericEditBox_Service.Value = 0;
                this.numericEditBox_Discount.Value = 0;
                this.numericEditBox_Naghd.Value = 0;
                // Cash and card are cleared, so the whole amount is held as credit.
                this.numericEditBox_Nesiyeh.Value = Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value);
                this.numericEditBox_Pos.Value = 0;
            }
            else
            {
                // Only the extra charge and, for non take-away orders, the service are rebuilt
                // from their rates. The discount stays at zero after unchecking.
                this.numericEditBox_Afzoodeh.Value = Convert.ToDecimal(this.numericEditBox_AfzoodehDarsad.Value) * Convert.ToDecimal(this.numericEditBox_TotalPrice.Value);
                if (!this.checkBox_BiroonBar.Checked)
                {
                    this.numericEditBox_Service.Value = Convert.ToDecimal(this.numericEditBox_ServiceDarsad.Value) * Convert.ToDecimal(this.numericEditBox_TotalPrice.Value);
                }
            }
        }
        #endregion


        /// <summary>
        /// Typing in the customer combo never edits its text. Each key except Enter is swallowed
        /// and opens the name search with that character as the start of the search.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter. It is let through so the combo keeps its normal Enter
            // behaviour.
            if (e.KeyChar == 13)
                return;
            e.Handled = true;
            this.FindCustomerWithName(e.KeyChar);
        }

        private void button_CustomerCode_Click(object sender, EventArgs e)
        {
            this.FindCustomerWithCode();
        }

        #region انتخاب داوطلب حساب

        /// <summary>
        /// Runs only when the user commits a pick in the combo. It loads that customer and puts it
        /// on the current invoice.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (this.comboBox_Customer.SelectedValue != null)
            {
                CustomerData theCustomerData =
                    m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_Customer.SelectedValue));

                // A null result means the customer id in the combo no longer exists in the data
                // store. The user is told it was removed by another user, and the invoice keeps
                // its previous customer.
                if (theCustomerData == null)
                {
                    System.Windows.Forms.MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else
                {
                    this.textBox_CustomerCode.Text =
                        theCustomerData.CustomerCode;

                    // The item grid can be edited only while a customer name is shown. A blank
                    // combo text disables gridEX1.
                    if (this.comboBox_Customer.Text.Trim() == "")
                    {
                        this.gridEX1.Enabled = false;
                    }

                    else
                    {
                        this.gridEX1.Enabled = true;
                    }

                    // When "RFID" appears in SplashForm._Kit at an index above zero, changing the
                    // customer clears the scanned RFID value and its message. It also resets the
                    // discount rate to zero, so a discount from a previous card does not carry
                    // over.
                    if (SplashForm._Kit.IndexOf("RFID") > 0)
                    {
                        textBox_RFID.Text = "";
                        label_RFID_Message.Text = "";
                        label_RFID_Message.Update();
                        numericEditBox_DiscountDarsad.Value = 0;
                    }

                    // Only the customer object is stored here. CustomerId on my_SpeedInvoiceDATA
                    // is not changed by this handler.
                    my_SpeedInvoiceDATA.theCustomer = theCustomerData;
                }
            }
        }
        #endregion

        // نمایش خریدار من در لیست به کد انتخاب شده
        #region پیدا کردن حساب به کمک کد
        private void FindCustomerWithCode()
        {
            // Opens the customer list in code-search mode with no starting character. On either
            // dialog result, the combo is rebound to all active purchase customers before a
            // selection is made.
            CustomersList customerslist = new CustomersList(' ', "CustomerCode", false);

            if (customerslist.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet dataset = new System.Data.DataSet();
                // The filter keeps customers with Kharid = 1 and IsActive = 1. The rows come from
                // the table named "Customer" in the returned DataSet.
                dataset = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND ( IsActive = 1 )  ");
                this.comboBox_Customer.DataSource = dataset.Tables["Customer"];
                this.comboBox_Customer.DisplayMember = "CustomerName";
                this.comboBox_Customer.ValueMember = "CustomerId";
                dataset = null;
                // On OK, the customer picked in the dialog is selected. Setting SelectedValue in
                // code does not raise SelectionChangeCommitted, so my_SpeedInvoiceDATA is not
                // updated here.
                this.comboBox_Customer.SelectedValue = customerslist.myCustomerData.CustomerId;
            }
            else
            {
                System.Data.DataSet dataset = new System.Data.DataSet();
                dataset = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND ( IsActive = 1 )  ");
                this.comboBox_Customer.DataSource = dataset.Tables["Customer"];
                this.comboBox_Customer.DisplayMember = "CustomerName";
                this.comboBox_Customer.ValueMember = "CustomerId";
                dataset = null;
                // On cancel, the invoice's existing customer id is selected again, so rebinding
                // does not lose the current choice.
                this.comboBox_Customer.SelectedValue = this.my_SpeedInvoiceDATA.CustomerId;
            }

            // Whichever customer ended up selected, its code is shown in textBox_CustomerCode.
            if (this.comboBox_Customer.SelectedValue != null)
            {
                CustomerData theCustomerData = this.m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_Customer.SelectedValue));
                m_CustomerDA.RetMandehHesab(theCustomerData.CustomerId);
                this.textBox_CustomerCode.Text = theCustomerData.CustomerCode;
            }
        }
        #endregion

        #region پیدا کردن حساب به کمک نام
        /// <summary>
        /// This is the name-search counterpart of FindCustomerWithCode. The dialog starts from the
        /// typed key and the "FullName" field.
        /// </summary>
        private void FindCustomerWithName(Char _Key)
        {
            CustomersList customerslist = new CustomersList(_Key, "FullName", false);

            if (customerslist.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet dataset = new System.Data.DataSet();
                dataset = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND ( IsActive = 1 )  ");
                this.comboBox_Customer.DataSource = dataset.Tables["Customer"];
                this.comboBox_Customer.DisplayMember = "CustomerName";
                this.comboBox_Customer.ValueMember = "CustomerId";
                dataset = null;
                this.comboBox_Customer.SelectedValue = customerslist.myCustomerData.CustomerId;
                // Unlike the code search, an OK here also writes both the id and the customer
                // object onto my_SpeedInvoiceDATA. The invoice follows the pick without a
                // SelectionChangeCommitted event.
                my_SpeedInvoiceDATA.CustomerId = customerslist.myCustomerData.CustomerId;
                my_SpeedInvoiceDATA.theCustomer = customerslist.myCustomerData;

            }
            else
            {
                System.Data.DataSet dataset = new System.Data.DataSet();
                dataset = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND ( IsActive = 1 ) ");
                this.comboBox_Customer.DataSource = dataset.Tables["Customer"];
                this.comboBox_Customer.DisplayMember = "CustomerName";
                this.comboBox_Customer.ValueMember = "CustomerId";
                dataset = null;
                // On cancel, the invoice's current customer is re-selected after rebinding.
                this.comboBox_Customer.SelectedValue = this.my_SpeedInvoiceDATA.CustomerId;
            }

            if (this.comboBox_Customer.SelectedValue != null)
            {
                CustomerData theCustomerData = this.m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_Customer.SelectedValue));
                m_CustomerDA.RetMandehHesab(theCustomerData.CustomerId);
                this.textBox_CustomerCode.Text = theCustomerData.CustomerCode;

            }
        }
        #endregion

       

        #region لیست توضیحات سطر (شیوه های پخت غذا و ...)
        private void toolStripButton_TozihateSatri_Click(object sender, EventArgs e)
        {

            // Only users with the row-comment permission, or supervisors, can open the list of row
            // comments. Others get no response. Any exception while opening the list is shown as a
            // message instead of being passed up.
            if (HomePage.CurrentUser_Data.RestInvoiceComment || HomePage.CurrentUser_Data.SuperVisor)
            {
                try
                {
                    RestInvoiceCommentList Form = new RestInvoiceCommentList();
                    Form.ShowDialog();
                }
                catch (Exception _err)
                {
                    System.Windows.Forms.MessageBox.Show(_err.Message);
                }

            }

           
        }
        #endregion

        #region جا به جایی میز به میز دیگر
        /// <summary>
        /// Moves an open invoice from one table to another. Several checks run in order: a location
        /// must be selected, the order must not be take-away, the location must hold an invoice,
        /// and the user must pick a target and confirm.
        /// </summary>
        private void _ChangeMiz()
        {
            if (this.SelectedLocation != null)
            {
                if (!this.radioButton_OutOrder.Checked)
                {
                    string OldLocationName = this.SelectedLocation.RestInvoiceLocation.LocationName + " " + this.SelectedLocation.LocationNumber;
                    // The location is reloaded from the data store rather than trusted from
                    // SelectedLocation. A table emptied by another station is then treated as
                    // empty.
                    LocationNumbersDATA _theLocationNumbersData = m_LocationNumbersDA.GetById(SelectedLocation.LocationNumberId);
                    // A SpeedInvoiceId of zero or less means no invoice sits on this table, so
                    // there is nothing to move.
                    if (_theLocationNumbersData.SpeedInvoiceId > 0)
                    {
                        ChangeMizForm form = new ChangeMizForm(OldLocationName);
                        form.ShowDialog();
                        // A null target means the user closed ChangeMizForm without choosing.
                        if (form.SelectedLocation != null)
                        {
                            string NewLocationName = form.SelectedLocation.RestInvoiceLocation.LocationName + " " + form.SelectedLocation.LocationNumber;
                            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n آیا از جابجایی " + OldLocationName + " به " + NewLocationName + " مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                this.label_LocationName.Text = NewLocationName;
                                // The update runs before SelectedLocation is replaced, because it
                                // needs the old location and its SpeedInvoiceId as well as the new
                                // one.
                                m_SpeedInvoiceDA.UpdateLocationNumber(SelectedLocation.SpeedInvoiceId, SelectedLocation, form.SelectedLocation);
                                SelectedLocation = form.SelectedLocation;

                                // Refreshes the panel so the old table shows as free and the new
                                // one as taken.
                                RefreshPanelMovaghat();
                            }
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n مکان خالی را نمی توانید جابجا نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n اوتی ( بیرون بر ) را نمی توانید جابجا نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n قبل از عمل جابجایی یک مکان ، ابتدا روی مکان مربوطه کلیک نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        private void ChangeMiz_Click(object sender, EventArgs e)
        {
            _ChangeMiz();
        }

        #endregion

        #region کلید های میانبر و عملیات مربوطه
        /// <summary>
        /// These are form-level shortcuts: F2 runs ZakirehAction, F6 moves the table, Ctrl+D opens
        /// the change calculator for the payable sum, and F12 sends the amount to the card reader.
        /// </summary>
        private void RestaurantForoshForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.ZakirehAction();
            }
            else if (e.KeyCode == Keys.F6)//جابجایی مکان
            {
                this._ChangeMiz();
            }
            // This check is separate from the F-key chain, so Ctrl+D is tested on every key press.
            if (e.Control)
            {
                if (e.KeyCode == Keys.D)//محاسبه مابقی مبلغ نقدی
                {
                    this.MablaghDaryafti(Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value));
                }
            }
            // F12 is also tested on its own, after the other checks.
            if (e.KeyCode == Keys.F12)
            {
                this.SendToPos();
            }
        }
        #endregion


        #region حذف یک سطر

        /// <summary>
        /// Deletes the current grid row and updates the totals. When the delete-row setting is on
        /// for a non-supervisor, a password must match the stored encrypted setting first.
        /// </summary>
        private void DelOneRow()
        {
            bool securityRem = false;
            if (!HomePage.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm Sform = new SecurityForDelRowForm();
                // Closing the password dialog without OK leaves securityRem false, so the method
                // returns without any message.
                if (Sform.ShowDialog() == DialogResult.OK)
                {
                    string ramz = Sform._Ramz;
                    string realPass = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    // Only an exact string match unlocks the delete. A wrong password shows a
                    // warning and nothing is removed.
                    if (ramz == realPass)
                    {
                        securityRem = true;
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                securityRem = true;
            }

            if (!securityRem)
            {
                return;
            }

            // Only data rows can be deleted. Group or total rows under the cursor are ignored.
            if (this.gridEX1.CurrentRow.RowType == RowType.Record)
            {
                //حذف سطر با سوال
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    // The confirmation prompt appears only when this computer's "QuestionBeforDel"
                    // setting is on. The setting is looked up by the lower-cased host name, so
                    // each station decides for itself.
                    if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        // The current column is moved to RowNumber before the row is deleted.
                        this.gridEX1.Col = this.gridEX1.RootTable.Columns["RowNumber"].Index;
                        this.gridEX1.CurrentRow.Delete();
                        this.gridEX1.Refresh();
                        Refresh_NumericTotalPrice();
                        // If removing the row brings the payable sum to zero, the card amount is
                        // cleared too, so no card charge is left with nothing to pay.
                        if (Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value) == 0)
                        {
                            this.numericEditBox_Pos.Value = 0;
                        }
                    }
                }
                else
                {
                    this.gridEX1.Col = this.gridEX1.RootTable.Columns["RowNumber"].Index;
                    this.gridEX1.CurrentRow.Delete();
                    this.gridEX1.Refresh();
                    Refresh_NumericTotalPrice();
                    if (Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value) == 0)
                    {
                        this.numericEditBox_Pos.Value = 0;
                    }
                }
            }
        }

        #endregion


        #region حذف یک سطر
        /// <summary>
        /// After the delete, the grid gets focus again and an Enter keystroke is sent to it.
        /// </summary>
        private void DelOneRowProc_Click(object sender, EventArgs e)
        {
            this.DelOneRow();
            this.gridEX1.Select();

            SendKeys.Send("{ENTER}");
        }

        #endregion


        #region حذف همه سطرها
        /// <summary>
        /// Clears every row of the invoice. It uses the same password gate as single-row delete,
        /// but it always asks for confirmation.
        /// </summary>
        private void DellAllRowInvoice()
        {
            bool securityRem = false;
            if (!HomePage.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm Sform = new SecurityForDelRowForm();
                if (Sform.ShowDialog() == DialogResult.OK)
                {
                    string ramz = Sform._Ramz;
                    string realPass = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (ramz == realPass)
                    {
                        securityRem = true;
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                securityRem = true;
            }

            if (!securityRem)
            {
                return;
            }

            if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                
                this.gridEX1.Col = this.gridEX1.RootTable.Columns["RowNumber"].Index;
                // Once the items are cleared, Refresh_NumericTotalPrice brings the total and
                // payable boxes back to match the empty grid.
                this.gridEX1.ClearItems();
                Refresh_NumericTotalPrice();
                this.gridEX1.Select();
                this.gridEX1.Row = 0;

                // This reads the user's saved column settings for "ProductList" to choose where
                // the cursor starts on the empty grid.
                IList<ListColumnDTO> dtoList = this.m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                int i;
                // The loop walks the list in order and stops at the first ProductCode or
                // ProductName entry whose HasShow is false. That entry decides the starting
                // column. If none matches, the column stays on RowNumber.
                for (i = 0; i < dtoList.Count; i++)
                {
                    if ("ProductListProductCode" == dtoList[i].Name)
                    {
                        if (!dtoList[i].HasShow)
                        {
                            this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
                            break;
                        }
                    }
                    else if ("ProductListProductName" == dtoList[i].Name)
                    {
                        if (!dtoList[i].HasShow)
                        {
                            this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductName"].Index;
                            break;
                        }
                    }
                }

                // With no saved column settings at all, the cursor starts on ProductCode.
                if (dtoList.Count == 0)
                {
                    this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                // An empty invoice has a payable sum of zero, so the card amount is reset as well.
                if (Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value) == 0)
                {
                    this.numericEditBox_Pos.Value = 0;
                }
            }
        }
        #endregion
        private void DellAllRowProc_Click(object sender, EventArgs e)
        {
            // Focus is given back to the grid whether or not the rows were actually cleared.
            this.DellAllRowInvoice();
            this.gridEX1.Select();
        }


        #region تیک بیرون بر و مشتری بیرون بر
        /// <summary>
        /// CheckedChanged also fires on the button being unchecked. The guard makes sure only the
        /// newly checked option loads its layout. Dine-in loads the locations and refreshes the
        /// panel.
        /// </summary>
        private void radioButton_InOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_InOrder.Checked)
            {
                this.SetLocations();
                RefreshPanelMovaghat();
            }
        }

        /// <summary>
        /// Take-away switches the form through SetOutOrder. The location panel is not refreshed
        /// here.
        /// </summary>
        private void radioButton_OutOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_OutOrder.Checked)
            {
                this.SetOutOrder();
            }
        }
        #endregion

        #region دکمه مابقی مبلغ نقدی
        private void button_MablaghDaryafti_Click(object sender, EventArgs e)
        {
            this.MablaghDaryafti(Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value));
        }

        /// <summary>
        /// Opens the change calculator with the given payable sum. Its result is not read back into
        /// this form.
        /// </summary>
        private void MablaghDaryafti(decimal _TotalInvoice)
        {
            SpeedInvoice_MablaghDaryaftiForm form = new SpeedInvoice_MablaghDaryaftiForm(_TotalInvoice);
            form.ShowDialog();
        }
        #endregion


        #region تغییر تعداد

        /// <summary>
        /// Changes the quantity of the current row. This needs both AnbarId and ProductId to be set
        /// in that row.
        /// </summary>
        private void FewChange_Click(object sender, EventArgs e)
        {
            if (this.gridEX1.GetValue("AnbarId") != null)
            {
                if (this.gridEX1.GetValue("ProductId") != null)
                {
                    // The displayed quantity may use '/' as the decimal separator. It is swapped
                    // to '.' before conversion, so "2/5" becomes "2.5".
                    decimal oldFew = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    ChangeFewForm form = new ChangeFewForm(oldFew);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // The new quantity is normalised by FixedMyNumber before it is written
                            // to the Few cell.
                            this.gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Convert.ToString(form._NewFew)));

                            Object few = this.gridEX1.GetValue("Few");
                            // A null or empty quantity sets the line total to zero and returns
                            // early. That path skips the total refresh, the customer display and
                            // the cursor move at the end.
                            if (few == null)
                            {
                                this.gridEX1.SetValue("SubTotalPrice", 0);
                                return;
                            }

                            if (few.ToString() == "")
                            {
                                this.gridEX1.SetValue("SubTotalPrice", 0);
                                return;
                            }

                            decimal dfew = Convert.ToDecimal(few.ToString().Replace('/', '.'));

                            // The limit check applies only when MaxFewInvoiceCheck is on. Any
                            // answer other than Yes restores the previous quantity.
                            if (this.m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) > this.m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                            {
                                if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                                    this.gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Convert.ToString(oldFew)));
                            }


                            // Line total = quantity × price, read from the cells after any limit
                            // rollback. For example, 3 × 45000 = 135000.
                            this.gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            // Totals are refreshed before the customer display is written, so the
                            // display shows the new payable sum.
                            this.Refresh_NumericTotalPrice();
                            this.WritePriceToCustomerDisplay(Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value));
                            
                        }
                        catch (Exception _err)
                        {
                            System.Windows.Forms.MessageBox.Show(_err.Message);

                        }

                        // After a successful or failed change, the cursor moves to the last row.
                        // It lands on ProductCode if that column is visible, otherwise on
                        // ProductName.
                        this.gridEX1.Row = this.gridEX1.RowCount - 1;
                        if (this.gridEX1.RootTable.Columns["ProductCode"].Visible)
                        {
                            this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
                        }
                        else
                        {
                            this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductName"].Index;
                        }
                    }
                }
            }
        }
        #endregion



        #region اتصال تماس

        private void button_Line1_Click(object sender, EventArgs e)
        {
            if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
            {
                // The active caller log id is set before the customer is loaded, so later steps
                // refer to this call.
                _ActiveCallerIdLodId = Line1CallerIdLodId;

                // The looked-up customer is kept in TelCustomer for the rest of the form.
                TelCustomer = this.m_CustomerDA.GetById(Line1CustomerId);

                {
                    // The first line replaces the label text and the next two append to it. The
                    // label ends up with exactly three lines: name, address and customer code.
                    this.label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    this.label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    this.label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
            }

        }


        private void button_Line2_Click(object sender, EventArgs e)
        {
            if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line2CallerIdLodId;

                TelCustomer = this.m_CustomerDA.GetById(Line2CustomerId);

                {
                    this.label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    this.label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                    this.label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
            }
        }

        #endregion


        
    }
}
