using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// مرتب سازی شماره فاکتورها (InvoiceList, Ctrl+F8): the invoices of the chosen type are numbered
    /// again from 1 in the order of their date and time (InvoiceDA.FindInvoiceListForSort). The list
    /// reloads itself when the form closes.
    /// </summary>
    public partial class SortInvoiceNumberForm : BaseForm1
    {
        private InvoiceDA m_InvoiceDA;
        // The invoice type of each item of comboBox_InvoiceType, in the order of InvoiceList's type list.
        private readonly char[] InvoiceTypes = { 'F', 'K', 'Y', 'X', 'Z', 'Q' };

        public SortInvoiceNumberForm()
        {
            InitializeComponent();
            m_InvoiceDA = new InvoiceDA();
            comboBox_InvoiceType.SelectedIndex = 0;
            progressBar1.Visible = false;
        }

        private void SortInvoiceNumberForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "کاربر گرامی ! \n\n آیا از مرتب سازی شماره فاکتورهای " + comboBox_InvoiceType.Text + " مطمئن هستید؟", "تائیدیه", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }

            System.Data.DataTable _Invoices = m_InvoiceDA.FindInvoiceListForSort(InvoiceTypes[comboBox_InvoiceType.SelectedIndex]).Tables["Invoice"];
            if (_Invoices != null)
            {
                uiGroupBox1.Enabled = false;
                uiGroupBox2.Enabled = false;
                progressBar1.Visible = true;
                progressBar1.Maximum = _Invoices.Rows.Count;
                // The first invoice by date and time gets number 1, the next 2, and so on.
                for (int i = 0; i < _Invoices.Rows.Count; i++)
                {
                    m_InvoiceDA.UpdateInvoiceNumberForSort(Convert.ToInt32(_Invoices.Rows[i]["InvoiceId"]), i + 1);
                    progressBar1.Value = i + 1;
                    Application.DoEvents();
                }
                MsgBox.ShowMessage(0, "عملیات با موفقیت انجام شد .", "تائیدیه", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
            }
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
