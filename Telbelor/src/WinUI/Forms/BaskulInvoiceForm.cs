/*
 * Builds and edits one weighbridge sale. The form fills its lookup lists and keeps the net weight
 * and total in step as the weights and price change. On save it turns its fields into a
 * single-item invoice with an attached weighbridge record. Both constructors run Init first, so
 * the change handlers are already attached when they set the combo boxes, and the saved values are
 * written after those handlers run. Invoice_Data is the one object shared from construction to
 * save, and NewMode decides whether saving inserts it or updates it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// فاکتور فروش باسکول (BaskulInvoiceList): a sale weighed on the weighbridge. The machine is
    /// weighed full and empty; the net weight (full - empty) is the quantity of the one product sold,
    /// at its price per unit. The invoice is saved as a credit sale to the customer through
    /// InvoiceDA.Insert / Update with its weighbridge record (BaskulInvoice); the list reloads itself
    /// when the form closes.
    /// </summary>
    public partial class BaskulInvoiceForm : BaseForm1
    {
        private InvoiceDA m_InvoiceDA;
        private CustomerDA m_CustomerDA;
        private MachinDA m_MachinDA;
        private ProductDA m_ProductDA;
        private AnbarDA m_AnbarDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// View over every product of every store. It is the product list's data source, and its
        /// RowFilter narrows it to the chosen store.
        /// </summary>
        private DataView m_Products;
        /// <summary>
        /// The invoice being built or edited. The save handler overwrites its fields and item list
        /// in place rather than creating a new object.
        /// </summary>
        private InvoiceData Invoice_Data;
        /// <summary>
        /// True for a new invoice: saving then takes a fresh number, time, user and status and
        /// calls Insert. False calls Update and keeps those fields.
        /// </summary>
        private bool NewMode;

        public BaskulInvoiceForm()
        {
            InitializeComponent();
            Init();
            NewMode = true;
            this.Text = "فاکتور فروش باسکول";
            Invoice_Data = new InvoiceData();
            Invoice_Data.InvoiceType = 'F';
            // The current date goes to a Shamsi string and back, so the stored date matches the
            // Shamsi date the label shows.
            Invoice_Data.InvoiceDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
            // Only a preview: the save handler asks MaxInvoiceNumber again, so the saved number
            // can differ if another sale is saved meanwhile.
            textBox_InvoiceNumber.Text = m_InvoiceDA.MaxInvoiceNumber('F').ToString();
            label_InvoiceDateValue.Text = m_CommonDA.MiladiToShamsi(Invoice_Data.InvoiceDate);
            comboBox_Customer.SelectedIndex = -1;
            // With no machine chosen its change handler returns at once, leaving the weights at
            // their defaults.
            comboBox_Machin.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens a saved weighbridge invoice; myInvoice carries its items and TheBaskulInvoice.
        /// </summary>
        public BaskulInvoiceForm(InvoiceData myInvoice)
        {
            InitializeComponent();
            Init();
            NewMode = false;
            this.Text = "اصلاح فاکتور فروش باسکول";
            Invoice_Data = myInvoice;
            textBox_InvoiceNumber.Text = Invoice_Data.InvoiceNumber.ToString();
            label_InvoiceDateValue.Text = m_CommonDA.MiladiToShamsi(Invoice_Data.InvoiceDate);
            comboBox_Customer.SelectedValue = Invoice_Data.CustomerId;
            // Setting the machine fires its handler, which puts the machine's empty weight and
            // driver name in the boxes; the saved driver and weights written next replace them.
            comboBox_Machin.SelectedValue = Invoice_Data.TheBaskulInvoice.MachinId;
            textBox_DriverName.Text = Invoice_Data.TheBaskulInvoice.DriverName;
            textBox_DriverMobile.Text = Invoice_Data.TheBaskulInvoice.DriverMobile;
            numericEditBox_FullWeight.Value = Invoice_Data.TheBaskulInvoice.FullWeight;
            numericEditBox_EmptyWeight.Value = Invoice_Data.TheBaskulInvoice.EmptyWeight;
            // Only the first item is read, since saving always leaves exactly one item. With none,
            // store, product and price stay empty.
            if (Invoice_Data.InvoiceItem.Count > 0)
            {
                // Store must come before product, because the store handler refilters the list and
                // clears the product. Setting the product then loads the current sale price, and
                // the saved price overwrites it on the next line.
                comboBox_Anbar.SelectedValue = Invoice_Data.InvoiceItem[0].AnbarId;
                comboBox_Product.SelectedValue = Invoice_Data.InvoiceItem[0].ProductId;
                numericEditBox_Price.Value = Invoice_Data.InvoiceItem[0].price;
            }
            textBox_Description.Text = Invoice_Data.Description;
            // Weights and price are all set by now, so the net and total labels match them.
            RefreshTotal();
        }

        private void Init()
        {
            m_InvoiceDA = new InvoiceDA();
            m_CustomerDA = new CustomerDA();
            m_MachinDA = new MachinDA();
            m_ProductDA = new ProductDA();
            m_AnbarDA = new AnbarDA();
            m_CommonDA = new CommonDA();

            // Only active customers are listed, so an opened invoice whose customer is inactive
            // shows no customer, and saving then stops at the customer check.
            comboBox_Customer.DataSource = m_CustomerDA.FindAllCustomer(" WHERE ( IsActive = 1 ) ").Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";

            comboBox_Machin.DataSource = m_MachinDA.FindAllMachin().Tables["Machin"];
            comboBox_Machin.DisplayMember = "MachinSpec";
            comboBox_Machin.ValueMember = "MachinId";

            comboBox_Anbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";

            // The products of every store are read once; the list shows those of the chosen store.
            m_Products = new DataView(m_ProductDA.FindAllProduct("").Tables["Product"]);
            comboBox_Product.DataSource = m_Products;
            comboBox_Product.DisplayMember = "ProductName";
            comboBox_Product.ValueMember = "ProductId";
            FilterProducts();

            // Handlers are attached after the lists are bound and filtered, so binding does not
            // run them; every later selection change does.
            comboBox_Anbar.SelectedIndexChanged += new EventHandler(comboBox_Anbar_SelectedIndexChanged);
            comboBox_Product.SelectedIndexChanged += new EventHandler(comboBox_Product_SelectedIndexChanged);
            comboBox_Machin.SelectedIndexChanged += new EventHandler(comboBox_Machin_SelectedIndexChanged);
        }

        private void BaskulInvoiceForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Hiding the tool strip does not resize the form, so its height is taken off by hand.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void FilterProducts()
        {
            if (m_Products == null) return;
            // With no store chosen, the filter keeps only rows with AnbarId 0. Clearing the
            // product makes the user pick again from the new list; the price already shown stays
            // as it is.
            m_Products.RowFilter = comboBox_Anbar.SelectedValue == null ? "AnbarId = 0" : "AnbarId = " + Convert.ToInt32(comboBox_Anbar.SelectedValue);
            comboBox_Product.SelectedIndex = -1;
        }

        private void comboBox_Anbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterProducts();
        }

        /// <summary>
        /// A chosen product brings its sale price.
        /// </summary>
        private void comboBox_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is a row of the filtered view. After a reset to index -1 it is null,
            // and the price is left untouched.
            DataRowView row = comboBox_Product.SelectedItem as DataRowView;
            if (row != null)
            {
                errorProvider1.SetError(comboBox_Product, "");
                numericEditBox_Price.Value = Convert.ToDecimal(row["SalePrice"]);
            }
        }

        /// <summary>
        /// A chosen machine brings its driver and its empty weight.
        /// </summary>
        private void comboBox_Machin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection returns here, keeping the weights and driver already entered.
            if (comboBox_Machin.SelectedValue == null) return;
            errorProvider1.SetError(comboBox_Machin, "");
            MachinDATA theMachin = m_MachinDA.GetById(Convert.ToInt32(comboBox_Machin.SelectedValue));
            if (theMachin == null) return;
            // The machine's stored empty weight replaces whatever was typed.
            numericEditBox_EmptyWeight.Value = theMachin.MachinEmptyWeight;
            // A driver id of 0 or less means no linked driver, and the name box keeps its text.
            // The mobile is never filled from here.
            if (theMachin.MachinDriver > 0)
            {
                CustomerData theDriver = m_CustomerDA.GetById(theMachin.MachinDriver);
                if (theDriver != null)
                {
                    textBox_DriverName.Text = theDriver.FullName;
                }
            }
        }

        private void comboBox_Customer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
                errorProvider1.SetError(comboBox_Customer, "");
        }

        private void Weight_ValueChanged(object sender, EventArgs e)
        {
            RefreshTotal();
        }

        /// <summary>
        /// Net weight = full - empty; total = net weight × price. For example 12500 - 4500 = 8000 at
        /// 2000 gives 16000000.
        /// </summary>
        private void RefreshTotal()
        {
            // A negative net, when the empty weight is larger, is shown as it is; only saving
            // refuses it.
            decimal net = Convert.ToDecimal(numericEditBox_FullWeight.Value) - Convert.ToDecimal(numericEditBox_EmptyWeight.Value);
            label_NetWeightValue.Text = m_CommonDA.FixedMyNumber(net.ToString());
            // N0 rounds only the displayed total, e.g. 10.4 × 3 = 31.2 shows as 31.
            label_TotalPriceValue.Text = String.Format("{0:N0}", net * Convert.ToDecimal(numericEditBox_Price.Value));
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The scale's weight is text; anything Convert.ToDecimal cannot parse shows as 0.
                numericEditBox_FullWeight.Value = Convert.ToDecimal(farasooCOMPort1.Weight);
            }
            catch (Exception)
            {
                numericEditBox_FullWeight.Value = 0;
            }
        }

        private void checkBox_AutoWeight_CheckedChanged(object sender, EventArgs e)
        {
            // Auto mode runs the timer and locks the full weight box, so nothing typed is
            // overwritten on the next tick. Turning it off keeps the last scale reading.
            timer1.Enabled = checkBox_AutoWeight.Checked;
            numericEditBox_FullWeight.ReadOnly = checkBox_AutoWeight.Checked;
        }

        private void BaskulInvoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer so it no longer reads the port once the form is closed.
            timer1.Enabled = false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Checks stop at the first failure and mark only that control. The selection handlers
            // clear the mark once a value is chosen.
            if (comboBox_Customer.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Customer, "لطفا طرف حساب را انتخاب نمایید");
                return;
            }
            if (comboBox_Machin.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Machin, "لطفا ماشین را انتخاب نمایید");
                return;
            }
            // A missing store is reported on the product box too, since products are picked per
            // store.
            if (comboBox_Product.SelectedValue == null || comboBox_Anbar.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Product, "لطفا کالا را انتخاب نمایید");
                return;
            }
            decimal full = Convert.ToDecimal(numericEditBox_FullWeight.Value);
            decimal empty = Convert.ToDecimal(numericEditBox_EmptyWeight.Value);
            decimal price = Convert.ToDecimal(numericEditBox_Price.Value);
            decimal few = full - empty;
            // As on the other invoice screens, a line with no quantity or a negative price is refused.
            if (few <= 0 || price < 0)
            {
                // For example, a full weight of 4500 and an empty weight of 4500 give 0 and are
                // refused. The same weight message is shown when only the price is negative.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nوزن پر باید بیشتر از وزن خالی باشد ، لطفا اصلاح فرمایید", " ", "تایید", "", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The product is read again from the data layer, so its code and unit come from its
            // current record.
            ProductData theProduct = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
            // Formatting with N0 and parsing back rounds the total to whole units, e.g. 10.4 × 3 =
            // 31.2 is stored as 31. The same total goes to the invoice and its item as both
            // subtotal and total.
            decimal total = Convert.ToDecimal(String.Format("{0:N0}", few * price));

            Invoice_Data.InvoiceType = 'F';
            Invoice_Data.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            Invoice_Data.theCustomer = m_CustomerDA.GetById(Invoice_Data.CustomerId);
            if (NewMode)
            {
                // The number is fetched now rather than at form opening, so it accounts for
                // invoices saved while the form was open.
                Invoice_Data.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber('F');
                Invoice_Data.TimeUser = m_InvoiceDA.CurrentTimeLong();
                Invoice_Data.UserId = HomePage.CurrentUser_Data.UserId;
                Invoice_Data.StatusId = 1;
            }
            Invoice_Data.TasviehDate = Invoice_Data.InvoiceDate;
            Invoice_Data.Description = SafeFarsiStr(textBox_Description.Text);
            Invoice_Data.EndComment = "";
            Invoice_Data.TasviehKonandehName = "";
            // TotalProduct is the net weight, as the invoice carries one product.
            Invoice_Data.TotalProduct = few;
            Invoice_Data.SubTotalPrice = total;
            Invoice_Data.TotalPrice = total;
            // A weighbridge sale is recorded on the customer's account.
            Invoice_Data.FNaghd = 0;
            Invoice_Data.FCart = 0;
            Invoice_Data.FNesieh = total;

            // The item uses the product's own unit as both unit and base unit with one per unit,
            // so Few is the net weight as it stands.
            InvoiceItemData item = new InvoiceItemData();
            item.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            item.ProductId = theProduct.ProductId;
            item.TheProduct = theProduct;
            item.ProductCode = theProduct.ProductCode;
            item.ProductFanniCode = "";
            item.Description = "";
            item.SeriSakht = "";
            item.UOMId = theProduct.UOMId;
            item.BaseUOMId = theProduct.UOMId;
            item.FewInUOM = 1;
            item.Few = few;
            item.price = price;
            item.SubTotalPrice = total;
            item.TotalPrice = total;
            // Clearing first drops any item an opened invoice had, so after this the invoice holds
            // exactly this one.
            Invoice_Data.InvoiceItem.Clear();
            Invoice_Data.InvoiceItem.Add(item);

            // A new record built from the form replaces TheBaskulInvoice, including on an opened
            // invoice.
            BaskulInvoiceDATA baskul = new BaskulInvoiceDATA();
            baskul.MachinId = Convert.ToInt32(comboBox_Machin.SelectedValue);
            baskul.DriverName = SafeFarsiStr(textBox_DriverName.Text.Trim());
            // The mobile is trimmed but not passed through SafeFarsiStr like the names.
            baskul.DriverMobile = textBox_DriverMobile.Text.Trim();
            baskul.FullWeight = full;
            baskul.EmptyWeight = empty;
            Invoice_Data.TheBaskulInvoice = baskul;

            if (NewMode)
            {
                // A zero result leaves the form open with its data.
                if (m_InvoiceDA.Insert(Invoice_Data, false, "", true) == 0)
                {
                    return;
                }
            }
            else
            {
                int NetWorkCode = 0;
                // NetWorkCode gives the outcome: 1 or -1 shows the changed-by-another-user
                // message, any other non-zero value returns silently, and only 0 goes on to close
                // the form.
                m_InvoiceDA.Update(Invoice_Data, false, out NetWorkCode, true);
                if (NetWorkCode == 1 || NetWorkCode == -1)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                    "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                if (NetWorkCode != 0)
                {
                    return;
                }
            }
            // Reached only after a non-zero insert result or an update code of 0.
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Closes without saving. Fields copied into Invoice_Data by an earlier save attempt
            // stay in that object, which for an opened invoice is the caller's.
            this.Close();
        }
    }
}
