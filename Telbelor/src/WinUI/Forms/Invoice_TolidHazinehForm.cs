/*
 * Lets the user pick one expense account and an amount for a production overhead, and writes both
 * into MyInvoice_TolidHazinehSarfasl. Both constructors call InitializeComponent and then Init.
 * Init fills the account list before it hooks the selection handler, so from then on the code
 * label follows the chosen account. Only the OK handler writes to the data object, so a cancelled
 * dialog leaves it unchanged.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// هزینه تولید (ProductBuildDefineForm, SefareshChapHazinehTolidForm): one overhead of a production
    /// document, an expense account and its amount. The accounts offered are those SarfaslDA gives the
    /// purchase expenses (FindKaridHazinehDTO). On OK the caller reads MyInvoice_TolidHazinehSarfasl.
    /// </summary>
    public partial class Invoice_TolidHazinehForm : BaseForm1
    {
        private SarfaslDA m_SarfaslDA;
        public Invoice_TolidHazinehSarfaslDATA MyInvoice_TolidHazinehSarfasl;

        public Invoice_TolidHazinehForm()
        {
            InitializeComponent();
            Init();
            MyInvoice_TolidHazinehSarfasl = new Invoice_TolidHazinehSarfaslDATA();
            // Clearing the selection fires the handler with no item, which blanks the code label
            // and makes the user choose, since OK refuses a null SelectedValue.
            comboBox_Sarfasl.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens an overhead already on the document; HazinehSarfaslCode is the code shown in its row.
        /// </summary>
        public Invoice_TolidHazinehForm(Invoice_TolidHazinehSarfaslDATA myInvoice_TolidHazinehSarfasl, string HazinehSarfaslCode)
        {
            InitializeComponent();
            Init();
            // The caller's own object is kept, so OK updates that row's data in place.
            MyInvoice_TolidHazinehSarfasl = myInvoice_TolidHazinehSarfasl;
            comboBox_Sarfasl.SelectedValue = myInvoice_TolidHazinehSarfasl.HazinehSarfaslId;
            // Setting SelectedValue fires the handler, which writes the list's code; this line
            // then replaces it with the code the caller passed.
            label_SarfaslCodeValue.Text = HazinehSarfaslCode;
            numericEditBox_HazinehValue.Value = myInvoice_TolidHazinehSarfasl.HazinehValue;
        }

        private void Init()
        {
            m_SarfaslDA = new SarfaslDA();
            comboBox_Sarfasl.DataSource = m_SarfaslDA.FindKaridHazinehDTO("");
            comboBox_Sarfasl.DisplayMember = "SarfaslName";
            comboBox_Sarfasl.ValueMember = "SarfaslId";
            // Hooked after DataSource is set, so the binding's own first selection never reaches
            // the handler.
            comboBox_Sarfasl.SelectedIndexChanged += new EventHandler(comboBox_Sarfasl_SelectedIndexChanged);
        }

        private void Invoice_TolidHazinehForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height so no empty band is left above the
            // group boxes.
            Height -= toolStrip1.Height;
        }

        private void comboBox_Sarfasl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Telbelor.Model.DTO.InvoiceKharidHazinehDTO item = comboBox_Sarfasl.SelectedItem as Telbelor.Model.DTO.InvoiceKharidHazinehDTO;
            label_SarfaslCodeValue.Text = item != null ? item.SarfaslCode : "";
            // Clears the error that a refused OK left on the list as soon as any account is
            // picked.
            if (item != null) errorProvider1.SetError(comboBox_Sarfasl, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // SelectedValue is null while nothing is selected, as right after the new-item
            // constructor.
            if (comboBox_Sarfasl.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Sarfasl, "لطفا حساب هزینه را انتخاب نمایید");
                return;
            }
            MyInvoice_TolidHazinehSarfasl.HazinehSarfaslId = Convert.ToInt32(comboBox_Sarfasl.SelectedValue);
            // The amount box takes no decimals and at most 13 characters, so a whole number is
            // stored.
            MyInvoice_TolidHazinehSarfasl.HazinehValue = Convert.ToDecimal(numericEditBox_HazinehValue.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
