/*
 * Records one move of goods between two stores. The user picks a source and a destination store,
 * adds product lines to a grid, and on confirm the grid is copied into two InvoiceData objects.
 * Both constructors call InitializeComponent and then Init before anything else, because Init
 * binds the designer's combo boxes and creates the DA objects the constructors use. When editing,
 * the grid is filled from the source invoice's lines, and the Load handler selects each store from
 * its invoice's first line. uiButton1_Click validates the input, calls FillInvoice once for 'H'
 * with the source store and once for 'G' with the destination store, and passes both documents to
 * InvoiceDA.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A transfer between two stores: one document out of the source store (type 'H', the one HavalehAnbarList
    /// lists) and the next one into the destination store (type 'G'), with the same lines, saved together by
    /// InvoiceDA.InsertForHavaleh and edited together by InvoiceDA.UpdateHavaleh.
    /// </summary>
    public partial class HavaleBayneAnabarhaForm : BaseForm1
    {
        /// <summary>
        /// When editing, this is the caller's own object and FillInvoice rewrites it in place.
        /// After DialogResult.OK the caller can read the saved values from it.
        /// </summary>
        public InvoiceData Invoice_Data;
        /// <summary>
        /// Built from the same grid rows as Invoice_Data, but every line carries the destination
        /// store.
        /// </summary>
        public InvoiceData Invoice_DataDest;
        private InvoiceDA m_InvoiceDA;
        private AnbarDA m_AnbarDA;
        private ProductDA m_ProductDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// True only for the parameterless constructor. It decides whether FillInvoice assigns a
        /// number and the other first-save fields, and whether saving inserts or updates.
        /// </summary>
        private bool NewMode;

        public HavaleBayneAnabarhaForm()
        {
            InitializeComponent();
            Init();

            this.Text = "حواله بین انبارها";
            NewMode = true;
            Invoice_Data = new InvoiceData();
            Invoice_DataDest = new InvoiceData();
            maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
        }

        public HavaleBayneAnabarhaForm(InvoiceData invoice_Data, InvoiceData invoice_DataDest)
        {
            InitializeComponent();
            Init();

            this.Text = "اصلاح حواله بین انبارها";
            NewMode = false;
            Invoice_Data = invoice_Data;
            Invoice_DataDest = invoice_DataDest;

            maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(Invoice_Data.InvoiceDate);
            textBox_Description.Text = Invoice_Data.Description;
            // Only the source lines fill the grid, and the destination lines are rebuilt from
            // these rows on save. Each loaded item needs TheProduct set, because its ProductName
            // is read here.
            foreach (InvoiceItemData item in Invoice_Data.InvoiceItem)
            {
                AddRow(item.ProductId, item.ProductCode, item.TheProduct.ProductName, item.Few);
            }
        }

        private void Init()
        {
            m_InvoiceDA = new InvoiceDA();
            m_AnbarDA = new AnbarDA();
            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();

            comboBox_AnbarSource.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_AnbarSource.DisplayMember = "AnbarName";
            comboBox_AnbarSource.ValueMember = "AnbarId";
            // Binding both combo boxes to one DataTable would make them share a position in the
            // form's BindingContext. That is why the destination list is bound to the table from a
            // separate FindAllAnbar call.
            comboBox_AnbarDest.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_AnbarDest.DisplayMember = "AnbarName";
            comboBox_AnbarDest.ValueMember = "AnbarId";
        }

        /// <summary>
        /// If an invoice has no lines, its combo box keeps whatever entry the binding selected
        /// first.
        /// </summary>
        private void HavaleBayneAnabarhaForm_Load(object sender, EventArgs e)
        {
            if (!NewMode)
            {
                if (Invoice_Data.InvoiceItem.Count > 0) comboBox_AnbarSource.SelectedValue = Invoice_Data.InvoiceItem[0].AnbarId;
                if (Invoice_DataDest.InvoiceItem.Count > 0) comboBox_AnbarDest.SelectedValue = Invoice_DataDest.InvoiceItem[0].AnbarId;
            }
        }

        /// <summary>
        /// The hidden ProductId cell is what FillInvoice uses later to reload each product.
        /// </summary>
        private void AddRow(int productId, string productCode, string productName, decimal few)
        {
            int i = dataGridView1.Rows.Add();
            DataGridViewRow r = dataGridView1.Rows[i];
            r.Cells["ProductId"].Value = productId;
            r.Cells["ProductCode"].Value = productCode;
            r.Cells["ProductName"].Value = productName;
            r.Cells["Few"].Value = few;
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            errorProvider1.SetError(textBox_ProductCode, "");
            errorProvider1.SetError(textBox_Few, "");
            if (textBox_ProductCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductCode, "لطفا کد کالا را وارد کنید");
                return;
            }
            decimal few = 0;
            // A '/' used as the decimal sign becomes '.', and the text is parsed with the
            // invariant culture, so "2/5" gives 2.5. Text that does not parse leaves few at 0, and
            // that is rejected below along with any negative amount.
            decimal.TryParse(textBox_Few.Text.Trim().Replace("/", "."), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out few);
            if (few <= 0)
            {
                errorProvider1.SetError(textBox_Few, "لطفا تعداد را وارد کنید");
                return;
            }
            // The product must exist in the selected source store. Adding the same code twice
            // makes two separate rows.
            ProductData product = m_ProductDA.GetByCode(textBox_ProductCode.Text.Trim(), Convert.ToInt32(comboBox_AnbarSource.SelectedValue));
            if (product == null)
            {
                errorProvider1.SetError(textBox_ProductCode, "کالایی با این کد در انبار مبدا وجود ندارد");
                return;
            }
            AddRow(product.ProductId, textBox_ProductCode.Text.Trim(), product.ProductName, few);
            textBox_ProductCode.Text = "";
            textBox_Few.Text = "";
            textBox_ProductCode.Select();
        }

        private void textBox_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Few.Select();
            }
        }

        private void textBox_Few_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Add_Click(sender, e);
            }
        }

        /// <summary>
        /// Only typed digits, backspace (char 8), '/' and '.' get through.
        /// </summary>
        private void textBox_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/' && e.KeyChar != '.') e.Handled = true;
        }

        /// <summary>
        /// Raised when an edited Few cell cannot become a decimal, which is the column's ValueType.
        /// Cancel keeps the cell in edit mode.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("لطفا عدد وارد کنید");
            e.Cancel = true;
        }

        private void HavaleBayneAnabarhaForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Rebuilds one document from the grid. Each line is reloaded with GetById, so prices come
        /// from the current product record and not from the grid. It runs twice over the same rows,
        /// so both documents hold identical products and amounts and differ only in type and store.
        /// </summary>
        private void FillInvoice(InvoiceData inv, char invoiceType, int anbarId, DateTime invoiceDate)
        {
            inv.InvoiceType = invoiceType;
            // For a new transfer, each document type takes its own number from MaxInvoiceNumber.
            // When editing, the loaded number, time and status are kept.
            if (NewMode)
            {
                inv.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber(invoiceType);
                inv.TimeUser = DateTime.Now.ToString("HH:mm");
                inv.StatusId = 1;
                inv.BranchSerial = "";
                inv.RFID = "";
                inv.TasviehKonandehName = "";
            }
            inv.InvoiceDate = invoiceDate;
            inv.TasviehDate = invoiceDate;
            inv.UserId = HomePage.CurrentUser_Data.UserId;
            inv.Description = SafeFarsiStr(textBox_Description.Text);
            inv.EndComment = inv.Description;

            // All lines are rebuilt, so a row deleted from the grid disappears from both
            // documents.
            inv.InvoiceItem.Clear();
            decimal total = 0, totalFew = 0;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                ProductData product = m_ProductDA.GetById(Convert.ToInt32(r.Cells["ProductId"].Value));
                InvoiceItemData ii = new InvoiceItemData();
                ii.AnbarId = anbarId;
                ii.ProductId = product.ProductId;
                ii.TheProduct = product;
                ii.ProductCode = Convert.ToString(r.Cells["ProductCode"].Value);
                ii.ProductFanniCode = product.ProductFanniCode ?? "";
                ii.Description = "";
                ii.UOMId = product.UOMId;
                ii.BaseUOMId = product.UOMId;
                ii.Few = Convert.ToDecimal(r.Cells["Few"].Value);
                ii.FewInUOM = ii.Few;
                ii.price = product.PurchasePrice;
                ii.PurchasePrice = product.PurchasePrice;
                ii.AvePurchasePrice = product.AvePurchasePrice;
                // Lines are valued at purchase price. For example, Few 3 at PurchasePrice 1,200
                // gives 3,600, and that amount also goes into TotalPrice and the invoice total.
                ii.SubTotalPrice = ii.Few * ii.price;
                ii.TotalPrice = ii.SubTotalPrice;
                inv.InvoiceItem.Add(ii);
                total += ii.TotalPrice;
                totalFew += ii.Few;
            }
            inv.SubTotalPrice = total;
            inv.TotalPrice = total;
            // This is the sum of the amounts across lines, so 3 of one product and 2.5 of another
            // give 5.5.
            inv.TotalProduct = totalFew;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Commits a Few cell that is still being typed, so the value read below is the edited
            // one.
            dataGridView1.EndEdit();

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_InvoiceDate.Text))
            {
                errorProvider1.SetError(maskedEditBox_InvoiceDate, "لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InvoiceDate.Select();
                return;
            }
            errorProvider1.SetError(maskedEditBox_InvoiceDate, "");
            int source = Convert.ToInt32(comboBox_AnbarSource.SelectedValue);
            int dest = Convert.ToInt32(comboBox_AnbarDest.SelectedValue);
            if (source == dest)
            {
                errorProvider1.SetError(comboBox_AnbarDest, "انبار مبدا و مقصد نمی توانند یکسان باشند");
                comboBox_AnbarDest.Select();
                return;
            }
            errorProvider1.SetError(comboBox_AnbarDest, "");
            if (dataGridView1.Rows.Count == 0)
            {
                errorProvider1.SetError(textBox_ProductCode, "لطفا کالاهای حواله را وارد کنید");
                textBox_ProductCode.Select();
                return;
            }
            errorProvider1.SetError(textBox_ProductCode, "");
            // Every code must also exist in the destination store. The first missing product stops
            // the save and its name is shown.
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (m_ProductDA.GetByCode(Convert.ToString(r.Cells["ProductCode"].Value), dest) == null)
                {
                    MsgBox.ShowMessage(0, "کالای " + Convert.ToString(r.Cells["ProductName"].Value) + " در انبار مقصد تعریف نشده است", " ", "تایید", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
            }

            // All the checks run before FillInvoice, so a refused save leaves both documents
            // untouched.
            DateTime invoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
            FillInvoice(Invoice_Data, 'H', source, invoiceDate);
            FillInvoice(Invoice_DataDest, 'G', dest, invoiceDate);

            if (NewMode)
            {
                if (!m_InvoiceDA.InsertForHavaleh(Invoice_Data, Invoice_DataDest))
                {
                    return;
                }
            }
            else
            {
                int NetWorkCode = 0;
                m_InvoiceDA.UpdateHavaleh(Invoice_Data, Invoice_DataDest, out NetWorkCode);
                // A non-zero code stops the save and leaves the form open. The user is asked to
                // reopen the transfer.
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("حواله مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                    "لطفا فرم را بسته و جهت اصلاح حواله ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
