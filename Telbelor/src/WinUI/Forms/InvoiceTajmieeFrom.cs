using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// گزارش تجمیعی فاکتورها (InvoiceList): the invoices of one type summed day by day between two
    /// dates (InvoiceDA.FindAllInvoiceTajmiee, one call a day), shown in InvoiceTajmieeList. Days
    /// without invoices are left out when "days without invoices not shown" is ticked.
    /// </summary>
    public partial class InvoiceTajmieeFrom : BaseForm1
    {
        private CommonDA m_CommonDA;
        private InvoiceDA m_InvoiceDA;
        // The invoice type of each item of comboBox_InvoiceType, in the order of InvoiceList's type list.
        private readonly char[] InvoiceTypes = { 'F', 'K', 'Y', 'X', 'Z', 'Q' };

        public InvoiceTajmieeFrom()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            comboBox_InvoiceType.SelectedIndex = 0;
            checkBox_DontShowZeroRow.Checked = true;
            // From the first day of the current month to today: "yyyy/mm/dd" becomes "yyyy/mm/01".
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_FromDate.Text = maskedEditBox_ToDate.Text.Substring(0, 8) + "01";
        }

        private void InvoiceTajmieeFrom_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void maskedEditBox_FromDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_FromDate.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_ToDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_ToDate.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            DateTime from = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
            DateTime to = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
            string _WhereInvoiceType = " (InvoiceType = '" + InvoiceTypes[comboBox_InvoiceType.SelectedIndex] + "') ";
            IList<InvoiceTajmieeDATA> _List = new List<InvoiceTajmieeDATA>();
            for (DateTime day = from; day <= to; day = day.AddDays(1))
            {
                InvoiceTajmieeDATA _Day = m_InvoiceDA.FindAllInvoiceTajmiee(_WhereInvoiceType, day, checkBox_DontShowZeroRow.Checked);
                if (_Day != null)
                {
                    _List.Add(_Day);
                }
            }
            InvoiceTajmieeList frm = new InvoiceTajmieeList(_List, maskedEditBox_FromDate.Text, maskedEditBox_ToDate.Text);
            frm.ShowDialog();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
