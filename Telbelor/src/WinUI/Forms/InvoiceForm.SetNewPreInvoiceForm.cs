/*
 * Prepares InvoiceForm for a new pre-invoice of one of three kinds, and holds two helpers that
 * work on shared form state. SetNewPreInvoiceForm creates the data-access objects and a fresh
 * PreInvoiceDATA for type 'P', 'A' or 'B'. It then fills in the next number, the current user, the
 * date and the selected customer, and finally clears the customer fields when no customer is
 * selected. IsValidCustomer turns a customer record and a type letter into a yes/no answer.
 * set_TopEditButtons shows or hides the record-navigation toolbar controls as one group.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Telbelor.Model.Data;
using Telbelor.DA;
using Janus.Windows.GridEX;
using System.Data.OleDb;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Resets the form for a new pre-invoice of the given type. m_InvoicePrintSettingDA,
        /// m_CommonDA and comboBox_Customer are read but never created here, so they must already
        /// be set up before the call. A letter other than 'P', 'A' or 'B' matches no case: only the
        /// room data-access objects are created, my_PreInvoiceDATA keeps its old value, and control
        /// goes straight to the customer check and the description reset.
        /// </summary>
        void SetNewPreInvoiceForm(char myInvoiceType)
        {
            // These are created before the switch, so they are renewed for every type letter,
            // including unmatched ones.
            m_RoomDA = new RoomDA();
            m_Room_CustomerDA = new Room_CustomerDA();
            switch (myInvoiceType)
            {
                case 'P':
                    {
                        this.Text = "فرم پيش فاكتور";
                        label_User.Visible = false;
                        textBox_UserName.Visible = false;
                        // 'P' reads the AutoPrintPish setting, while 'A' and 'B' both read
                        // AutoPrintAmani.
                        checkBox_PrintInvoice.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintPish");
                        checkBox_PrintHavaleh.Visible = false;
                        m_SoftwareSettingDA = new SoftwareSettingDA();
                        m_PreInvoiceDA = new PreInvoiceDA();
                        m_CustomerDA = new CustomerDA();
                        m_ProductDA = new ProductDA();
                        m_ProUOMDA = new Pro_UOMDA();
                        m_ProductCodeDA = new ProductCodeDA();
                        // A new data object on each call drops whatever the previous invoice held.
                        // Its type is set next so that the numbering query below uses this letter.
                        my_PreInvoiceDATA = new PreInvoiceDATA();
                        my_PreInvoiceDATA.PreInvoiceType = myInvoiceType;
                        checkBox_BiroonBar.Visible = false;
                        checkBox_Peik.Visible = false;
                        comboBox_Peik.Visible = false;
                        comboBox_Peik.Enabled = false;
                        // Numbering is kept per type, so 'P', 'A' and 'B' each show the value
                        // MaxPreInvoiceNumber returns for their own letter.
                        toolStripTextBox1.Text = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                        my_PreInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
                        maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        // Convert.ToInt32 returns 0 for a null SelectedValue, so with no customer
                        // selected the lookup below runs with id 0.
                        my_PreInvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                        // Unlike 'A' and 'B', the 'P' case does not copy the customer's code,
                        // address or phone numbers into the text boxes.
                        my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_PreInvoiceDATA.CustomerId);
                        break;
                    }
                case 'A':
                    {


                        this.Text = "فرم فاكتور اماني پرداختي";
                        label_User.Visible = false;
                        textBox_UserName.Visible = false;
                        checkBox_PrintInvoice.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintAmani");
                        checkBox_PrintHavaleh.Visible = false;
                        m_SoftwareSettingDA = new SoftwareSettingDA();
                        m_PreInvoiceDA = new PreInvoiceDA();
                        m_CustomerDA = new CustomerDA();
                        m_ProductDA = new ProductDA();
                        m_ProUOMDA = new Pro_UOMDA();
                        m_ProductCodeDA = new ProductCodeDA();
                        my_PreInvoiceDATA = new PreInvoiceDATA();
                        my_PreInvoiceDATA.PreInvoiceType = myInvoiceType;
                        checkBox_BiroonBar.Visible = false;
                        checkBox_Peik.Visible = false;
                        comboBox_Peik.Visible = false;
                        comboBox_Peik.Enabled = false;
                        toolStripTextBox1.Text = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                        my_PreInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
                        my_PreInvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                        my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_PreInvoiceDATA.CustomerId);
                        // Fills the contact boxes from the looked-up customer. If no customer is
                        // selected, these boxes are blanked again after the switch.
                        textBox_CustomerCode.Text = my_PreInvoiceDATA.theCustomer.CustomerCode;
                        textBox_Address.Text = my_PreInvoiceDATA.theCustomer.Address;
                        textBox_OfficeTel.Text = my_PreInvoiceDATA.theCustomer.OfficeTel;
                        textBox_OfficeMobile.Text = my_PreInvoiceDATA.theCustomer.OfficeMobile;
                        // Here the date is set after the customer fields, while 'P' sets it before
                        // the customer lookup; the shown value is the same either way.
                        maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        break;
                    }
                // Identical to 'A' except for the window title.
                case 'B':
                    {
                        this.Text = "فرم فاكتور اماني دريافتي";
                        label_User.Visible = false;
                        textBox_UserName.Visible = false;
                        checkBox_PrintInvoice.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintAmani");
                        checkBox_PrintHavaleh.Visible = false;
                        m_SoftwareSettingDA = new SoftwareSettingDA();
                        m_PreInvoiceDA = new PreInvoiceDA();
                        m_CustomerDA = new CustomerDA();
                        m_ProductDA = new ProductDA();
                        m_ProUOMDA = new Pro_UOMDA();
                        m_ProductCodeDA = new ProductCodeDA();
                        my_PreInvoiceDATA = new PreInvoiceDATA();
                        my_PreInvoiceDATA.PreInvoiceType = myInvoiceType;
                        checkBox_BiroonBar.Visible = false;
                        checkBox_Peik.Visible = false;
                        comboBox_Peik.Visible = false;
                        comboBox_Peik.Enabled = false;
                        toolStripTextBox1.Text = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                        my_PreInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
                        my_PreInvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                        my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_PreInvoiceDATA.CustomerId);
                        textBox_CustomerCode.Text = my_PreInvoiceDATA.theCustomer.CustomerCode;
                        textBox_Address.Text = my_PreInvoiceDATA.theCustomer.Address;
                        textBox_OfficeTel.Text = my_PreInvoiceDATA.theCustomer.OfficeTel;
                        textBox_OfficeMobile.Text = my_PreInvoiceDATA.theCustomer.OfficeMobile;
                        maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        break;
                    }
            }

            // Runs after the switch for every type letter. With no selected customer it overrides
            // whatever the case filled in, zeroing the balance box and emptying its label and the
            // contact boxes.
            if (comboBox_Customer.SelectedValue == null)
            {
                numericEditBox_MandehHesab.Value = 0;
                label_BedBesMandehHesab.Text = "";
                textBox_CustomerCode.Text = "";
                textBox_Address.Text = "";
                textBox_OfficeTel.Text = "";
                textBox_OfficeMobile.Text = "";
            }
            // The description is cleared in every case, whether or not a customer is selected.
            textBox_InvoiceDescription.Text = "";
        }


        /// <summary>
        /// Decides whether a customer may be used with an invoice type letter. Only InBlackList can
        /// make the result false: res starts true and every switch branch can only assign true. For
        /// example, a customer with InBlackList false and Kharid false still yields true for 'D',
        /// and a letter outside the listed cases also yields true.
        /// </summary>
        bool IsValidCustomer(CustomerData CustData, char FacType, decimal mandeh)
        {
            bool res = true;
            if (!(CustData.InBlackList))
            {
                // 'D', 'F', 'R', 'S' and 'X' test Kharid and then FactOutOfEtebar, while 'K' and
                // 'Y' test Foroosh; whichever path is taken, res stays true.
                switch (FacType)
                {
                    case 'D':
                    case 'F':
                        if ((CustData.Kharid))
                        {
                            if (!(CustData.FactOutOfEtebar))
                            {
                                res = true;
                            }
                        }
                        break;
                    case 'K':
                        if ((CustData.Foroosh))
                        {
                            res = true;
                        }
                        break;
                    case 'R':
                    case 'S':
                    case 'X':
                        if ((CustData.Kharid))
                        {
                            if (!(CustData.FactOutOfEtebar))
                            {
                                res = true;
                            }
                        }
                        break;
                    case 'Y':
                        if ((CustData.Foroosh))
                        {
                            res = true;
                        }
                        break;

                }
            }
            else
            {
                // A blacklisted customer is rejected whatever the type letter.
                res = false;
            }
            return res;
        }

        /// <summary>
        /// When _ret is true, shows and enables the first, previous, next and last buttons and the
        /// custom number box; when false, hides and disables them. Separators 7 to 11 are shown or
        /// hidden along with them, but only their Visible property is set.
        /// </summary>
        private void set_TopEditButtons(bool _ret)
        {
            toolStripButton_FirstSpeedInvoice.Visible = _ret;
            toolStripButton_FirstSpeedInvoice.Enabled = _ret;
            toolStripButton_Previous.Visible = _ret;
            toolStripButton_Previous.Enabled = _ret;
            toolStripButton_NextSpeedInvoice.Visible = _ret;
            toolStripButton_NextSpeedInvoice.Enabled = _ret;
            toolStripButton_LastSpeedInvoice.Visible = _ret;
            toolStripButton_LastSpeedInvoice.Enabled = _ret;
            toolStripTextBox_CustomSpeedInvoice.Visible = _ret;
            toolStripTextBox_CustomSpeedInvoice.Enabled = _ret;
            toolStripSeparator7.Visible = _ret;
            toolStripSeparator8.Visible = _ret;
            toolStripSeparator9.Visible = _ret;
            toolStripSeparator10.Visible = _ret;
            toolStripSeparator11.Visible = _ret;
        }
    }
}
