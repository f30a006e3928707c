/*
 * Refreshes the invoice form when the customer combo selection is committed, and handles the
 * out-of-town and courier check boxes. The customer handler runs a fixed sequence: it updates the
 * invoice-count label, reloads the customer, fills the contact boxes and balance, and sets grid
 * and edit locks. It then computes commission and discount, recalculates prices, and, for mych S
 * or D, computes the payable amount and rounding. Behaviour branches throughout on the form-wide
 * mode character mych, on feature names found in SplashForm._Kit and on software settings.
 * Unchecking the courier box from the out-of-town handler re-enters the courier handler, which
 * reloads the courier list and reassigns the service fee and payment split.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Commander;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Newtonsoft.Json;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region ComboEvent

        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            #region DarkhastKharid 20140526 بدست آوردن تعداد فاکتور های طرف حساب 
            // The count label is shown only when the setting is on, mych is F, Y, K or X, and a
            // customer is selected; every other path hides it.
            if (FewInvoiceOfCustomerInInvoiceForm)
            {
                if (mych == 'F' || mych == 'Y' || mych == 'K' || mych == 'X')
                {
                    if (comboBox_Customer.SelectedValue != null)
                    {
                        label_FewInvoiceOfCustomerInInvoiceForm.Visible = true;

                        string MyNOte = "";
                        switch (mych)
                        {
                            case 'F':
                                MyNOte = "تعداد فاکتور فروش طرف حساب : ";
                                break;
                            case 'Y':
                                MyNOte = "تعداد فاکتور برگشت از فروش طرف حساب : ";
                                break;
                            case 'K':
                                MyNOte = "تعداد فاکتور خرید طرف حساب : ";
                                break;
                            case 'X':
                                MyNOte = "تعداد فاکتور برگشت از خرید طرف حساب : ";
                                break;
                        }
                        // The count comes from the data layer for this mode and customer id, and
                        // is appended to the mode-specific caption chosen above.
                        string FewInvoiceOfCustomer = m_InvoiceDA.RETFewInvoiceOfCustomer(mych, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString();
                        label_FewInvoiceOfCustomerInInvoiceForm.Text = MyNOte + FewInvoiceOfCustomer;
                    }
                    else
                    {
                        label_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                    }
                }
                else
                {
                    label_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                }

            }
            else
            {
                label_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
            }
            #endregion
            #region Set Values of TextBoxes
            if (comboBox_Customer.SelectedValue != null)
            {
                // The customer is reloaded from the database and not taken from the combo row. A
                // null result means the record is gone, so the handler warns and returns before
                // touching any other field; only the count label has been updated by then.
                CustomerData mycustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                if (mycustomer == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                #region RFID

                // With the RFID kit enabled, any card read for the previous customer is cleared
                // and the percent discount reset to 0. The RFID block near the end may fill these
                // again for mych S or D.
                if (SplashForm._Kit.IndexOf("RFID") > 0)
                {
                    textBox_RFID.Text = "";
                    label_RFID_Message.Text = "";
                    label_RFID_Message.Update();
                    textBox_DiscountDarsad.Text = "0";
                }
                #endregion

                #region View Debt

                // The sign of the balance picks the label and the box shows only its magnitude.
                // For example, -250000 shows the second label with 250000, +250000 the first label
                // with 250000, and 0 an empty label.
                decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(mycustomer.CustomerId);

                if (MandehHesab == 0)
                    label_BedBesMandehHesab.Text = "";
                if (MandehHesab > 0)
                    label_BedBesMandehHesab.Text = "بدهكار";
                if (MandehHesab < 0)
                    label_BedBesMandehHesab.Text = "بستانكار";
                numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);

                #endregion ViewDebt

                textBox_CustomerCode.Text = mycustomer.CustomerCode;
                textBox_Address.Text = mycustomer.Address;
                textBox_OfficeTel.Text = mycustomer.OfficeTel;
                textBox_OfficeMobile.Text = mycustomer.OfficeMobile;
                // An empty customer text locks the item grid, date and description so nothing can
                // be entered until a customer is chosen; mych Z and Q are exempt from this lock.
                if (comboBox_Customer.Text.Trim() == "" && mych != 'Z' && mych != 'Q') //Cash Customer
                {
                   gridEX1.Enabled = false;
                   maskedEditBox_InvoiceDate.Enabled = false;
                   textBox_InvoiceDescription.Enabled = false;
                }
                else
                {
                   gridEX1.Enabled = true;
                   maskedEditBox_InvoiceDate.Enabled = true;
                   textBox_InvoiceDescription.Enabled = true;
                }//Cash Customer
                // Edit type 1 locks the grid and header fields whatever the branch above set.
                // Because the next block is an else-if, last-price lookup never runs in this edit
                // type.
                if (myeditType == 1)
                {
                    gridEX1.Enabled = false;
                    toolStripTextBox1.ReadOnly = true;
                    maskedEditBox_InvoiceDate.ReadOnly = true;
                    textBox_InvoiceDescription.ReadOnly = true;
                   checkBox_Vaseteh.Enabled = false;
                    comboBox_Shift.Enabled=false;
                }

                #region LastPhi

                else if (m_SoftwareSettingDA.GetBoolByName("LastPhiForoshProInvoice") && mych == 'F')
                {
                        // The current grid row is saved and restored after the loop, because
                        // moving gridEX1.Row is how GetValue and SetValue address a row. The loop
                        // visits rows 0 to RowCount-2.
                        int Current_Row = gridEX1.Row;
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            gridEX1.Row = i;
                            // Rows without a store or product id are skipped; for the others the
                            // last sale price to this customer is written, formatted by
                            // FixedMyNumber.
                            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                            {
                                int MyAnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                int MyProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                gridEX1.SetValue("LastPhiForosh",
                                    m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(MyAnbarId, MyProductId,
                                        Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                            }
                        }
                        gridEX1.Row = Current_Row;
                }

                #endregion LastPhi

                #region FinalPrice

                // Commission is computed only when the broker box is checked and a broker is
                // selected. A broker code stored on the record overrides the broker combo before
                // the commission record is loaded.
                if (checkBox_Vaseteh.Checked && comboBox_Vaseteh.SelectedValue != null)
                {
                    CustomerData VasetehData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                    if (VasetehData.VasetehCode > 0)
                    {
                        comboBox_Vaseteh.SelectedValue = VasetehData.VasetehCode;
                    }
                    CustomerData thedatacustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                    if (thedatacustomer == null)
                    {
                        MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // The grid row is moved to RowCount before TotalPrice is read, so the
                    // commission uses the value at that position.
                    gridEX1.Row = gridEX1.RowCount;
                    if (VasetehData.VasetehCode > 0 && VasetehData.VasetehPorsant > 0)
                    {
                        // The commission is a percent of the total, with '/' turned into '.' so
                        // Convert.ToDecimal can parse it. For example, 5 percent of 2000000 gives
                        // 100000. The record's own broker percent is used when both its broker
                        // code and percent are positive; otherwise the broker record's Porsant is
                        // used.
                        numericEditBox_Porsant.Value = VasetehData.VasetehPorsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                    }
                    else
                    {
                        numericEditBox_Porsant.Value = thedatacustomer.Porsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                    }
                }

                #endregion FinalPrice

                // The loaded customer is attached to whichever data object the mode saves: the
                // invoice for F, K, R, X and Y, the pre-invoice for A and P, and the speed invoice
                // for D and S. Any other mych attaches nothing.
                switch (mych)
                {
                    case 'F':
                    case 'K':
                    case 'R':
                        my_InvoiceDATA.theCustomer = mycustomer;
                        my_InvoiceDATA.CustomerId = mycustomer.CustomerId;
                        break;

                    case 'X':
                    case 'Y':
                        my_InvoiceDATA.theCustomer = mycustomer;
                        my_InvoiceDATA.CustomerId = mycustomer.CustomerId;

                        #region ProductSerial

                        // For returns with the serial kit, the serial list and every grid row's
                        // serial cell except the last are cleared, because serials chosen for the
                        // previous customer no longer apply.
                        if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                        {
                            my_InvoiceDATA.TheProduct_SerialList.Clear();
                            int SerialCurrentRow = gridEX1.Row;
                            for (int i = 0; i < gridEX1.RowCount - 1; i++)
                            {
                                gridEX1.Row = i;
                                gridEX1.SetValue("ProductSerial", "");
                            }
                            gridEX1.Row = SerialCurrentRow;
                        }

                        #endregion

                        break;

                    case 'A':
                    case 'P':
                        my_PreInvoiceDATA.theCustomer = mycustomer;
                        my_PreInvoiceDATA.CustomerId = mycustomer.CustomerId;
                        break;

                    case 'D':
                    case 'S':
                        my_SpeedInvoiceDATA.theCustomer = mycustomer;
                        my_SpeedInvoiceDATA.CustomerId = mycustomer.CustomerId;
                        // The default discount comes from the adjustment whose id is stored in the
                        // ForiTakhfifAdjustmentId setting; its IsPercent flag decides whether the
                        // percent box or the amount box is filled.
                        Telbelor.DA.AdjustmentDA theAdjustmentDA = new Telbelor.DA.AdjustmentDA();

                        AdjustmentDATA theAdjustmentDATA =
                            theAdjustmentDA.GetById(
                                m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                        if (theAdjustmentDATA != null)
                        {
                            DiscountIsByPercent = theAdjustmentDATA.IsPercent;
                            if (DiscountIsByPercent)
                            {
                                if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                                {
                                    // A positive customer percent wins over the adjustment base
                                    // value.
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                                }
                                else
                                {
                                    // The base value is multiplied by 100 for the percent box, so
                                    // a base of 0.05 shows as 5.
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((theAdjustmentDATA.BaseValue * 100).ToString());
                                }
                            }
                            else
                            {
                                 numericEditBox_Discount.Value = theAdjustmentDATA.BaseValue;
                            }

                        }
                        else
                         {
                             // Without the adjustment, both discount inputs are disabled and the
                             // amount is zeroed.
                             textBox_DiscountDarsad.Enabled = false;
                             numericEditBox_Discount.Enabled = false;
                             numericEditBox_Discount.Value = 0;
                         }
                        // A per-computer default keyed by the trimmed, lower-cased host name can
                        // also lock the discount inputs. It only disables them and never
                        // re-enables inputs disabled above.
                        if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
                        {
                          textBox_DiscountDarsad.Enabled = false;
                          numericEditBox_Discount.Enabled = false;
                        }
                        break;
                }
                // A user with the overall-discount flag cannot type a discount here, and this runs
                // after the customer discount setup so it can still lock the boxes, without
                // unlocking any box locked above.
                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                   bool MytakhfifKolli=HomePage.CurrentUser_Data.TakhfifKolli;
                    textBox_DiscountDarsad.Enabled = textBox_DiscountDarsad.Enabled && !MytakhfifKolli;
                    numericEditBox_Discount.Enabled = numericEditBox_Discount.Enabled && !MytakhfifKolli;
                }
                #region Get Invoice With Changing CustomerPrice

                // Item prices are recalculated for the newly selected customer after the customer
                // has been attached to the data object in the switch above.
                RefreshInvoiceItemPriceByChangeCustomer();

                #endregion

                #region MazadKasri

                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    // With the MazadKasri kit, each row except the last gets this customer's
                    // remaining balance for its product, formatted by FixedMyNumber. This loop
                    // does not restore the grid's current row afterwards.
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        int mypro = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        int myCustomer = Convert.ToInt32(comboBox_Customer.SelectedValue);
                        decimal mot = m_ProductDA.RetMandehOfMazadKasri(myCustomer, mypro);
                        gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(mot.ToString()));
                    }
                }
                #endregion

                #region RFID

                // The remaining steps compute the payable amount, and they run only for mych S or
                // D.
                if (mych == 'S' || mych == 'D')
                {
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                            #region Customer RFID Discount
                            CustomerRFIDDA customerRFIDDA = new CustomerRFIDDA();
                            // Only the first active card found for the customer is used. Without
                            // one, the text box and discount stay as set earlier in this handler.
                            IList<CustomerRFIDDTO> CustomerRFIDList = customerRFIDDA.FindDTO(" Where (CustomerId=" +
                                                                                             my_SpeedInvoiceDATA.CustomerId +
                                                                                             ") AND (IsActive=1 )");
                            if (CustomerRFIDList.Count > 0)
                            {

                                textBox_RFID.Text = CustomerRFIDList[0].RFID;
                                label_RFID_Message.Text = "کارت شناسایی شد";
                                int RFIDHedyehPercentDiscountKollilPercent =
                                    m_SoftwareSettingDA.GetIdByName("RFIDDiscountPercentKolliType");
                                // A setting value of 0 applies the global RFID gift percent; any
                                // other value applies the card's own percent.
                                if (RFIDHedyehPercentDiscountKollilPercent == 0)
                                {
                                    decimal HedyehPercentDiscount =
                                        m_SoftwareSettingDA.GetDecimalByName("RFIDHedyehPercentDiscount");
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(HedyehPercentDiscount.ToString());
                                }
                                else
                                {
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(CustomerRFIDList[0].TakhfifPersent.ToString());
                                }
                                // Discount and addition are derived from the percent boxes. For
                                // example, with 10 percent of 500000 the discount is 50000, and a
                                // 9 percent addition on 450000 is 40500.
                                numericEditBox_Discount.Value =
                                    Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) *
                                    Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;

                                numericEditBox_Afzoodeh.Value =
                              Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) *
                              (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;
                            }

                            #endregion

                        decimal MinKharidForGettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        // With a zero minimum, or a total at or above it, the RFID discount is not
                        // subtracted from the payable amount. Below the minimum it is subtracted
                        // unless NotChangeTotalPriceAfterDiscountRFID is set. For example, with a
                        // minimum of 1000000 and a total of 800000, the discount is subtracted
                        // when that setting is false.
                        if (MinKharidForGettingRFIDSharj == 0)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) +
                                                                   Convert.ToDecimal(numericEditBox_Service.Value) +

                                                                   Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinKharidForGettingRFIDSharj)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) +
                                                                  Convert.ToDecimal(numericEditBox_Service.Value) +
                                                                  Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            }
                            else
                            {
                                bool NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                                if (NotChangeTotalPriceAfterDiscountRFID)
                                {
                                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) +
                                                                       Convert.ToDecimal(numericEditBox_Service.Value) +
                                                                       Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                }
                                else
                                {
                                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) +
                                                                       Convert.ToDecimal(numericEditBox_Service.Value) +
                                                                       Convert.ToDecimal(numericEditBox_Afzoodeh.Value) -
                                                                       Convert.ToDecimal(numericEditBox_Discount.Value);
                                }

                            }

                        }



                    }
                    else
                    {
                        // Without RFID auto-charge, payable = total + service + addition -
                        // discount.
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) +
                                                               Convert.ToDecimal(numericEditBox_Service.Value) +

                                                               Convert.ToDecimal(numericEditBox_Afzoodeh.Value) -
                                                               Convert.ToDecimal(numericEditBox_Discount.Value);
                    }

                    // A positive payable is truncated to long by Convert.ToInt64, rounded by
                    // Gerdkardan, and the difference is stored. For example, if 124300 were
                    // rounded to 125000, GerdShodeh would be 700. The rounded amount is then sent
                    // to the customer display; a zero or negative payable just clears the
                    // difference.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        long MyGhab = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(MyGhab);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - MyGhab;
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }
                }

                #endregion --- شارژ مشتریان براساس مبالغ خریدهای ایشان---
            }
            #endregion

        }


        private void checkBox_BiroonBar_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the courier box to false raises its CheckedChanged handler only when it was
            // checked, which clears the courier list and the courier id.
            checkBox_Peik.Checked = false;
            if (checkBox_BiroonBar.Checked)
            {
                checkBox_Peik.Visible = true;
                comboBox_Peik.Visible = true;
                // Checking the box zeroes the service fee for every mode except S.
                if (mych != 'S')
                    numericEditBox_Service.Value = 0;
            }
            else
            {
                checkBox_Peik.Visible = false;
                comboBox_Peik.Visible = false;
            }
        }

        private void checkBox_Peik_CheckedChanged(object sender, EventArgs e)
        {
            // The courier combo is editable only while the box is checked; the modes D and S and
            // the mode R each have their own branch, and other modes only toggle this.
            comboBox_Peik.Enabled = checkBox_Peik.Checked;
            if (mych == 'D' || mych == 'S')
            {
                if (checkBox_Peik.Checked)
                {
                    #region Refresh Peik
                    System.Data.DataSet theDataSet = new System.Data.DataSet();
                    // Couriers are active customers flagged as brokers, and the result must
                    // contain a table named Customer for binding. After binding, SelectedValue is
                    // null when no rows came back, and then the fee and payment steps below are
                    // skipped.
                    theDataSet = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
                    comboBox_Peik.DataSource = theDataSet.Tables["Customer"];
                    comboBox_Peik.DisplayMember = "CustomerName";
                    comboBox_Peik.ValueMember = "CustomerId";
                    theDataSet = null;
                    
                    if (comboBox_Peik.SelectedValue != null)
                    {
                        if (mych == 'D')
                        {
                            // The fee source is chosen by a setting. Case 0 uses a fixed fee from
                            // settings, case 1 uses the amount stored for the customer's region,
                            // and case 2 uses a percent of the net total. Any other value leaves
                            // the service fee unchanged.
                            int HazinehPeikType = m_SoftwareSettingDA.GetIdByName("HazinehPeikType");
                            switch (HazinehPeikType)
                            {
                                case 0:
                                    decimal HazPeik = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
                                    numericEditBox_Service.Value = HazPeik;
                                    break;
                                case 1: //براساس منطقه
                                    // The region fee needs a selected customer; without one the
                                    // fee is left as it was.
                                    if (comboBox_Customer.SelectedValue==null) break;
                                    decimal HazPeikRegion =
                                        m_CustomerDA.GetHazinehPeikInRegionByCustomerId(
                                            Convert.ToInt32(comboBox_Customer.SelectedValue));
                                    numericEditBox_Service.Value = HazPeikRegion;
                                    break;
                                case 2:
                                    if (comboBox_Peik.SelectedValue != null)
                                    {
                                        decimal GoftePersentPeik =
                                            m_CustomerDA.GetPorsantById(Convert.ToInt32(comboBox_Peik.SelectedValue));
                                        // The courier fee is the courier's commission percent of
                                        // the net total, like the broker commission above.
                                        decimal HazPeikAsPersent =
                                            GoftePersentPeik *
                                            (Convert.ToDecimal(numericEditBox_TotalPrice.Value) -
                                             Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;
                                        numericEditBox_Service.Value = HazPeikAsPersent;
                                    }
                                    break;
                            }
                        }


                        // Choosing a courier moves the whole payable amount to the credit box and
                        // zeroes cash and card. The payable is read as it stands and is not
                        // recomputed from the fee just set.
                        numericEditBox_Naghd.Value = 0;
                        numericEditBox_Pos.Value = 0;
                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);

                        // New invoices record the bound courier id. Existing ones put their saved
                        // courier back into the combo when it is positive, because rebinding reset
                        // the selection. Returned invoices do neither.
                        if (!_IsBargashti)
                        {
                            if (NewMode)
                            {
                                my_SpeedInvoiceDATA.SpeedInvoiceVasetehId = Convert.ToInt32(comboBox_Peik.SelectedValue);
                            }
                            else
                            {
                                if (my_SpeedInvoiceDATA.SpeedInvoiceVasetehId > 0)
                                {
                                    comboBox_Peik.SelectedValue = my_SpeedInvoiceDATA.SpeedInvoiceVasetehId;
                                }
                            }
                        }


                    }

                    #endregion
                }
                else
                {
                    if (mych == 'D')
                    {
                        // Unchecking removes the courier fee only in mode D. In both modes the
                        // list is unbound and the courier id reset to 0.
                        numericEditBox_Service.Value = 0;
                    }
                    comboBox_Peik.DataSource = null;
                    my_SpeedInvoiceDATA.SpeedInvoiceVasetehId = 0;
                }
            }
            else if (mych == 'R')
            {
                if (checkBox_Peik.Checked)
                {
                    #region Refresh Peik
                    System.Data.DataSet theDataSet = new System.Data.DataSet();
                    theDataSet = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1)  AND (IsActive=1)");
                    comboBox_Peik.DataSource = theDataSet.Tables["Customer"];
                    comboBox_Peik.DisplayMember = "CustomerName";
                    comboBox_Peik.ValueMember = "CustomerId";
                    theDataSet = null;
                    if (comboBox_Peik.SelectedValue != null)
                    {
                        // For mode R the courier is restored from the first broker entry on the
                        // invoice, if it has any.
                        if (my_InvoiceDATA.TheInvoiceVaseteh.Count > 0)
                        {
                            comboBox_Peik.SelectedValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                        }
                    }
                    #endregion
                }
                else
                {
                    // Unchecking in mode R only unbinds the list; no fee or id is touched here.
                    comboBox_Peik.DataSource = null;
                }
            }
        }

        #endregion ComboEvent



        #region panelOns

        #region Paint

        /// <summary>
        /// The panel's Paint handler has an empty body, so painting is left to the panel's default
        /// drawing.
        /// </summary>
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
     
        }



        #endregion Paint

        #endregion panelOns
    }
}
