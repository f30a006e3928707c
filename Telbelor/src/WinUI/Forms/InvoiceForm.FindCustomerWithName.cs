/*
 * Part of the invoice form that picks the customer for the document being edited, either from a
 * caller-ID device on a serial port or from a search dialog. A timer polls the port; when a
 * caller's number matches a customer, it logs the call, remembers it per line, and lets the
 * operator accept that caller as the document's customer. The search path opens a customer list on
 * a keystroke, rebinds the customer combo to the set allowed for the current mode `mych`, and
 * copies the choice into the matching document object. Both paths then refresh the balance,
 * discount, RFID and payable fields shown on the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {

        private void تغییرمشخصاتکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Polls the serial port on each tick and handles at most one caller-ID message per read;
        /// text with no '@' is read and dropped. Any exception from parsing, lookup or logging is
        /// shown in a message box and the tick ends, so a bad message never stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            // When the port is closed the tick does nothing, so the timer can run without a device
            // attached.
            if (serialPort1.IsOpen)
            {
                try
                {
                    // ReadExisting empties the port's buffer. Whatever arrived since the last tick
                    // is handled now or lost.
                    MySTR = serialPort1.ReadExisting();
                    if (MySTR.Length > 0)
                    {
                        int MyChar = MySTR.IndexOf("@"); if (MyChar >= 0)
                        {
                            panel_Tel.Visible = true;
                            // The device message is read positionally after CR/LF and any bytes
                            // before the marker are stripped: index 0 is the marker, index 1 is
                            // the line digit, and the phone number runs from index 2 up to but
                            // not including the last character.
                            // A non-digit at index 1 throws and ends in the catch below.
                            MySTR = MySTR.Replace("\r", "").Replace("\n", ""); MySTR = MySTR.Substring(MySTR.IndexOf("@")); int ShomarehKhat = Convert.ToInt32(MySTR.Substring(1, 1));
                            CallerIdLogDATA myCallerIdLogDATA = new CallerIdLogDATA();
                            DateTime miladi = DateTime.Now; string shamsi = m_CommonDA.MiladiToShamsi(miladi);
                            switch (ShomarehKhat)
                            {
                                case 1: Line1NumbersOfCallerId = ShomarehKhat; button_Line1.BackColor = Color.Yellow; break;
                                case 2: Line2NumbersOfCallerId = ShomarehKhat; button_Line2.BackColor = Color.Yellow; break;
                                case 3: Line3NumbersOfCallerId = ShomarehKhat; button_Line3.BackColor = Color.Yellow; break;
                                case 4: Line4NumbersOfCallerId = ShomarehKhat; button_Line4.BackColor = Color.Yellow; break;
                                case 5: Line5NumbersOfCallerId = ShomarehKhat; button_Line5.BackColor = Color.Yellow; break;
                                case 6: Line6NumbersOfCallerId = ShomarehKhat; button_Line6.BackColor = Color.Yellow; break;
                                case 7: Line7NumbersOfCallerId = ShomarehKhat; button_Line7.BackColor = Color.Yellow; break;
                                case 8: Line8NumbersOfCallerId = ShomarehKhat; button_Line8.BackColor = Color.Yellow; break;

                            }
                            string Find = "";
                            PhoneNumber = MySTR.Substring(2, MySTR.Length - 3);
                            // Only the last 7 digits are matched, as a suffix, so the same number
                            // with or without an area or country prefix finds the customer. Single
                            // quotes are doubled because the text is spliced into the SQL string.
                            // A number shorter than 7 characters is searched whole.
                            Find = (PhoneNumber.Length >= 7 ? PhoneNumber.Substring(PhoneNumber.Length - 7, 7) : PhoneNumber).Replace("'", "''");
                            // An empty search text skips the database and yields no match. Each
                            // field is matched as a suffix, and when several customers match, the
                            // first one returned wins.
                            IList<CustomerDTO> Liscus = Find.Length == 0 ? new List<CustomerDTO>() : m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + Find + "'" +
                                " OR OfficeMobile Like '%" + Find + "'" +
                                " OR FaxNo Like '%" + Find + "'");

                            if (Liscus.Count > 0)
                            {
                                // The full record is loaded by id because the DTO from the search
                                // is used only for its id. TelCustomer keeps this customer until
                                // another matched call replaces it; unknown calls leave it
                                // unchanged.
                                TelCustomer = m_CustomerDA.GetById(Liscus[0].CustomerId); label_CustomerCallerId.Text = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                                label_CustomerCallerId.Text += "\nآدرس : " + TelCustomer.Address;
                                label_CustomerCallerId.Text += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                                System.Media.SystemSounds.Beep.Play(); button_Paziresh.Visible = true; panel_Tel.Visible = true;
                                // The date goes through the Shamsi conversion and back before it
                                // is stored, so CallDate keeps what that round trip yields, not
                                // the raw DateTime.Now.
                                myCallerIdLogDATA.LineNumber = ShomarehKhat; myCallerIdLogDATA.CallDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                myCallerIdLogDATA.CallTime = m_CommonDA.CurrentTimeLong(); myCallerIdLogDATA.UserId = HomePage.CurrentUser_Data.UserId;
                                myCallerIdLogDATA.CustomerId = TelCustomer.CustomerId; myCallerIdLogDATA.TelConnect = PhoneNumber;
                                myCallerIdLogDATA.TheCustomer = TelCustomer; myCallerIdLogDATA.TheUser = HomePage.CurrentUser_Data;
                                // Insert's return value becomes the active log id, which the
                                // per-line switch below then stores with the customer id.
                                myCallerIdLogDATA.PcName = Dns.GetHostName().Trim().ToLower(); _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(myCallerIdLogDATA);
                                switch (ShomarehKhat)
                                {
                                    case 1: Line1CustomerId = TelCustomer.CustomerId; Line1CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 2: Line2CustomerId = TelCustomer.CustomerId; Line2CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 3: Line3CustomerId = TelCustomer.CustomerId; Line3CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 4: Line4CustomerId = TelCustomer.CustomerId; Line4CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 5: Line5CustomerId = TelCustomer.CustomerId; Line5CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 6: Line6CustomerId = TelCustomer.CustomerId; Line6CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 7: Line7CustomerId = TelCustomer.CustomerId; Line7CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 8: Line8CustomerId = TelCustomer.CustomerId; Line8CallerIdLodId = _ActiveCallerIdLodId; break;
                                }
                            }
                            else
                            {
                                // Unknown callers hide the accept button, so only a matched caller
                                // can be accepted into the document.
                                label_CustomerCallerId.Text = "تماس تلفني ناشناس   با شماره تلفن   " + PhoneNumber;
                                System.Media.SystemSounds.Beep.Play(); button_Paziresh.Visible = false; panel_Tel.Visible = true;
                                myCallerIdLogDATA.LineNumber = ShomarehKhat; myCallerIdLogDATA.CallDate = m_CommonDA.ShamsiToMiladi(shamsi);
                                myCallerIdLogDATA.CallTime = m_CommonDA.CurrentTimeLong(); myCallerIdLogDATA.UserId = HomePage.CurrentUser_Data.UserId;
                                // Customer id 0 marks the call as unmatched in the log. This row's
                                // id is not kept and no per-line state is touched.
                                myCallerIdLogDATA.CustomerId = 0;
                                myCallerIdLogDATA.TelConnect = PhoneNumber; myCallerIdLogDATA.TheUser = HomePage.CurrentUser_Data;
                                myCallerIdLogDATA.PcName = Dns.GetHostName().Trim().ToLower(); m_CallerIdLogDA.Insert(myCallerIdLogDATA);
                            }
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        /// <summary>
        /// Closes the caller panel without changing the document or the call log.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            panel_Tel.Visible = false;
        }

        /// <summary>
        /// Accepts the last matched caller: it selects them in the combo, ticks the BiroonBar box
        /// and closes the panel. The customer is then copied into whichever document object the
        /// current mode uses.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            comboBox_Customer.SelectedValue = TelCustomer.CustomerId; checkBox_BiroonBar.Checked = true; panel_Tel.Visible = false;
            // Pre-invoice modes A, B and P use my_PreInvoiceDATA. Speed modes D and S use
            // my_SpeedInvoiceDATA. F, Y, K, X and R use my_InvoiceDATA. Any other mode changes
            // only the combo. The customer is fetched again by id, not reused from TelCustomer.
            switch (mych)
            {
                case 'A':
                case 'B':
                case 'P':
                    my_PreInvoiceDATA.CustomerId = TelCustomer.CustomerId; my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_PreInvoiceDATA.CustomerId); break;

                case 'D':
                case 'S':
                    my_SpeedInvoiceDATA.CustomerId = TelCustomer.CustomerId; my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId); break;

                case 'F':
                case 'Y':
                case 'K':
                case 'X':
                case 'R':
                    my_InvoiceDATA.CustomerId = TelCustomer.CustomerId; my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId); break;
            }
        }

        /// <summary>
        /// Lets the user pick a customer, starting from the typed key, and then rebinds and
        /// refreshes every customer-dependent field. The dialog result picks one of two branches,
        /// and all later steps run in both. Cancelling still rebinds the combo and restores the
        /// document's current customer.
        /// </summary>
        private void FindCustomerWithName(char _Key)
        {
            // The pressed key is passed as the dialog's starting input, together with the
            // "FullName" column and false.
            CustomersList theList = new CustomersList(_Key, "FullName", false);

            if (theList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // The combo's list depends on the mode. F, D, S, X and R list active customers
                // flagged Kharid. Y and K list active customers flagged Foroosh. A, B and P list
                // every active customer. Setting a new DataSource resets the selection, which is
                // why a value is set again right after.
                switch (mych)
                {
                    case 'F' : ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;

                    case 'Y':
                    case 'K': ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 )  AND (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;

                    case 'A':
                    case 'B':
                    case 'P': ds = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;

                    case 'D':
                    case 'S': ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;

                    case 'X':
                    case 'R':
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) "); ;
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;
                }

                // Selecting by value only works if the chosen customer is in the filtered list.
                // Otherwise SelectedValue stays unset and the balance block below is skipped.
                comboBox_Customer.SelectedValue = theList.myCustomerData.CustomerId; ds = null;
                // The dialog's customer object is stored as is, without reloading it. Only the
                // speed modes D and S also reset the discount controls.
                switch (mych)
                {
                    case 'F':
                    case 'Y':
                    case 'K':
                    case 'X':
                    case 'R':
                        my_InvoiceDATA.CustomerId = theList.myCustomerData.CustomerId;
                        my_InvoiceDATA.theCustomer = theList.myCustomerData;
                        
                        break;

                    case 'A':
                    case 'B':
                    case 'P':
                        my_PreInvoiceDATA.CustomerId = theList.myCustomerData.CustomerId;
                        my_PreInvoiceDATA.theCustomer = theList.myCustomerData;                        
                        break;

                    case 'D':
                    case 'S':
                        my_SpeedInvoiceDATA.CustomerId = theList.myCustomerData.CustomerId;
                        my_SpeedInvoiceDATA.theCustomer = theList.myCustomerData;
                        // The discount rule comes from the adjustment whose id is kept in the
                        // "ForiTakhfifAdjustmentId" software setting. When that adjustment is not
                        // found, both discount controls are disabled and the amount is set to 0.
                        AdjustmentDA myAdjustmentDA = new AdjustmentDA();
                        AdjustmentDATA myAdjustmentDATA = myAdjustmentDA.GetById
                            (m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));

                        if (myAdjustmentDATA != null)
                        {
                            DiscountIsByPercent = myAdjustmentDATA.IsPercent;
                            // For a percent adjustment, a positive TakhfifPersent on the customer
                            // overrides the adjustment's base value. For a fixed adjustment, the
                            // base value goes into the amount box as it is.
                            if (DiscountIsByPercent)
                            {
                                if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                                {
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber
                                        (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                                }
                                else
                                {
                                    // BaseValue is held as a fraction here. For example, 0.05 ×
                                    // 100 gives 5.00 before FixedMyNumber formats it for the
                                    // percent box.
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber
     (( myAdjustmentDATA.BaseValue * 100).ToString());
                                }
                            }
                            else
                            {
                                numericEditBox_Discount.Value =( myAdjustmentDATA.BaseValue );
                            }
                        }
                        else
                        {
                            textBox_DiscountDarsad.Enabled = false; numericEditBox_Discount.Enabled = false; numericEditBox_Discount.Value = 0;
                        }
                        // Whatever was set above, a false "ForiTakhfif" flag for this machine's
                        // lower-cased host name disables both discount controls. It leaves their
                        // values as they are.
                        if (!m_MyPcDefaultDA.GetBoolByName(
                            Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
                        {
                            textBox_DiscountDarsad.Enabled = false; numericEditBox_Discount.Enabled = false;
                        }
                        break;
                }

                // The test is IndexOf > 0, so the marker must appear after the first character of
                // _Kit.
                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    // Moves the grid's current row to each row in turn, stopping before the last
                    // one. For each row it writes the selected customer's remaining balance for
                    // that product, formatted by FixedMyNumber.
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i; int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        int CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                        decimal Mandeh = m_ProductDA.RetMandehOfMazadKasri(CustomerId, ProductId);
                        gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(Mandeh.ToString()));

                    }
                }
            }
            else
            {
                // On cancel the combo is rebound with the same per-mode filters as the OK branch.
                // The selection is then put back from the document object, so the form returns to
                // the customer it had before.
                System.Data.DataSet ds = new System.Data.DataSet();
                switch (mych)
                {
                    case 'F' : ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;

                    case 'Y':
                    case 'K': ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 )  AND (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;

                    case 'A':
                    case 'B':
                    case 'P': ds = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;

                    case 'D':
                    case 'S':
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;

                    case 'X':
                    case 'R':
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) "); comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;
                }

                ds = null;
                // The selection is restored from the document object, since rebinding the
                // DataSource above cleared it.
                switch (mych)
                {
                    case 'F':
                    case 'Y':
                    case 'K':
                    case 'X':
                    case 'R': comboBox_Customer.SelectedValue = my_InvoiceDATA.CustomerId;
                        break;

                    case 'A':
                    case 'B':
                    case 'P': comboBox_Customer.SelectedValue = my_PreInvoiceDATA.CustomerId;
                        break;

                    case 'D':
                    case 'S':
                        comboBox_Customer.SelectedValue = my_SpeedInvoiceDATA.CustomerId;
                        AdjustmentDA myAdjustmentDA = new AdjustmentDA();
                        AdjustmentDATA myAdjustmentDATA = myAdjustmentDA.GetById
                            (m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                        if (myAdjustmentDATA != null)
                        {
                            DiscountIsByPercent = myAdjustmentDATA.IsPercent;
                            if (DiscountIsByPercent)
                            {
                                if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                                {
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber
                                        (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                                }
                                else
                                {
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber
(( myAdjustmentDATA.BaseValue * 100).ToString());
                                }
                            }
                            else
                            {
                                numericEditBox_Discount.Value = (myAdjustmentDATA.BaseValue);
                            }
                        }
                        else
                        {
                            textBox_DiscountDarsad.Enabled = false; numericEditBox_Discount.Enabled = false; numericEditBox_Discount.Value = 0;
                        }
                        if (!m_MyPcDefaultDA.GetBoolByName(
                            Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
                        {
                            textBox_DiscountDarsad.Enabled = false; numericEditBox_Discount.Enabled = false;
                        }

                        break;
                }
            }

            // A null SelectedValue means no customer is selected, so the code-, address- and
            // phone-related boxes keep their old values.
            if (comboBox_Customer.SelectedValue != null)
            {
                CustomerData theCustomer;
                theCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                // Positive means the customer owes and negative means they are owed. The box shows
                // the absolute value, and the label's text carries the sign. For example, -1500
                // shows as 1500 with the second label, and 0 clears the label.
                decimal MandehHesab = 0; MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomer.CustomerId);

                numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);
                if (MandehHesab == 0) { label_BedBesMandehHesab.Text = ""; }
                if (MandehHesab > 0) { label_BedBesMandehHesab.Text = "بدهكار"; }
                if (MandehHesab < 0) { label_BedBesMandehHesab.Text = "بستانكار"; }

                textBox_CustomerCode.Text = theCustomer.CustomerCode;
                textBox_Address.Text = theCustomer.Address;
                textBox_OfficeTel.Text = theCustomer.OfficeTel;
                textBox_OfficeMobile.Text = theCustomer.OfficeMobile;
                textBox_OfficeMobile.Text = theCustomer.OfficeMobile;

            }


            textBox_InvoiceDescription.Text = "";
            // Edit type 2 re-enables the grid, the date and the description once a customer has
            // been chosen. Other edit types leave their enabled state alone.
            if (myeditType == 2)
            {
                gridEX1.Enabled = true; maskedEditBox_InvoiceDate.Enabled = true;
                textBox_InvoiceDescription.Enabled = true;
            }

            // The invoice-count label is shown only when this option is on, the mode is F, Y, K or
            // X, and a customer is selected. Mode R and every other mode hide it.
            if (FewInvoiceOfCustomerInInvoiceForm)
            {
                if (mych == 'F' || mych == 'Y' || mych == 'K' || mych == 'X')
                {
                    if (comboBox_Customer.SelectedValue != null)
                    {
                        label_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                        string Matn = "";
                        switch (mych)
                        {
                            case 'F': Matn = "تعداد فاکتور فروش طرف حساب : ";
                                break;
                            case 'Y': Matn = "تعداد فاکتور برگشت از فروش طرف حساب : ";
                                break;
                            case 'K': Matn = "تعداد فاکتور خرید طرف حساب : ";
                                break;
                            case 'X': Matn = "تعداد فاکتور برگشت از خرید طرف حساب : ";
                                break;
                        }
                        // The count comes from the invoice store for this mode and customer id.
                        // The label's caption prefix is chosen by mode above.
                        string Tedad = m_InvoiceDA.RETFewInvoiceOfCustomer(mych,
                            Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString();
                        label_FewInvoiceOfCustomerInInvoiceForm.Text = Matn + Tedad;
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
            // Item prices are refreshed for the newly selected customer before the speed-mode
            // totals below are computed, since those totals read the price boxes.
            RefreshInvoiceItemPriceByChangeCustomer();
           



            // Only speed modes D and S recompute the payable amount here. Other modes stop after
            // the price refresh.
            if (mych == 'S' || mych == 'D')
            {
                // The RFID branch runs only when the kit text contains "RFID" after its first
                // character and the "AutoShajRFIDAfterZakhirehInvoice" setting is on.
                if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                {
                    CustomerRFIDDA myCustomerRFIDDA = new CustomerRFIDDA();
                    // Only the first active card of the customer is used. When the customer has
                    // none, the RFID fields are cleared and the discount boxes keep their earlier
                    // values.
                    IList<CustomerRFIDDTO> myCustomerRFIDDTO = myCustomerRFIDDA.FindDTO(" Where (CustomerId=" + my_SpeedInvoiceDATA.CustomerId + ") AND (IsActive=1 )");

                    if (myCustomerRFIDDTO.Count > 0)
                    {
                        textBox_RFID.Text = myCustomerRFIDDTO[0].RFID; label_RFID_Message.Text = "کارت شناسایی شد";
                        // A setting value of 0 applies the global percent from
                        // "RFIDHedyehPercentDiscount" to every card. Any other value uses the
                        // card's own TakhfifPersent.
                        int TakndeheKoliType = m_SoftwareSettingDA.GetIdByName("RFIDDiscountPercentKolliType");
                        if (TakndeheKoliType == 0)
                        {
                            decimal DiscountPercent = m_SoftwareSettingDA.GetDecimalByName("RFIDHedyehPercentDiscount");
                            textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(DiscountPercent.ToString());
                        }
                        else { textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(myCustomerRFIDDTO[0].TakhfifPersent.ToString()); }
                        // A '/' in the percent text is read as a decimal point before conversion.
                        // Example: 10 percent of a 200000 total gives a discount of 20000.
                        numericEditBox_Discount.Value = (Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value)) / 100;
                        // The addition is taken on the total after discount. Continuing the
                        // example, 9 percent of 180000 gives 16200.
                        numericEditBox_Afzoodeh.Value = (Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value))) / 100;
                    }
                    else { textBox_RFID.Text = ""; label_RFID_Message.Text = ""; }


                    // The payable amount leaves out the discount when MinKharid is 0 or the total
                    // reaches MinKharid. Below MinKharid, the discount is subtracted unless
                    // "NotChangeTotalPriceAfterDiscountRFID" is on.
                    decimal MinKharid = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                    if (MinKharid == 0)
                    { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value); }
                    else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinKharid)
                    { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value); }
                    else
                    {
                        bool NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                        if (NotChangeTotalPriceAfterDiscountRFID)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }
                    }
                }
                else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }

                // A zero or negative payable amount skips rounding and the customer display, and
                // sets the rounding difference to 0.
                if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                {
                    // Convert.ToInt64 rounds the decimal to the nearest whole number before it is
                    // passed to Gerdkardan.
                    Int64 Sharj = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(Sharj);
                    // The rounding difference is the rounded amount minus the unrounded whole
                    // amount. It is positive when Gerdkardan rounded up and negative when it
                    // rounded down.
                    numericEditBox_GerdShodeh.Value = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - Sharj);
                    WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                }
                else { numericEditBox_GerdShodeh.Value = 0; }
            }
        }

        /// <summary>
        /// Typing in the customer combo opens the search dialog instead of editing the combo's
        /// text.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is let through untouched, so it does not open the dialog.
            if (e.KeyChar == '\r') { return; }
            // Marking the key handled keeps it out of the combo, and it goes only to the dialog as
            // its starting input.
            e.Handled = true;
            FindCustomerWithName(e.KeyChar);

        }
    }
}
