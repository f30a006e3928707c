/*
 * Lets the user pick a customer from a list dialog and then reloads the invoice form around that
 * choice, with the one-letter mode in mych deciding every branch. The customer combo is rebound to
 * a filtered customer table and then set either to the picked customer or, on cancel, back to the
 * id already stored on the invoice data. The pick is written to one of three shared data objects:
 * my_InvoiceDATA, my_PreInvoiceDATA or my_SpeedInvoiceDATA. After that come the balance and
 * contact fields, item prices and an invoice-count label. In modes S and D the discount, any RFID
 * card and the payable amount are also recomputed, and the amount is rounded and sent to the
 * customer display. The button handler at the end calls this method and then refreshes prices a
 * second time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;
using AxTINYLib;
using POS_PC;
using Commander;
using NewDLL;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
  public partial class InvoiceForm : Form
  {
    #region "Method"

    #region "FindCustomerWithCode"

    /// <summary>
    /// Both dialog outcomes end in the same shared tail at the balance step, so fields, prices and
    /// labels are refreshed whether or not a customer was picked. Only the OK path changes which
    /// customer the invoice data holds.
    /// </summary>
    void FindCustomerWithCode()
    {
      // The dialog exposes the chosen customer through myCustomerData, and this method reads it
      // only after the dialog returns OK.
      Telbelor.WinUI.Lists.CustomersList frmCustomerList = new Telbelor.WinUI.Lists.CustomersList(' ', "CustomerCode", false);

      if (frmCustomerList.ShowDialog() == DialogResult.OK)
      {
        System.Data.DataSet myDataSet = new System.Data.DataSet();
        // Rebinding happens before SelectedValue is set, because SelectedValue is matched against
        // the new table's CustomerId column. Modes F, X, D, S and R load active customers with
        // Kharid = 1, and K and Y load active customers with Foroosh = 1. A, P and B load every
        // active customer. For any other mych letter no case runs and the combo keeps whatever
        // source it had.
        switch (mych)
        {
          case ('F'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('K'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 )  AND (IsActive=1)");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('A'):
            myDataSet = m_CustomerDA.FindAllCustomer(" where (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('P'):
            myDataSet = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
 
          case ('X'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('Y'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('B'):
            myDataSet = m_CustomerDA.FindAllCustomer("  where (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('D'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('S'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('R'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
        }

        // The combo now shows the picked customer only if that customer's row is in the filtered
        // table just bound.
        comboBox_Customer.SelectedValue = frmCustomerList.myCustomerData.CustomerId;
        // Only the local reference is dropped; the bound DataTable stays alive as the combo's
        // DataSource.
        myDataSet = null;
        // Routes the pick to the data object for the current mode. F, K, R, X and Y use
        // my_InvoiceDATA, A, B and P use my_PreInvoiceDATA, and S and D use my_SpeedInvoiceDATA.
        // Both the id and the full customer object are stored, since later steps read
        // theCustomer.TakhfifPersent.
        switch (mych)
        {
          case ('F'):
          case ('K'):
          case ('R'):
          case ('X'):
          case ('Y'):
            my_InvoiceDATA.CustomerId = frmCustomerList.myCustomerData.CustomerId;
            my_InvoiceDATA.theCustomer = frmCustomerList.myCustomerData;
            break;
          case ('A'):
          case ('B'):
          case ('P'):
            my_PreInvoiceDATA.CustomerId = frmCustomerList.myCustomerData.CustomerId;
            my_PreInvoiceDATA.theCustomer = frmCustomerList.myCustomerData;
            break;
          case ('S'):
          case ('D'):
            my_SpeedInvoiceDATA.CustomerId = frmCustomerList.myCustomerData.CustomerId;
            my_SpeedInvoiceDATA.theCustomer = frmCustomerList.myCustomerData;

            Telbelor.DA.AdjustmentDA m_AdjustmentDA =new Telbelor.DA.AdjustmentDA();
            // The adjustment row to use is not fixed in code; its id comes from the
            // ForiTakhfifAdjustmentId software setting, so a missing setting or row leads to the
            // null branch below.
            Telbelor.Model.Data.AdjustmentDATA theAdjustmentDATA = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));

            if (theAdjustmentDATA != null)
            {
              // DiscountIsByPercent is a form field, so this choice also governs how other code on
              // the form reads the discount boxes.
              DiscountIsByPercent = theAdjustmentDATA.IsPercent;
              if (DiscountIsByPercent == true)
              {
                // A positive per-customer TakhfifPersent wins over the adjustment default.
                // Otherwise BaseValue is treated as a fraction, so a BaseValue of 0.05 becomes
                // 5.00 before FixedMyNumber formats it into the percent box.
                if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                {
                  textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                }
                else
                {
                  textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((theAdjustmentDATA.BaseValue * 100).ToString());
                }
              }
              else
              {
                // For a fixed-amount adjustment, BaseValue goes straight into the amount box, and
                // the percent text is left as it was.
                numericEditBox_Discount.Value = theAdjustmentDATA.BaseValue;
              }
            }
            else
            {
              // With no adjustment row, both discount inputs are locked and the amount is forced
              // to zero.
              textBox_DiscountDarsad.Enabled = false;
              numericEditBox_Discount.Enabled = false;
              numericEditBox_Discount.Value = 0;
            }

            // A per-machine flag keyed by the lowercased, trimmed host name. When it is false the
            // inputs are locked, but the values set above stay in place.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") == false)
            {
              textBox_DiscountDarsad.Enabled = false;
              numericEditBox_Discount.Enabled = false;
            }

            break;
        }
        // IndexOf returns 0 for a match at the very start of _Kit, and this test does not count
        // that as a match.
        if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
        {
          // The loop covers rows 0 through RowCount minus 2, so with RowCount 4 it visits rows 0,
          // 1 and 2 and skips the last row.
          for (int i = 0; i < gridEX1.RowCount - 1; i++)
          {
            // Setting Row moves the grid's current row, and GetValue and SetValue then act on that
            // row.
            gridEX1.Row = i;
            int pid = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            // If the combo has no selection, Convert.ToInt32(null) yields 0, and the balance is
            // looked up for customer id 0.
            int cid = Convert.ToInt32(comboBox_Customer.SelectedValue);
            decimal mmm = m_ProductDA.RetMandehOfMazadKasri(cid, pid);
            gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(mmm.ToString()));
          }
        }

      }
      else
      {
        // The cancel path rebinds the combo with the same per-mode filters, so the list matches
        // the current mode even when nothing was picked.
        System.Data.DataSet myDataSet = new System.Data.DataSet();
        switch (mych)
        {
          case ('F'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('K'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('A'):
            myDataSet = m_CustomerDA.FindAllCustomer(" where (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('P'):
            myDataSet = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('X'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('Y'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('B'):
            myDataSet = m_CustomerDA.FindAllCustomer("  where (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('D'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
          case ('S'):
          case ('R'):
            myDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            comboBox_Customer.DataSource = myDataSet.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            break;
        }
        myDataSet = null;
        // Restores the selection from the id already stored on the mode's data object, because no
        // new customer was chosen.
        switch (mych)
        {
          case ('F'):
          case ('K'):
          case ('R'):
          case ('X'):
          case ('Y'):
            comboBox_Customer.SelectedValue = my_InvoiceDATA.CustomerId;
            break;
          case ('A'):
          case ('B'):
          case ('P'):
            comboBox_Customer.SelectedValue = my_PreInvoiceDATA.CustomerId;
            break;
          case ('S'):
          case ('D'):
            comboBox_Customer.SelectedValue = my_SpeedInvoiceDATA.CustomerId;
            // Even on cancel, the quick-sale discount is recomputed from the customer already
            // stored on the quick-sale data.

            Telbelor.DA.AdjustmentDA m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
            Telbelor.Model.Data.AdjustmentDATA theAdjustmentDATA = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));

            if (theAdjustmentDATA != null)
            {
              DiscountIsByPercent = theAdjustmentDATA.IsPercent;
              if (DiscountIsByPercent == true)
              {
                if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                {
                  textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                }
                else
                {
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
              textBox_DiscountDarsad.Enabled = false;
              numericEditBox_Discount.Enabled = false;
              numericEditBox_Discount.Value = 0;
            }

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") == false)
            {
              textBox_DiscountDarsad.Enabled = false;
              numericEditBox_Discount.Enabled = false;
            }
            break;
        }
      }

      // SelectedValue is null when nothing in the bound table matched the id set above, and in
      // that case the balance and contact fields keep their old contents.
      if (comboBox_Customer.SelectedValue != null)
      {
        CustomerData theCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));

        // The box shows only the magnitude, and the sign picks the label text instead. For
        // example, -1500 shows 1500 with the text used for negative balances, and 0 clears the
        // label.
        decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomer.CustomerId);
        numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);
        if (MandehHesab == 0)
        {
          label_BedBesMandehHesab.Text = "";
        }
        if (MandehHesab > 0)
        {
          label_BedBesMandehHesab.Text = "بدهكار";
        }
        if (MandehHesab < 0)
        {
          label_BedBesMandehHesab.Text = "بستانكار";
        }
        textBox_CustomerCode.Text = theCustomer.CustomerCode;
        textBox_Address.Text = theCustomer.Address;
        textBox_OfficeTel.Text = theCustomer.OfficeTel;
        textBox_OfficeMobile.Text = theCustomer.OfficeMobile;
      }

      // The invoice description is cleared on every call, including when the dialog was cancelled.
      textBox_InvoiceDescription.Text = "";
      // In edit type 1 the grid, the date and the description are unlocked once a customer step
      // has run.
      if (myeditType == 1)
      {
        gridEX1.Enabled = true;
        maskedEditBox_InvoiceDate.Enabled = true;
        textBox_InvoiceDescription.Enabled = true;
      }
      // Item prices depend on the selected customer, so they are recalculated here.
      // button_CustomerCode_Click runs this refresh a second time after the method returns.
      RefreshInvoiceItemPriceByChangeCustomer();


      // The count label is shown only when three things hold: the
      // FewInvoiceOfCustomerInInvoiceForm setting is on, the mode is F, Y, K or X, and a customer
      // is selected. In every other case the label is hidden.
      if (FewInvoiceOfCustomerInInvoiceForm == true)
      {
        if ((mych == 'F') || (mych == 'Y') || (mych == 'K') || (mych == 'X'))
        {
          if (comboBox_Customer.SelectedValue != null)
          {
            label_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
            string s1 = "";
            switch (mych)
            {
              case ('F'):
                s1 = "تعداد فاکتور فروش طرف حساب : ";
                break;
              case ('Y'):
                s1 = "تعداد فاکتور برگشت از فروش طرف حساب : ";
                break;
              case ('K'):
                s1 = "تعداد فاکتور خرید طرف حساب : ";
                break;
              case ('X'):
                s1 = "تعداد فاکتور برگشت از خرید طرف حساب : ";
                break;
            }
            // The count comes from RETFewInvoiceOfCustomer for the current mode and selected
            // customer id, and it is appended after the mode's prefix text.
            string s2 = m_InvoiceDA.RETFewInvoiceOfCustomer(mych,Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString();
            label_FewInvoiceOfCustomerInInvoiceForm.Text = s1 + s2;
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

      // Only modes S and D recompute the payable amount here. Other modes leave
      // numericEditBox_GhabelePardakht as it was.
      if ((mych == 'S') || (mych == 'D'))
      {
        // The RFID handling needs both an RFID entry in _Kit (found past index 0) and the
        // AutoShajRFIDAfterZakhirehInvoice setting. Otherwise the payable amount is computed in
        // the plain branch below.
        if ((SplashForm._Kit.IndexOf("RFID") > 0) && (m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice")==true))
        {
          Telbelor.DA.CustomerRFIDDA m_CustomerRFIDDA = new Telbelor.DA.CustomerRFIDDA();
          // The query uses the speed invoice's CustomerId. On the cancel path that is the
          // previously stored customer, not the combo's current row.
          IList<Model.DTO.CustomerRFIDDTO> CustomerRFIDDTOList = m_CustomerRFIDDA.FindDTO(" Where (CustomerId=" + my_SpeedInvoiceDATA.CustomerId + ") AND (IsActive=1 )");
          // When several active cards match, only the first one returned is used.
          if (CustomerRFIDDTOList.Count > 0)
          {
            textBox_RFID.Text = CustomerRFIDDTOList[0].RFID;
            label_RFID_Message.Text = "کارت شناسایی شد";
            
            // A RFIDDiscountPercentKolliType of 0 applies one global percent from
            // RFIDHedyehPercentDiscount. Any other value uses the card's own TakhfifPersent.
            int  colli= m_SoftwareSettingDA.GetIdByName("RFIDDiscountPercentKolliType");
            if (colli == 0)
            {
              decimal dis = m_SoftwareSettingDA.GetDecimalByName("RFIDHedyehPercentDiscount");
              textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(dis.ToString());
            }
            else
            {
              textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(CustomerRFIDDTOList[0].TakhfifPersent.ToString());
            }
            // Slashes in the percent text are replaced with dots so the value can be parsed as a
            // decimal. The discount is percent times total over 100, so 10 percent of 200000 is
            // 20000. Afzoodeh is then taken on the total after discount: 9 percent of 180000 is
            // 16200.
            numericEditBox_Discount.Value = Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;
            numericEditBox_Afzoodeh.Value = Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;
           }
          else
          {
            textBox_RFID.Text = "";
            label_RFID_Message.Text = "";
          }
          // With a threshold of 0, or a total at or above it, the discount is not subtracted from
          // the payable amount. Below the threshold it is subtracted unless
          // NotChangeTotalPriceAfterDiscountRFID is true. For example, with total 200000, service
          // 0, Afzoodeh 16200, discount 20000, threshold 500000 and the flag false, the payable
          // amount is 196200.
          decimal minkharidForgettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
          if (minkharidForgettingRFIDSharj == 0)
          {
            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
          }
          else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= minkharidForgettingRFIDSharj)
          {
            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
          }
          else
          {
            bool einadidevahorafdorosthesaablnbalae = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
            if (einadidevahorafdorosthesaablnbalae)
            {
              numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value)+  Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
            }
            else
            {
              numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value)  - Convert.ToDecimal(numericEditBox_Discount.Value);
            }
          }
        }
        else
        {
          // Without the RFID handling, the payable amount is total plus service plus Afzoodeh
          // minus discount.
          numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value)  - Convert.ToDecimal(numericEditBox_Discount.Value);
        }


        // A positive amount is first converted with Convert.ToInt64, which rounds to the nearest
        // whole number and sends halves to the even neighbour. It is then passed through
        // Gerdkardan, and the rounded amount is sent to the customer display.
        if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
        {
          Int64 gerdShodeh = Convert.ToInt64 (numericEditBox_GhabelePardakht.Value );
          numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(gerdShodeh);
          // GerdShodeh holds the signed change that Gerdkardan made, computed as the new payable
          // amount minus the whole-number amount before it.
          numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - gerdShodeh;

          WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
        }
        else
        {
          // For a zero or negative amount no rounding happens and the customer display is not
          // updated.
          numericEditBox_GerdShodeh.Value = 0;
        }

      }
    }


    #endregion "FindCustomerWithCode"

    #endregion "Method"

    #region "Control Event"

    #region "Button_Click"

    /// <summary>
    /// Prices are refreshed again after FindCustomerWithCode returns, even though that method
    /// already refreshes them, so each click runs the refresh twice.
    /// </summary>
    private void button_CustomerCode_Click(object sender, EventArgs e)
    {
      FindCustomerWithCode();
      RefreshInvoiceItemPriceByChangeCustomer();
    }

    #endregion Button_Click
    #endregion "Control Event"
  }
}
