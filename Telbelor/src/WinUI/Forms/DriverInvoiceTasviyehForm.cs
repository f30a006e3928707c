/*
 * Settles the invoices of one driver record: the record's invoice ids are each loaded through
 * InvoiceDA, turned into rows of a DataTable and bound to the grid, with the driver name and the
 * Shamsi registration date shown above it. On confirm the grid is read back, the rows that are
 * ticked and still unsettled are counted, the user is asked once, and each such invoice is marked
 * settled with the current time before the form closes with OK. The empty status text written by
 * RefreshInvoices is what the confirm handler uses to tell an unsettled row, so both methods must
 * keep that rule.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Settlement of the invoices handed to one driver: the record's invoices are listed with
    /// their settled state, and confirm declares the ticked ones settled, as InvoiceList's
    /// settlement of one invoice does.
    /// </summary>
    public partial class DriverInvoiceTasviyehForm : BaseForm1
    {
        private InvoiceDA m_InvoiceDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Supplies the invoice ids that RefreshInvoices turns into rows.
        /// </summary>
        private DriverInvoiceDATA my_DriverInvoiceDATA;

        public DriverInvoiceTasviyehForm(DriverInvoiceDATA DriverInvoice_Data)
        {
            InitializeComponent();
            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new CommonDA();
            my_DriverInvoiceDATA = DriverInvoice_Data;

            label_DriverValue.Text = DriverInvoice_Data.TheDriver.FullName;
            label_SabtDateValue.Text = m_CommonDA.MiladiToShamsi(DriverInvoice_Data.SabtDate);
            // This must run after my_DriverInvoiceDATA is set, because RefreshInvoices reads its
            // items.
            RefreshInvoices();
        }

        /// <summary>
        /// One row per invoice of the record; the unsettled ones start ticked.
        /// </summary>
        private void RefreshInvoices()
        {
            DataTable Invoices = new DataTable();
            Invoices.Columns.Add("IsSelect", typeof(bool));
            Invoices.Columns.Add("InvoiceId", typeof(int));
            Invoices.Columns.Add("InvoiceNumber", typeof(int));
            Invoices.Columns.Add("InvoiceDate", typeof(string));
            Invoices.Columns.Add("CustomerName", typeof(string));
            Invoices.Columns.Add("TotalPrice", typeof(decimal));
            Invoices.Columns.Add("FNesieh", typeof(decimal));
            Invoices.Columns.Add("TasviehShodeh", typeof(string));
            for (int i = 0; i < my_DriverInvoiceDATA.TheDriverInvoiceItem.Count; i++)
            {
                InvoiceData invoice = m_InvoiceDA.GetById(my_DriverInvoiceDATA.TheDriverInvoiceItem[i].InvoiceId);
                // An item whose invoice GetById does not return is skipped, so the grid can have
                // fewer rows than the record has items.
                if (invoice == null) continue;
                // The tick is the negation of the settled flag, so unsettled invoices start
                // ticked. The status column stays empty for them, and the confirm handler depends
                // on that empty string.
                Invoices.Rows.Add(!invoice.TasviehShodeh, my_DriverInvoiceDATA.TheDriverInvoiceItem[i].InvoiceId, invoice.InvoiceNumber,
                    m_CommonDA.MiladiToShamsi(invoice.InvoiceDate), invoice.theCustomer.FirstName + " " + invoice.theCustomer.LastName,
                    invoice.TotalPrice, invoice.FNesieh, invoice.TasviehShodeh ? "تسویه شده" : "");
            }
            dataGridView_Invoice.DataSource = Invoices;
            dataGridView_Invoice.Columns["InvoiceId"].Visible = false;
            dataGridView_Invoice.Columns["IsSelect"].HeaderText = "انتخاب";
            dataGridView_Invoice.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView_Invoice.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView_Invoice.Columns["CustomerName"].HeaderText = "نام مشتری";
            dataGridView_Invoice.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_Invoice.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView_Invoice.Columns["TasviehShodeh"].HeaderText = "وضعیت";
            dataGridView_Invoice.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView_Invoice.Columns["FNesieh"].DefaultCellStyle.Format = "N0";
            // Starting at 1 leaves column 0, the IsSelect checkbox added first, as the only
            // editable column.
            for (int i = 1; i < dataGridView_Invoice.ColumnCount; i++)
            {
                dataGridView_Invoice.Columns[i].ReadOnly = true;
            }
        }

        private void DriverInvoiceTasviyehForm_Load(object sender, EventArgs e)
        {
            // The form is shrunk by the toolstrip's height so that no blank band is left where the
            // strip was.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// The ticked invoices not yet settled are declared settled after one question.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // This commits a checkbox that is still being edited, so the user's last tick is
            // counted.
            dataGridView_Invoice.EndEdit();
            int Count = 0;
            for (int j = 0; j < dataGridView_Invoice.RowCount; j++)
            {
                if (Convert.ToBoolean(dataGridView_Invoice.Rows[j].Cells["IsSelect"].Value) &&
                    Convert.ToString(dataGridView_Invoice.Rows[j].Cells["TasviehShodeh"].Value) == "")
                    Count++;
            }
            // A settled row counts for nothing even when ticked, so ticking only settled invoices
            // leaves Count at 0 and brings the warning.
            if (Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ فاکتوری انتخاب نشده است ", " ", "تایید", "", ""
                                         , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            if (MessageBox.Show("آیا فاکتورهای انتخاب شده ، بعنوان فاکتور تسویه شده اعلام شوند ؟", "", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            // This repeats the counting test, so only the rows that were counted are updated.
            for (int j = 0; j < dataGridView_Invoice.RowCount; j++)
            {
                if (Convert.ToBoolean(dataGridView_Invoice.Rows[j].Cells["IsSelect"].Value) &&
                    Convert.ToString(dataGridView_Invoice.Rows[j].Cells["TasviehShodeh"].Value) == "")
                    m_InvoiceDA.UpdateTasvieh(Convert.ToInt32(dataGridView_Invoice.Rows[j].Cells["InvoiceId"].Value), DateTime.Now);
            }
            MessageBox.Show("عملیات انجام شد");
            // Setting DialogResult closes the modal form and tells the caller that settlements
            // were written.
            DialogResult = DialogResult.OK;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
