using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The consignment kardex of one customer: 'A' the goods given on consignment (paid), 'B' the
    /// goods taken on consignment (received). The customer and whether only the unsettled items
    /// are shown are picked here; KardexAmaniAdvancedPrintForm lays out and previews the kardex.
    /// </summary>
    public partial class KardexAmaniForm : BaseForm1
    {
        private CustomerDA m_CustomerDA;
        private char myPreInvoiceType;

        public KardexAmaniForm(char _PreInvoiceType)
        {
            InitializeComponent();
            myPreInvoiceType = _PreInvoiceType;
            if (myPreInvoiceType == 'A')
                this.Text = "كاردكس اماني هاي پرداختي";
            else
                this.Text = "كاردكس اماني هاي دريافتي";

            m_CustomerDA = new CustomerDA();
            comboBox_Customer.DataSource = m_CustomerDA.FindAllCustomer(" ").Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
        }

        private void KardexAmaniForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            KardexAmaniAdvancedPrintForm frm = new KardexAmaniAdvancedPrintForm(
                this.Text + " - " + comboBox_Customer.Text,
                myPreInvoiceType,
                Convert.ToInt32(comboBox_Customer.SelectedValue),
                checkBox_TasviehNashodeh.Checked);
            frm.ShowDialog();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
