/*
 * Builds a line-by-line statement of one customer's sale or purchase invoices between two Shamsi
 * dates and shows it in InvoiceOfCustomerPreviewForm. The constructor fills the customer list and
 * sets both date boxes to today. The shared Validating handler keeps focus in a date box until it
 * holds a valid date. The show button converts both dates to Miladi, filters the customer's
 * invoice list by date, loads each remaining invoice in full and adds one dataset row per item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// لیست فاکتور اشخاص: the sale (or purchase) invoices of one customer between two dates, line by
    /// line, shown in InvoiceOfCustomerPreviewForm as the customer's statement.
    /// </summary>
    public partial class InvoiceOfCustomersForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private InvoiceDA m_InvoiceDA;

        public InvoiceOfCustomersForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();

            // Index 0 sends 'F' to FindInvoiceList in uiButton1_Click; any other index sends 'X'.
            comboBox_InvoiceType.SelectedIndex = 0;
            comboBox_Customer.DataSource = m_CustomerDA.FindAllCustomer("").Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            // With ValueMember set, SelectedValue later yields the CustomerId that uiButton1_Click
            // converts to int.
            comboBox_Customer.ValueMember = "CustomerId";
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
        }

        private void InvoiceOfCustomersForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The form shrinks by the hidden tool strip's height so no empty band is left where it
            // was.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void maskedEditBox_Date_Validating(object sender, CancelEventArgs e)
        {
            Janus.Windows.GridEX.EditControls.MaskedEditBox box = (Janus.Windows.GridEX.EditControls.MaskedEditBox)sender;
            // Text that is not exactly 10 characters, the length of the 0000/00/00 mask, is
            // rejected before ShamsiDateIsTrue is asked; setting Cancel keeps focus in the box.
            if (box.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(box.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                box.Select();
                e.Cancel = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue == null)
                return;
            int CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            DateTime FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).Date;
            DateTime ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).Date;

            InvoiceOfCustomer_DataSet ds = new InvoiceOfCustomer_DataSet();
            // FindInvoiceList gives the purchases for 'X' and the sales otherwise, newest first.
            IList<InvoiceXYDTO> Invoices = m_InvoiceDA.FindInvoiceList(CustomerId, comboBox_InvoiceType.SelectedIndex == 0 ? 'F' : 'X');
            // Walking from the last index adds rows in the reverse of the list's order.
            for (int i = Invoices.Count - 1; i >= 0; i--)
            {
                if (Invoices[i].InvoiceDate.Date < FromDate || Invoices[i].InvoiceDate.Date > ToDate)
                    continue;
                InvoiceData Invoice = m_InvoiceDA.GetById(Invoices[i].InvoiceId);
                if (Invoice == null)
                    continue;
                foreach (InvoiceItemData Item in Invoice.InvoiceItem)
                {
                    // Each item row repeats the invoice number, Shamsi date and customer name of
                    // its invoice.
                    ds.Tables["InvoiceOfCustomer"].Rows.Add(Invoice.InvoiceNumber, m_CommonDA.MiladiToShamsi(Invoice.InvoiceDate), comboBox_Customer.Text,
                        Item.TheProduct.ProductName, Item.Few, Item.theUOM.UOMName, Item.price, Item.TotalPrice);
                }
            }

            // The title uses the typed Shamsi text, not the converted dates.
            string Sartitr = "صورت وضعیت " + comboBox_Customer.Text + " از تاریخ " + maskedEditBox_FromDate.Text + " تا تاریخ " + maskedEditBox_ToDate.Text;
            InvoiceOfCustomerPreviewForm frm = new InvoiceOfCustomerPreviewForm(ds, Sartitr, checkBox_FreeDate.Checked);
            frm.ShowDialog();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
