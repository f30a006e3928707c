using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A customer's standing, shown from the invoice and voucher forms before dealing with the
    /// customer: the contact particulars, the debit and credit totals of the customer's accounts in
    /// the confirmed vouchers and their balance (CustomerDA.Customer_BedBesMandeh), and the credit
    /// limit with what is left of it. It only shows; nothing is changed.
    /// </summary>
    public partial class CustomerSabeghehForm : BaseForm1
    {
        public CustomerSabeghehForm(CustomerData myCustomer)
        {
            InitializeComponent();
            this.Text = "سابقه طرف حساب";
            CustomerDA m_CustomerDA = new CustomerDA();
            textBox_Name.Text = myCustomer.FirstName + " " + myCustomer.LastName;
            textBox_Code.Text = myCustomer.CustomerCode;
            textBox_Tel.Text = myCustomer.OfficeTel;
            textBox_Mobile.Text = myCustomer.OfficeMobile;
            textBox_Address.Text = myCustomer.Address;
            decimal mySumBed = m_CustomerDA.Customer_BedBesMandeh(myCustomer.CustomerId, "SumBed", "", 0);
            decimal mySumBes = m_CustomerDA.Customer_BedBesMandeh(myCustomer.CustomerId, "SumBes", "", 0);
            decimal myMandeh = mySumBed - mySumBes;
            textBox_SumBed.Text = string.Format("{0:N0}", mySumBed);
            textBox_SumBes.Text = string.Format("{0:N0}", mySumBes);
            textBox_Mandeh.Text = string.Format("{0:N0}", Math.Abs(myMandeh)) + (myMandeh > 0 ? " بدهكار" : myMandeh < 0 ? " بستانكار" : "");
            textBox_Etebar.Text = string.Format("{0:N0}", myCustomer.Etebar);
            // The credit left is the limit less what the customer owes; with no limit it is not shown.
            textBox_EtebarMandeh.Text = myCustomer.Etebar > 0 ? string.Format("{0:N0}", myCustomer.Etebar - Math.Max(myMandeh, 0)) : "";
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
