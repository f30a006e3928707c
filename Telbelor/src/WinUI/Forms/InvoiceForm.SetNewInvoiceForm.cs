/*
 * Prepares the invoice form for a new invoice of the kind given by a one-character type code. The
 * method first creates data-access objects and writes today's date, converted by CommonDA, into
 * the date box. It may then preselect a default customer from software settings. A switch on the
 * code sets the window title, shows or hides controls, creates the invoice data object, fills the
 * invoice number and copies the selected customer's details into the text boxes; the 'S', 'R' and
 * 'D' cases also bind the card-bank combo to POS accounts for this machine. Last, when the field
 * mych holds 'D', 'S' or 'R', service, afzoodeh and discount defaults are filled from adjustment
 * records, software settings and per-machine flags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor;
using Telbelor.DA;
using System.Net;
using System.Printing;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Reads comboBox_Customer.SelectedValue in nearly every case, so the customer list needs
        /// to be bound before this runs; otherwise every case sees a null selection and loads
        /// customer id 0. The method only reads m_InvoicePrintSettingDA, m_BankAccountsDA and
        /// m_MyPcDefaultDA in the cases that don't create them, so those fields must already hold
        /// instances when the 'Z', 'Q', 'S', 'R' or 'D' paths run.
        /// </summary>
        private void SetNewInvoiceForm(char myInvoiceType)
        {

            #region Create DataAcces Instance

            // These instances are fields shared with the rest of the class. Several of them, such
            // as m_SoftwareSettingDA and m_CustomerDA, are created again inside the switch cases,
            // which replaces the objects made here.
            m_RoomDA = new RoomDA();
            m_Room_CustomerDA = new Room_CustomerDA();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();

            #endregion
            // The 'S' and 'D' cases later hide this box, but its value is still set for them.
            maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Types 'S' and 'D' consult the IsDefaultCustIdForFac flag while every other type
            // consults DefaulCutomerForAll. Both branches take the customer id from the same
            // DefaultCustIdForFac setting.
            if (myInvoiceType == 'S' || myInvoiceType == 'D')
            {


                // The flag is compared with true explicitly, so only a true result from
                // GetBoolByName preselects the customer.
                if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") == true)
                {

                    comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");

                }
            }
            else
            {
                // When this flag is off, the selection keeps whatever the combo already held.
                if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll") == true)
                {

                    comboBox_Customer.SelectedValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");

                }
            }

            // With no selected customer, the balance, balance label and contact boxes are blanked
            // here. Most cases below then overwrite the contact boxes from the customer fetched
            // for id 0, because Convert.ToInt32 turns a null SelectedValue into 0.
            if (comboBox_Customer.SelectedValue == null)
            {
                numericEditBox_MandehHesab.Value = 0;
                label_BedBesMandehHesab.Text = "";
                textBox_CustomerCode.Text = "";
                textBox_Address.Text = "";
                textBox_OfficeTel.Text = "";
                textBox_OfficeMobile.Text = "";

            }



            textBox_InvoiceDescription.Text = "";

            // Used by the 'S', 'R' and 'D' cases for the POS account query. They are declared
            // outside the switch because all case sections share one scope, and each of those
            // cases reuses the same names.
            System.Data.DataSet theDataSetfALL;
            string PcName;

            // Each case builds its own data-access objects and invoice data before using them, so
            // the order inside a case matters: InvoiceType is set on the new data object before
            // MaxInvoiceNumber reads it. Codes 'E', 'T', 'U', 'V', 'W' and any unknown code reach
            // empty sections and leave the form as the common code above set it.
            switch (myInvoiceType)
            {
                // Case 'F' hides the user and print controls, the BiroonBar check box and the Peik
                // controls, then fills the invoice header from a new my_InvoiceDATA. Apart from
                // 'Y', it is the only case that clears checkBox_Mhazineh.
                case 'F'://فاکتور فروش
                    this.Text = "فاكتور فروش";
                    label_User.Visible= false;
                    textBox_UserName.Visible = false;
                    checkBox_PrintInvoice.Visible = false;
                    checkBox_PrintHavaleh.Visible = false;
                    #region DA and Data

                    // ProData_Current starts as an empty ProductData in every case that builds an
                    // invoice, so no product from an earlier invoice stays selected.
                    ProData_Current = new ProductData();

                    m_SoftwareSettingDA = new SoftwareSettingDA();
                    m_InvoiceDA = new InvoiceDA();
                    m_CustomerDA = new CustomerDA();
                    m_ProductDA = new ProductDA();
                    m_ProUOMDA = new Pro_UOMDA();
                    m_ProductCodeDA = new ProductCodeDA();




                    // A fresh InvoiceData replaces any earlier invoice object held by the form, so
                    // type, user and customer are set on a new instance.
                    my_InvoiceDATA = new InvoiceData();

                    m_InvoiceItemDA = new InvoiceItemDA();

                    #endregion



                    // The type must be stored before the number lookup below, which reads it back
                    // from my_InvoiceDATA.
                    my_InvoiceDATA.InvoiceType = myInvoiceType;

                    checkBox_BiroonBar.Visible = false;


                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;

                    comboBox_Peik.Enabled = false;

                   

                    // MaxInvoiceNumber takes the type code, so each case asks for the number that
                    // belongs to its own invoice kind. The result is shown in the toolbar text
                    // box.
                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    // The user id comes from the logged-in user held by HomePage.
                    my_InvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;

                    // A null selection yields 0 here. The customer record fetched with that id
                    // then feeds the four contact text boxes below.
                    my_InvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);
                   
                    textBox_CustomerCode.Text = my_InvoiceDATA.theCustomer.CustomerCode;
                    textBox_Address.Text = my_InvoiceDATA.theCustomer.Address;
                    textBox_OfficeTel.Text = my_InvoiceDATA.theCustomer.OfficeTel;
                    textBox_OfficeMobile.Text = my_InvoiceDATA.theCustomer.OfficeMobile;
                    checkBox_Mhazineh.Checked = false;

                    break;
                // Case 'K' matches 'F' except that it does not create m_InvoiceItemDA, leaves
                // checkBox_Mhazineh unchanged, and sets the visibility of the print and user
                // controls in a different order.
                case 'K'://فاکتور خرید
                    this.Text = "فاكتور خريد";
                    checkBox_PrintInvoice.Visible = false;
                    checkBox_PrintHavaleh.Visible = false;
                    label_User.Visible = false;
                    textBox_UserName.Visible = false;

                    #region DA and Data

                    ProData_Current = new ProductData();

                    m_SoftwareSettingDA = new SoftwareSettingDA();
                    m_InvoiceDA = new InvoiceDA();
                    m_CustomerDA = new CustomerDA();
                    m_ProductDA = new ProductDA();
                    m_ProUOMDA = new Pro_UOMDA();
                    m_ProductCodeDA = new ProductCodeDA();




                    my_InvoiceDATA = new InvoiceData();

                    #endregion

                    my_InvoiceDATA.InvoiceType = myInvoiceType;

                    checkBox_BiroonBar.Visible = false;


                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;

                    comboBox_Peik.Enabled = false;

                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    my_InvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;

                 

                    my_InvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);
                   
                    textBox_CustomerCode.Text = my_InvoiceDATA.theCustomer.CustomerCode;
                    textBox_Address.Text = my_InvoiceDATA.theCustomer.Address;
                    textBox_OfficeTel.Text = my_InvoiceDATA.theCustomer.OfficeTel;
                    textBox_OfficeMobile.Text = my_InvoiceDATA.theCustomer.OfficeMobile;
                    break;
                // Case 'X' follows the same steps as 'F', including a new m_InvoiceItemDA, but
                // leaves checkBox_Mhazineh unchanged.
                case 'X'://فاکتور برگشت از خرید
                    this.Text = "فاكتور برگشت از خريد";
                    checkBox_PrintInvoice.Visible = false;
                    checkBox_PrintHavaleh.Visible = false;
                    label_User.Visible = false;
                    textBox_UserName.Visible = false;

                    #region DA and Data

                    ProData_Current = new ProductData();

                    m_SoftwareSettingDA = new SoftwareSettingDA();
                    m_InvoiceDA = new InvoiceDA();
                    m_CustomerDA = new CustomerDA();
                    m_ProductDA = new ProductDA();
                    m_ProUOMDA = new Pro_UOMDA();
                    m_ProductCodeDA = new ProductCodeDA();




                    my_InvoiceDATA = new InvoiceData();

                    m_InvoiceItemDA = new InvoiceItemDA();

                    #endregion

                    my_InvoiceDATA.InvoiceType = myInvoiceType;

                    checkBox_BiroonBar.Visible = false;


                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;

                    comboBox_Peik.Enabled = false;

                 

                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    my_InvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;

                 

                    my_InvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);
                   
                    textBox_CustomerCode.Text = my_InvoiceDATA.theCustomer.CustomerCode;
                    textBox_Address.Text = my_InvoiceDATA.theCustomer.Address;
                    textBox_OfficeTel.Text = my_InvoiceDATA.theCustomer.OfficeTel;
                    textBox_OfficeMobile.Text = my_InvoiceDATA.theCustomer.OfficeMobile;
                    break;
                // Case 'Y' follows 'K' in not creating m_InvoiceItemDA, and like 'F' it clears
                // checkBox_Mhazineh.
                case 'Y'://فاکتور برگشت از فروش
                    this.Text = "فاكتور برگشت از فروش";
                    checkBox_PrintInvoice.Visible = false;
                    checkBox_PrintHavaleh.Visible = false;
                    label_User.Visible = false;
                    textBox_UserName.Visible = false;
                    #region DA and Data

                    ProData_Current = new ProductData();

                    m_SoftwareSettingDA = new SoftwareSettingDA();
                    m_InvoiceDA = new InvoiceDA();
                    m_CustomerDA = new CustomerDA();
                    m_ProductDA = new ProductDA();
                    m_ProUOMDA = new Pro_UOMDA();
                    m_ProductCodeDA = new ProductCodeDA();




                    my_InvoiceDATA = new InvoiceData();

                    #endregion

                    my_InvoiceDATA.InvoiceType = myInvoiceType;

                    checkBox_BiroonBar.Visible = false;


                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;

                    comboBox_Peik.Enabled = false;



                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    my_InvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;

            

                    my_InvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);
                   
                    textBox_CustomerCode.Text = my_InvoiceDATA.theCustomer.CustomerCode;
                    textBox_Address.Text = my_InvoiceDATA.theCustomer.Address;
                    textBox_OfficeTel.Text = my_InvoiceDATA.theCustomer.OfficeTel;
                    textBox_OfficeMobile.Text = my_InvoiceDATA.theCustomer.OfficeMobile;
                    checkBox_Mhazineh.Checked = false;
                    break;
                // Case 'Z' shows both print check boxes and ticks them from the AutoPrintZaye and
                // AutoPrintHavaleh print settings. It loads no customer: CustomerId and
                // theCustomer are not set on the new InvoiceData. The customer, balance, address,
                // phone and RFID controls are hidden instead.
                case 'Z'://فاکتور ضایعات
                    this.Text = "فاكتور ضايعات";
                    checkBox_PrintInvoice.Visible = true;
                
                    checkBox_PrintHavaleh.Visible = true;
                    label_User.Visible = false;
                    textBox_UserName.Visible = false;

                    // m_InvoicePrintSettingDA is read here without being created in this case, so
                    // it must already have been assigned.
                    checkBox_PrintInvoice.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintZaye");

                    checkBox_PrintHavaleh.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintHavaleh");

                    #region DA and Data

                    ProData_Current = new ProductData();
                    m_SoftwareSettingDA = new SoftwareSettingDA();
                    m_InvoiceDA = new InvoiceDA();
                    m_CustomerDA = new CustomerDA();
                    m_ProductDA = new ProductDA();
                    m_ProUOMDA = new Pro_UOMDA();
                    m_ProductCodeDA = new ProductCodeDA();




                    my_InvoiceDATA = new InvoiceData();

                    m_InvoiceItemDA = new InvoiceItemDA();

                    #endregion

                    my_InvoiceDATA.InvoiceType = myInvoiceType;

                    checkBox_BiroonBar.Visible = false;


                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;

                    comboBox_Peik.Enabled = false;

                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    my_InvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;

                    // With the customer block hidden, the values that the common code above wrote
                    // into these boxes stay in them but are not shown.
                    label1.Visible = false;
                    comboBox_Customer.Visible = false;


                    label2.Visible = false;
                    textBox_CustomerCode.Visible = false;
                    button_CustomerCode.Visible = false;

                    numericEditBox_MandehHesab.Visible = false;
                    label_BedBesMandehHesab.Visible = false;

                    label4.Visible = false;
                    textBox_Address.Visible = false;

                    label3.Visible = false;
                    textBox_OfficeTel.Visible = false;

                    label7.Visible = false;
                    textBox_OfficeMobile.Visible = false;

                    // The item grid is switched on here, while RFID entry is both hidden and
                    // disabled.
                    gridEX1.Enabled = true;
                    label_RFID.Visible = false;
                    textBox_RFID.Visible = false;
                    textBox_RFID.Enabled = false;
                    label_RFID_Message.Visible = false;

                    break;

                // Case 'Q' repeats 'Z' step for step, including the AutoPrintZaye setting for the
                // invoice print box. Only the window title differs.
                case 'Q'://فاکتور مصرفی
                    this.Text = "فاكتور مصرفی";
                    checkBox_PrintInvoice.Visible = true;

                    checkBox_PrintHavaleh.Visible = true;
                    label_User.Visible = false;
                    textBox_UserName.Visible = false;

                    checkBox_PrintInvoice.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintZaye");

                    checkBox_PrintHavaleh.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintHavaleh");

                    #region DA and Data

                    ProData_Current = new ProductData();
                    m_SoftwareSettingDA = new SoftwareSettingDA();
                    m_InvoiceDA = new InvoiceDA();
                    m_CustomerDA = new CustomerDA();
                    m_ProductDA = new ProductDA();
                    m_ProUOMDA = new Pro_UOMDA();
                    m_ProductCodeDA = new ProductCodeDA();




                    my_InvoiceDATA = new InvoiceData();

                    m_InvoiceItemDA = new InvoiceItemDA();

                    #endregion

                    my_InvoiceDATA.InvoiceType = myInvoiceType;

                    checkBox_BiroonBar.Visible = false;


                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;

                    comboBox_Peik.Enabled = false;

                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    my_InvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;

                    label1.Visible = false;
                    comboBox_Customer.Visible = false;


                    label2.Visible = false;
                    textBox_CustomerCode.Visible = false;
                    button_CustomerCode.Visible = false;

                    numericEditBox_MandehHesab.Visible = false;
                    label_BedBesMandehHesab.Visible = false;

                    label4.Visible = false;
                    textBox_Address.Visible = false;

                    label3.Visible = false;
                    textBox_OfficeTel.Visible = false;

                    label7.Visible = false;
                    textBox_OfficeMobile.Visible = false;

                    gridEX1.Enabled = true;
                    label_RFID.Visible = false;
                    textBox_RFID.Visible = false;
                    textBox_RFID.Enabled = false;
                    label_RFID_Message.Visible = false;

                    break;

                // Case 'S' works on my_SpeedInvoiceDATA rather than my_InvoiceDATA. It hides the
                // date controls, shows the current user's name and writes no invoice number to the
                // toolbar box, although it creates m_InvoiceDA.
                case 'S'://فاكتور فروش سريع
                    this.Text = "فاكتور فروش فوري";
                    label6.Visible = false;
                    maskedEditBox_InvoiceDate.Visible = false;
                    checkBox_PrintInvoice.Visible = false;
                    checkBox_PrintHavaleh.Visible = false;
                    textBox_UserName.Text = HomePage.CurrentUser_Data.UserName;
                    #region DA and Data



                    // my_InvoiceDATA is not touched in this case. For that reason, the discount
                    // code at the end reads the customer from my_SpeedInvoiceDATA for 'S' and 'D'.
                    my_SpeedInvoiceDATA = new Telbelor.Model.Data.SpeedInvoiceDATA();
                    m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();



                    ProData_Current = new ProductData();
                    m_SoftwareSettingDA = new SoftwareSettingDA();
                    m_CustomerDA = new CustomerDA();
                    m_ProductDA = new ProductDA();
                    m_ProductCodeDA = new ProductCodeDA();
                    m_UserDA = new UserDA();
                    m_ProUOMDA = new Pro_UOMDA();
                    m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                    m_InvoiceDA = new InvoiceDA();
                    #endregion

                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;

                    comboBox_Peik.Enabled = false;

                    // theUser is loaded through UserDA by the current user's id, so it holds what
                    // the database returns rather than the in-memory HomePage object.
                    my_SpeedInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
                    my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(my_SpeedInvoiceDATA.UserId);
                    my_SpeedInvoiceDATA.InvoiceType = myInvoiceType;


                    // As in the other cases, a null selection becomes customer id 0 before the
                    // lookup.
                    my_SpeedInvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);
                 
                    textBox_CustomerCode.Text = my_SpeedInvoiceDATA.theCustomer.CustomerCode;
                    textBox_Address.Text = my_SpeedInvoiceDATA.theCustomer.Address;
                    textBox_OfficeTel.Text = my_SpeedInvoiceDATA.theCustomer.OfficeTel;
                    textBox_OfficeMobile.Text = my_SpeedInvoiceDATA.theCustomer.OfficeMobile;

                    theDataSetfALL = new System.Data.DataSet();
                    // The machine's host name is trimmed and lowercased, and each single quote is
                    // doubled so the name fits inside the quoted SQL literal; a host named ab'c
                    // becomes ab''c.
                    PcName = Dns.GetHostName().Trim().ToLower().Replace("'", "''");
                    // The where clause keeps only accounts with CustomerId 0 that are
                    // POS-connected, active, have an online POS link and match this PC name. The
                    // text is passed straight to FindAllPosBankInForoshFori.
                    theDataSetfALL = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + PcName + "')");


                    // The combo binds to the table named BankAccounts in the returned set, showing
                    // AccountNumber and using AccountId as its value. Clearing the local variable
                    // afterwards does not unbind it, since the combo keeps its own reference to
                    // the table.
                    comboBox_CartBank.DataSource = theDataSetfALL.Tables["BankAccounts"];
                    comboBox_CartBank.DisplayMember = "AccountNumber";
                    comboBox_CartBank.ValueMember = "AccountId";

                    theDataSetfALL = null;

                    // A bound combo has a null SelectedValue when the table has no rows. So if no
                    // POS account matches, the POS amount is disabled and zeroed and the transfer
                    // button is disabled. When an account exists, only the amount box is enabled
                    // and the button keeps its current state.
                    if (comboBox_CartBank.SelectedValue != null)
                    {
                        numericEditBox_Pos.Enabled = true;
                    }
                    else
                    {
                        button_EnteghlVajhPos.Enabled = false;
                        numericEditBox_Pos.Enabled = false;
                        numericEditBox_Pos.Value = 0;
                    }

                    break;

                // Case 'R' uses my_InvoiceDATA like 'F' and fetches an invoice number, but it also
                // binds the POS account combo exactly as 'S' and 'D' do. It keeps the date box
                // visible and hides the user controls.
                case 'R':
                    this.Text = "فاكتور رستوران ";
                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;

                    comboBox_Peik.Enabled = false;
                    label_User.Visible = false;
                    textBox_UserName.Visible = false;
                    checkBox_PrintInvoice.Visible = false;
                    checkBox_PrintHavaleh.Visible = false;

                    #region DA and Data

                    ProData_Current = new ProductData();

                    m_SoftwareSettingDA = new SoftwareSettingDA();
                    m_InvoiceDA = new InvoiceDA();
                    m_CustomerDA = new CustomerDA();
                    m_ProductDA = new ProductDA();
                    m_ProUOMDA = new Pro_UOMDA();
                    m_ProductCodeDA = new ProductCodeDA();




                    my_InvoiceDATA = new InvoiceData();

                    m_InvoiceItemDA = new InvoiceItemDA();

                    #endregion

                    my_InvoiceDATA.InvoiceType = myInvoiceType;

                   

                    toolStripTextBox1.Text = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    my_InvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;


                    my_InvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);
                  
                    textBox_CustomerCode.Text = my_InvoiceDATA.theCustomer.CustomerCode;
                    textBox_Address.Text = my_InvoiceDATA.theCustomer.Address;
                    textBox_OfficeTel.Text = my_InvoiceDATA.theCustomer.OfficeTel;
                    textBox_OfficeMobile.Text = my_InvoiceDATA.theCustomer.OfficeMobile;

                    // Same POS account query and binding as in case 'S', filtered by this
                    // machine's quote-doubled host name.
                    theDataSetfALL = new System.Data.DataSet();
                    PcName = Dns.GetHostName().Trim().ToLower().Replace("'", "''");
                    theDataSetfALL = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + PcName + "')");


                    comboBox_CartBank.DataSource = theDataSetfALL.Tables["BankAccounts"];
                    comboBox_CartBank.DisplayMember = "AccountNumber";
                    comboBox_CartBank.ValueMember = "AccountId";

                    theDataSetfALL = null;

                    // As in case 'S', an empty account list disables and zeroes the POS input and
                    // disables the transfer button.
                    if (comboBox_CartBank.SelectedValue != null)
                    {
                        numericEditBox_Pos.Enabled = true;
                    }
                    else
                    {
                        button_EnteghlVajhPos.Enabled = false;
                        numericEditBox_Pos.Enabled = false;
                        numericEditBox_Pos.Value = 0;
                    }



                    break;

                // Case 'D' mirrors 'S' with a different title. It uses my_SpeedInvoiceDATA and the
                // same POS account query, running the same steps with the Peik controls handled
                // first.
                case 'D'://فاکتور رستوران -فروش سريع
                    this.Text = "فاكتور رستوران - فروش فوري ";

                    checkBox_Peik.Visible = false;
                    comboBox_Peik.Visible = false;

                    comboBox_Peik.Enabled = false;
                    label6.Visible = false;
                    maskedEditBox_InvoiceDate.Visible = false;
                    checkBox_PrintInvoice.Visible = false;
                    checkBox_PrintHavaleh.Visible = false;
                    textBox_UserName.Text = HomePage.CurrentUser_Data.UserName;
                    #region DA and Data
                    my_SpeedInvoiceDATA = new Telbelor.Model.Data.SpeedInvoiceDATA();
                    m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
                    ProData_Current = new ProductData();
                    m_SoftwareSettingDA = new SoftwareSettingDA();
                    m_CustomerDA = new CustomerDA();
                    m_ProductDA = new ProductDA();
                    m_ProductCodeDA = new ProductCodeDA();
                    m_UserDA = new UserDA();
                    m_ProUOMDA = new Pro_UOMDA();
                    m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                    m_InvoiceDA = new InvoiceDA();
                    #endregion
                    // The speed-invoice object gets user, user record and type before the
                    // customer, as in case 'S'.
                    my_SpeedInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
                    my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(my_SpeedInvoiceDATA.UserId);
                    my_SpeedInvoiceDATA.InvoiceType = myInvoiceType;



                    my_SpeedInvoiceDATA.CustomerId = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                    my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);
                
                    textBox_CustomerCode.Text = my_SpeedInvoiceDATA.theCustomer.CustomerCode;
                    textBox_Address.Text = my_SpeedInvoiceDATA.theCustomer.Address;
                    textBox_OfficeTel.Text = my_SpeedInvoiceDATA.theCustomer.OfficeTel;
                    textBox_OfficeMobile.Text = my_SpeedInvoiceDATA.theCustomer.OfficeMobile;

                    // The host name is escaped the same way as in case 'S' before it is placed in
                    // the quoted filter.
                    theDataSetfALL = new System.Data.DataSet();
                    PcName = Dns.GetHostName().Trim().ToLower().Replace("'", "''");
                    theDataSetfALL = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + PcName + "')");


                    comboBox_CartBank.DataSource = theDataSetfALL.Tables["BankAccounts"];
                    comboBox_CartBank.DisplayMember = "AccountNumber";
                    comboBox_CartBank.ValueMember = "AccountId";

                    theDataSetfALL = null;

                    // The POS controls follow the same rule as case 'S': enabled only when the
                    // bound table yields a selected account.
                    if (comboBox_CartBank.SelectedValue != null)
                    {
                        numericEditBox_Pos.Enabled = true;
                    }
                    else
                    {
                        button_EnteghlVajhPos.Enabled = false;
                        numericEditBox_Pos.Enabled = false;
                        numericEditBox_Pos.Value = 0;
                    }

                    break;

                // These codes have only labelled empty sections. For them, as for unknown codes,
                // no invoice data object is created in this method.
                case 'E'://بازگشايي
                    break;

                case 'T'://فاکتور ضايعات
                    break;

                case 'U'://فاکتور مصرفي
                    break;

                case 'V'://مانده اول
                    break;

                case 'W'://مانده اول انبارگردانی
                    break;

                default:
                    break;
            }
            // This trailing block keys on the field mych, not on the parameter, so it runs only
            // when mych holds 'D', 'S' or 'R'. For 'R' the customer comes from my_InvoiceDATA, and
            // for 'D' and 'S' from my_SpeedInvoiceDATA, matching the object each case filled.
            if (mych == 'D' || mych == 'S' || mych == 'R')
            {

                // theADDATA is reused for the service, afzoodeh and discount lookups in turn, so
                // each section reads only the record fetched just before it.
                AdjustmentDA theADDA = new AdjustmentDA();
                AdjustmentDATA theADDATA = new AdjustmentDATA();
                // Per-machine flags are looked up by the trimmed, lowercased host name, without
                // the quote doubling used for the POS query. Service defaults are applied only
                // when the ForiService flag is on for this machine.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService"))
                {
                   
                    // The adjustment id comes from the ForiServiceAdjustmentId setting. When it
                    // finds a record, its IsPercent flag is stored in ServiceIsByPercent and
                    // decides which box gets the default; the boxes' Enabled state is left
                    // unchanged.
                    int id = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                    theADDATA = theADDA.GetById(id);
                    if (theADDATA != null)
                    {
                        ServiceIsByPercent = theADDATA.IsPercent;
                        if (ServiceIsByPercent)
                        {
                            // The base value is multiplied by 100 before FixedMyNumber: a
                            // BaseValue of 0.1 is written as 10.
                            textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((theADDATA.BaseValue * 100).ToString());
                        }
                        else
                        {
                            // For a fixed amount, the base value goes straight into the amount box
                            // and the percent text is left as it was.
                            numericEditBox_Service.Value = theADDATA.BaseValue;
                        }
                    }
                    else
                    {
                        // A missing adjustment record and a switched-off flag give the same
                        // result: both service inputs are disabled and the amount is set to 0.
                        textBox_ServiceDarsad.Enabled = false;
                        numericEditBox_Service.Enabled = false;
                        numericEditBox_Service.Value = 0;
                    }
                }
                else
                {
                    textBox_ServiceDarsad.Enabled = false;
                    numericEditBox_Service.Enabled = false;
                    numericEditBox_Service.Value = 0;
                }

                // The afzoodeh default follows the same pattern as service. It uses the
                // ForiAfzoodeh machine flag and the ForiAfzoodehAdjustmentId setting, and records
                // the kind in AfzoodehIsPercent.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
                {
                    
                    theADDATA = theADDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
                    if (theADDATA != null)
                    {
                        AfzoodehIsPercent = theADDATA.IsPercent;

                        if (AfzoodehIsPercent)
                        {
                            // Scaled by 100 as for service: a BaseValue of 0.09 is written as 9
                            // before FixedMyNumber.
                            textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((theADDATA.BaseValue * 100).ToString());
                        }

                        else
                        {
                            numericEditBox_Afzoodeh.Value = theADDATA.BaseValue;

                        }
                    }
                    else
                    {
                        // Without a record, both afzoodeh inputs are disabled and zeroed, just as
                        // when the machine flag is off.
                        textBox_AfzoodehDarsad.Enabled = false;
                        numericEditBox_Afzoodeh.Enabled = false;
                        numericEditBox_Afzoodeh.Value = 0;
                    }
                }
                else
                {
                    textBox_AfzoodehDarsad.Enabled = false;
                    numericEditBox_Afzoodeh.Enabled = false;
                    numericEditBox_Afzoodeh.Value = 0;
                }

               
                // The discount adjustment is fetched without checking a machine flag first. The
                // ForiTakhfif flag is applied afterwards and only disables the inputs, so the
                // default values are written even when the boxes end up disabled.
                theADDATA = theADDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));

                if (theADDATA != null)
                {
                    // DiscountIsByPercent is set only when a record is found, so without one it
                    // keeps its earlier value.
                    DiscountIsByPercent = theADDATA.IsPercent;
                    if (DiscountIsByPercent)
                    {
                        // For a percent discount, the customer's own TakhfifPersent wins when it
                        // is above zero and is shown unscaled, while the adjustment's base value
                        // is multiplied by 100. A customer at 5 shows 5; with a customer at 0, a
                        // BaseValue of 0.05 shows 5.
                        if (mych == 'D' || mych == 'S')
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                            {
                                textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                            }
                            else
                            {
                                textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((theADDATA.BaseValue * 100).ToString());
                            }
                        }
                        else
                        {
                            if (my_InvoiceDATA.theCustomer.TakhfifPersent > 0)
                            {
                                textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_InvoiceDATA.theCustomer.TakhfifPersent.ToString());
                            }
                            else
                            {
                                textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((theADDATA.BaseValue * 100).ToString());
                            }
                        }

                    }
                    else
                    {
                        // A fixed discount fills only the amount box.
                        numericEditBox_Discount.Value = theADDATA.BaseValue;
                    }
                }
                else
                {
                    // Without a discount adjustment, both discount inputs are disabled and the
                    // amount is set to 0, whatever the ForiTakhfif flag says.
                    textBox_DiscountDarsad.Enabled = false;
                    numericEditBox_Discount.Enabled = false;
                    numericEditBox_Discount.Value = 0;
                }

                // This only switches Enabled off. It never re-enables boxes that an earlier step
                // disabled, and it clears no value.
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
                {
                    textBox_DiscountDarsad.Enabled = false;
                    numericEditBox_Discount.Enabled = false;
                }


                // This second pass writes any positive customer TakhfifPersent into the percent
                // box, whether or not the discount adjustment exists or is percent-based. So that
                // text can sit beside a fixed amount or in a disabled box.
                if (mych == 'D' || mych == 'S')
                {
                    if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                    {
                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                    }
                }
                else
                {
                    if (my_InvoiceDATA.theCustomer.TakhfifPersent > 0)
                    {
                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_InvoiceDATA.theCustomer.TakhfifPersent.ToString());
                    }
                }

            }

          }

    }
}
