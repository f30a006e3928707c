/*
 * Asks for a Shamsi date range and shows the daily-sales report for it. Both boxes start from the
 * current month, and each must pass its Validating check before focus can leave it. The show
 * button converts both dates to Miladi strings for the query, then opens the print form modally
 * with the dataset and the original Shamsi texts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// فروش روزانه باسکول (BaskulInvoiceList): the sales between two dates summed per customer
    /// (InvoiceDA.FindAllBaskulForoshRoozaneh), shown in BaskulForoshRoozanehAdvancedPrintForm.
    /// </summary>
    public partial class BaskulForoshRoozanehForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        private InvoiceDA m_InvoiceDA;

        public BaskulForoshRoozanehForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            // From the first day of the current month to today: "yyyy/mm/dd" becomes "yyyy/mm/01".
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_FromDate.Text = maskedEditBox_ToDate.Text.Substring(0, 8) + "01";
        }

        private void BaskulForoshRoozanehForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void maskedEditBox_FromDate_Validating(object sender, CancelEventArgs e)
        {
            // A date is accepted only if it fills all ten characters of the mask and
            // ShamsiDateIsTrue accepts it. Cancelling keeps focus in the box; the cancel button
            // does not cause validation, so the form can still close.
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
            // Only the first ten characters of the converted value's string form go to
            // FindAllBaskulForoshRoozaneh, for both ends of the range.
            string _MiladiFromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString().Substring(0, 10);
            string _MiladiToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString().Substring(0, 10);
            DataSet.BaskulForoshRoozaneh_DataSet ds = m_InvoiceDA.FindAllBaskulForoshRoozaneh(_MiladiFromDate, _MiladiToDate);
            BaskulForoshRoozanehAdvancedPrintForm f = new BaskulForoshRoozanehAdvancedPrintForm(ds, maskedEditBox_FromDate.Text, maskedEditBox_ToDate.Text);
            f.ShowDialog();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
