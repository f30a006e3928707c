/*
 * Confirms a stock count by writing corrective invoices for the counted differences. The
 * constructor loads the count's differing lines into a read-only grid. It also fills the customer
 * list and defaults the invoice date to today. On confirm (button or F3), uiButton1_Click
 * validates the date and customer and splits the count's items into counted-above and
 * counted-below lists. It prices each list, passes it to SaveInvoice, stores the returned ids back
 * on AnbarGardani_Data, and closes with DialogResult.OK. The grid is display only: confirmation
 * re-reads the items from AnbarGardani_Data, not from the grid rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Confirms a stock count: the lines whose count differs from the stock are shown, and on confirm the stock is
    /// set right by invoices of the kinds AnbargardaniFactorSettingForm keeps: a line counted above the stock
    /// (shortage in the program) goes into a purchase invoice (or a sale return), a line counted below it (surplus)
    /// into a sale invoice (or a purchase return), at the price that form's setting names. The invoices are the
    /// count's KharidInvoiceId and ForoshInvoiceId, and the count is marked confirmed.
    /// </summary>
    public partial class AnbarGardaniTaeedForm : BaseForm1
    {
        /// <summary>
        /// The count passed in by the caller. The confirm handler writes KharidInvoiceId,
        /// ForoshInvoiceId and TaeedShodeh into this same object, so the caller sees them after the
        /// dialog closes.
        /// </summary>
        public AnbarGardaniDATA AnbarGardani_Data;
        private AnbarGardaniDA m_AnbarGardaniDA;
        private InvoiceDA m_InvoiceDA;
        private ProductDA m_ProductDA;
        private CustomerDA m_CustomerDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;

        public AnbarGardaniTaeedForm(AnbarGardaniDATA anbarGardani_Data)
        {
            InitializeComponent();
            m_AnbarGardaniDA = new AnbarGardaniDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            this.Text = "تایید عملیات انبارگردانی";
            AnbarGardani_Data = anbarGardani_Data;
            // The header shows the count id followed by its SabtDate converted to a Shamsi date
            // string.
            label_AnbarGardaniValue.Text = AnbarGardani_Data.AnbarGardaniId + "   " + m_CommonDA.MiladiToShamsi(AnbarGardani_Data.SabtDate);
            maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Customers are sorted by CustomerCode, and SelectedValue is the CustomerId that the
            // confirm handler later loads with GetById.
            comboBox_Customer.DataSource = m_CustomerDA.FindDTO(" ORDER BY CustomerCode ");
            comboBox_Customer.DisplayMember = "FullName";
            comboBox_Customer.ValueMember = "CustomerId";

            foreach (AnbarGardaniItemDATA item in AnbarGardani_Data.TheAnbarGardaniItem)
            {
                // Lines whose count matches the stock are not shown. For Exist 10 and Shomaresh
                // 12, the difference column shows 2; for Exist 10 and Shomaresh 7 it shows -3.
                if (item.Shomaresh == item.Exist) continue;
                dataGridView1.Rows.Add(item.TheProduct_Anbar.TheAnbar.AnbarName, item.ProductCode, item.TheProduct_Anbar.TheProduct.ProductName,
                    m_CommonDA.FixedMyNumber(item.Exist.ToString()), m_CommonDA.FixedMyNumber(item.Shomaresh.ToString()),
                    m_CommonDA.FixedMyNumber((item.Shomaresh - item.Exist).ToString()));
            }
        }

        /// <summary>
        /// One invoice of the given type for the lines and their quantities, at the given prices; its id, 0 when not saved.
        /// </summary>
        private int SaveInvoice(char invoiceType, IList<AnbarGardaniItemDATA> items, IList<decimal> fews, IList<decimal> prices, CustomerData customer, DateTime invoiceDate)
        {
            // items, fews and prices are parallel lists read by the same index, so they must have
            // equal counts.
            InvoiceData inv = new InvoiceData();
            inv.InvoiceType = invoiceType;
            // The number is fetched per invoice type, so each type keeps its own numbering.
            inv.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber(invoiceType);
            inv.InvoiceDate = invoiceDate;
            inv.TasviehDate = invoiceDate;
            inv.TimeUser = DateTime.Now.ToString("HH:mm");
            inv.CustomerId = customer.CustomerId;
            inv.theCustomer = customer;
            inv.UserId = HomePage.CurrentUser_Data.UserId;
            inv.StatusId = 1;
            inv.Description = "انبارگردانی شماره " + AnbarGardani_Data.AnbarGardaniId;
            inv.EndComment = inv.Description;
            inv.BranchSerial = "";
            inv.RFID = "";
            inv.TasviehKonandehName = "";

            decimal total = 0, totalFew = 0;
            // Each line's total is quantity times price, and the header sums them. For two lines
            // of 2 at 50 and 3 at 20, the totals are 100 and 60, TotalPrice is 160 and
            // TotalProduct is 5.
            for (int i = 0; i < items.Count; i++)
            {
                ProductData product = m_ProductDA.GetById(items[i].ProductId);
                InvoiceItemData ii = new InvoiceItemData();
                ii.AnbarId = items[i].AnbarId;
                ii.ProductId = items[i].ProductId;
                ii.TheProduct = product;
                ii.ProductCode = items[i].ProductCode ?? "";
                ii.ProductFanniCode = items[i].ProductFanniCode ?? "";
                ii.Description = "";
                ii.UOMId = product.UOMId;
                ii.BaseUOMId = product.UOMId;
                ii.FewInUOM = fews[i];
                ii.Few = fews[i];
                ii.price = prices[i];
                ii.SubTotalPrice = fews[i] * prices[i];
                ii.TotalPrice = ii.SubTotalPrice;
                inv.InvoiceItem.Add(ii);
                total += ii.TotalPrice;
                totalFew += fews[i];
            }
            inv.SubTotalPrice = total;
            inv.TotalPrice = total;
            inv.TotalProduct = totalFew;
            // The whole amount is entered as FNesieh, with no cash part.
            inv.FNesieh = total;

            // Callers treat a result of 0 or less as a failed save and stop.
            return m_InvoiceDA.Insert(inv, false, "", false);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The date is checked before anything else, and ShamsiToMiladi is only reached once it
            // passes.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_InvoiceDate.Text))
            {
                errorProvider1.SetError(maskedEditBox_InvoiceDate, "لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InvoiceDate.Select();
                return;
            }
            errorProvider1.SetError(maskedEditBox_InvoiceDate, "");

            // Items with equal count and stock fall into neither list.
            List<AnbarGardaniItemDATA> kambood = new List<AnbarGardaniItemDATA>(), mazad = new List<AnbarGardaniItemDATA>();
            foreach (AnbarGardaniItemDATA item in AnbarGardani_Data.TheAnbarGardaniItem)
            {
                if (item.Shomaresh > item.Exist) kambood.Add(item);
                else if (item.Shomaresh < item.Exist) mazad.Add(item);
            }

            // A customer is required only when at least one invoice will be written.
            if ((kambood.Count > 0 || mazad.Count > 0) && comboBox_Customer.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Customer, "لطفا طرف حساب را انتخاب کنید");
                comboBox_Customer.Select();
                return;
            }
            errorProvider1.SetError(comboBox_Customer, "");

            DateTime invoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);

            // With no differences, no invoice is made and only the count record is updated.
            if (kambood.Count == 0 && mazad.Count == 0)
            {
                AnbarGardani_Data.TaeedShodeh = true;
                int NetWorkCode = 0;
                m_AnbarGardaniDA.Update(AnbarGardani_Data, out NetWorkCode);
                // A non-zero NetWorkCode means the record changed under this form. The flag is
                // reset so the caller's object is not left marked confirmed.
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("انبارگردانی مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                    "لطفا فرم را بسته و جهت تایید انبارگردانی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    AnbarGardani_Data.TaeedShodeh = false;
                    return;
                }
            }
            else
            {
                CustomerData customer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));

                if (kambood.Count > 0)
                {
                    // The setting chooses the invoice type for counted-above lines. The quantity
                    // is the excess, e.g. Shomaresh 12 minus Exist 10 gives 2, priced at
                    // PurchasePrice.
                    char type = m_SoftwareSettingDA.GetIdByName("FactorTypeKamboodAfterAnbargardani") == 1 ? 'Y' : 'K';
                    List<decimal> fews = new List<decimal>(), prices = new List<decimal>();
                    foreach (AnbarGardaniItemDATA item in kambood)
                    {
                        fews.Add(item.Shomaresh - item.Exist);
                        prices.Add(m_ProductDA.GetById(item.ProductId).PurchasePrice);
                    }
                    int id = SaveInvoice(type, kambood, fews, prices, customer, invoiceDate);
                    // A failed save leaves the form open and the count unconfirmed.
                    if (id <= 0) return;
                    AnbarGardani_Data.KharidInvoiceId = id;
                    m_AnbarGardaniDA.UpdateKharidInvoiceId(AnbarGardani_Data.AnbarGardaniId, id);
                }

                if (mazad.Count > 0)
                {
                    char type = m_SoftwareSettingDA.GetIdByName("FactorTypeMazadAfterAnbargardani") == 1 ? 'X' : 'F';
                    // This price setting is consulted only when the type is F.
                    int salePriceType = m_SoftwareSettingDA.GetIdByName("SalePriceTypeAfterInvoiceFAnbargardani");
                    List<decimal> fews = new List<decimal>(), prices = new List<decimal>();
                    foreach (AnbarGardaniItemDATA item in mazad)
                    {
                        ProductData product = m_ProductDA.GetById(item.ProductId);
                        // The quantity is the missing amount, e.g. Exist 10 minus Shomaresh 7
                        // gives 3.
                        fews.Add(item.Exist - item.Shomaresh);
                        // Type X, or price setting 2, uses PurchasePrice. Setting 1 uses
                        // AvePurchasePrice, and any other value uses SalePrice.
                        if (type == 'X' || salePriceType == 2) prices.Add(product.PurchasePrice);
                        else if (salePriceType == 1) prices.Add(product.AvePurchasePrice);
                        else prices.Add(product.SalePrice);
                    }
                    int id = SaveInvoice(type, mazad, fews, prices, customer, invoiceDate);
                    if (id <= 0) return;
                    AnbarGardani_Data.ForoshInvoiceId = id;
                    m_AnbarGardaniDA.UpdateForoshInvoiceId(AnbarGardani_Data.AnbarGardaniId, id);
                }
                // Here the flag is set only on the in-memory object. Only the invoice ids are
                // written through their own update calls.
                AnbarGardani_Data.TaeedShodeh = true;
            }

            // Reached only when every needed save succeeded. OK tells the caller to act on the
            // updated AnbarGardani_Data.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AnbarGardaniTaeedForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 runs the same validation and saving as the confirm button, while Escape
                // closes the form without saving.
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
