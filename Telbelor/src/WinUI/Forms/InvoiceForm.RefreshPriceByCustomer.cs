/*
 * Handles the invoice form's intermediary and driver pickers, reprices the invoice grid when the
 * customer changes, and works out over- and under-delivery against a product order. The row-level
 * intermediary (comboBox_VasetehSatri) and the invoice-level one (comboBox_Vaseteh) can each be
 * chosen from a dialog, a combo or a typed code, and the handlers keep each combo and its code
 * textbox naming the same record. Several methods move gridEX1's current row by assigning
 * gridEX1.Row, while others read from whatever row is current, so the order in which they run
 * matters. The field mych chooses which invoice kinds the repricing and the Mazad/Kasri
 * calculation act on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using Janus.Windows.GridEX;
using System.Drawing.Printing;
using System.Net;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using CustomerData = Telbelor.CustomerData;
using CustomerDTO = Telbelor.Model.DTO.CustomerDTO;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// On the row-level intermediary combo, Enter passes through untouched. Any other key is
        /// marked handled, so it never reaches the combo, and opens the VasetehList picker dialog
        /// instead.
        /// </summary>
        private void comboBox_VasetehSatri_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { return; }
            e.Handled = true;
            VasetehList VasetehListForm = new VasetehList();
            // Only an OK result with a positive VasetehId changes anything; cancelling or a zero
            // id leaves the combo and the code box as they were.
            if (VasetehListForm.ShowDialog() == DialogResult.OK)
            {
                if (VasetehListForm.VasetehId > 0)
                {
                    int CustomerId = VasetehListForm.VasetehId;
                    // The id is reloaded with GetById, so a record removed after the list was
                    // shown comes back null and reaches the else branch, which clears only the
                    // code text and leaves the combo selection alone.
                    CustomerData CustomerData = m_CustomerDA.GetById(CustomerId);
                    if (CustomerData != null)
                    {
                        // The combo and the code textbox are written together so they name the
                        // same intermediary, and focus then moves to the code box.
                        comboBox_VasetehSatri.SelectedValue = CustomerId;
                        textBox_VasetehSatriCode.Text = CustomerData.CustomerCode;
                        textBox_VasetehSatriCode.Select();
                    }
                    else
                    {
                        textBox_VasetehSatriCode.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the row-level code box turns the typed code into an intermediary and selects it
        /// in the combo; blank text and other keys do nothing.
        /// </summary>
        private void textBox_VasetehSatriCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_VasetehSatriCode.Text.Trim() == "") { return; }
                // The query matches only rows flagged Vaseteh=1 whose code is exactly the trimmed
                // text, with single quotes doubled so the code stays inside the string literal.
                // When several rows match, only the first is used.
                IList<CustomerDTO> CustomerDTOList = m_CustomerDA.FindDTO(" Where (Vaseteh=1) AND (CustomerCode='" + textBox_VasetehSatriCode.Text.Trim().Replace("'", "''") + "')");
                if (CustomerDTOList.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nواسطه ای با این کد یافت نشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Reloading by id separates two outcomes: no row for the code, handled above, and
                // a row that FindDTO returned but GetById no longer finds.
                CustomerData CustomerData = m_CustomerDA.GetById(Convert.ToInt32(CustomerDTOList[0].CustomerId));
                if (CustomerData == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // After that message the code box is set back to the code of whatever the
                    // combo still holds, or emptied when it holds nothing, so the two controls
                    // agree again.
                    if (comboBox_VasetehSatri.SelectedValue != null)
                    {
                        CustomerData CustomerData4;
                        CustomerData4 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_VasetehSatri.SelectedValue));
                        textBox_VasetehSatriCode.Text = CustomerData4.CustomerCode;
                    }
                    else
                    {
                        textBox_VasetehSatriCode.Text = "";
                    }
                    return;
                }
                // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
                // code box keeps the text the user typed rather than being rewritten from the
                // record.
                comboBox_VasetehSatri.SelectedValue = CustomerData.CustomerId;
            }
        }

        /// <summary>
        /// Raised only when the user picks in the combo. It copies the chosen intermediary's code
        /// into the code box and focuses it, or empties the box when nothing is selected.
        /// </summary>
        private void comboBox_VasetehSatri_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_VasetehSatri.SelectedValue != null)
            {
                CustomerData CustomerData;
                CustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_VasetehSatri.SelectedValue));
                textBox_VasetehSatriCode.Text = CustomerData.CustomerCode;
                textBox_VasetehSatriCode.Select();
            }
            else
            {
                textBox_VasetehSatriCode.Text = "";
            }
        }

        /// <summary>
        /// Applies the row-level intermediary choice to each grid row that has a ProductId. With
        /// the checkbox cleared, the row's intermediary fields are reset. With it checked and a
        /// combo selection, the selected intermediary and its share are written. Checked with no
        /// selection leaves rows unchanged.
        /// </summary>
        private void button_VasetehSatriForAllRow_Click(object sender, EventArgs e)
        {
            // The loop stops before the last grid row, and each pass moves gridEX1's current row,
            // so after the click the current row is the last one visited.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                if (gridEX1.GetValue("ProductId") != null)
                {
                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    // The share percent comes from the product record, not from the intermediary.
                    decimal VasetehPercent = m_ProductDA.GetVasetehPercentById(ProductId);
                    if (checkBox_VasetehSatriForAllRow.Checked == false)
                    {
                        gridEX1.SetValue("VasetehId", 0);
                        gridEX1.SetValue("Vaseteh", "واسطه ندارد");
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);
                    }
                    else
                    {
                        if (comboBox_VasetehSatri.SelectedValue != null)
                        {
                            CustomerData CustomerData;
                            CustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_VasetehSatri.SelectedValue));
                            gridEX1.SetValue("VasetehId", CustomerData.CustomerId);
                            gridEX1.SetValue("Vaseteh", CustomerData.FullName);
                            // SahmVaseteh is written first and then read back on the next line, so
                            // Porsant is computed from the value as stored in the grid.
                            gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(VasetehPercent.ToString()));
                            // Porsant is SahmVaseteh / 100 × TotalPrice; for example, 5 and 200000
                            // give 10000. Any '/' in either value is turned into '.' before
                            // Convert.ToDecimal, so a decimal point written as a slash can be
                            // read.
                            gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100 * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the invoice-level code box selects that intermediary in comboBox_Vaseteh and
        /// then sets the invoice-level commission in numericEditBox_Porsant.
        /// </summary>
        private void textBox_VasetehKolli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_VasetehKolli.Text.Trim() == "") { return; }
                // Same lookup as the row-level code box: Vaseteh=1 rows with exactly the trimmed
                // code, quotes doubled, first match taken.
                IList<CustomerDTO> CustomerDTOList = m_CustomerDA.FindDTO(" Where (Vaseteh=1) AND (CustomerCode='" + textBox_VasetehKolli.Text.Trim().Replace("'", "''") + "')");
                if (CustomerDTOList.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nواسطه ای با این کد یافت نشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                CustomerData CustomerData = m_CustomerDA.GetById(Convert.ToInt32(CustomerDTOList[0].CustomerId));
                if (CustomerData == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // After a vanished record, the code box is restored from comboBox_Vaseteh's
                    // current selection or emptied, mirroring the row-level handler.
                    if (comboBox_Vaseteh.SelectedValue != null)
                    {
                        CustomerData CustomerData4;
                        CustomerData4 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                        textBox_VasetehKolli.Text = CustomerData4.CustomerCode;
                    }
                    else
                    {
                        textBox_VasetehKolli.Text = "";
                    }
                    return;
                }
                comboBox_Vaseteh.SelectedValue = CustomerData.CustomerId;
                // SelectedValue can still be null here when the id just assigned is not among the
                // combo's items; that path skips the commission and clears the code box at the
                // end.
                if (comboBox_Vaseteh.SelectedValue != null)
                {
                    CustomerData CustomerData2;
                    CustomerData CustomerData3;
                    // CustomerData2 is the invoice's customer and may be null when none is
                    // selected; CustomerData3 is the intermediary just chosen, loaded again by id.
                    CustomerData2 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                    CustomerData3 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                    // The intermediary can disappear between the two loads. The method then shows
                    // a message and returns, leaving the combo selection already set.
                    if (CustomerData3 == null)
                    {
                        MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    textBox_VasetehKolli.Text = CustomerData3.CustomerCode;
                    // The current row is moved to index RowCount, and both commission formulas
                    // below read TotalPrice from that row.
                    gridEX1.Row = gridEX1.RowCount;
                    // A customer with its own VasetehCode and a VasetehPorsant above zero takes
                    // precedence, and its percent is used instead of the intermediary's. For
                    // example, VasetehPorsant 3 on a TotalPrice of 500000 gives a commission of
                    // 15000.
                    if (CustomerData2 != null && CustomerData2.VasetehCode > 0 && CustomerData2.VasetehPorsant>0)
                    {
                        numericEditBox_Porsant.Value = CustomerData2.VasetehPorsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                        return;
                    }
                                        
                    // Fallback when the customer has no intermediary percent of its own: the
                    // chosen intermediary's Porsant percent of the same TotalPrice.
                    numericEditBox_Porsant.Value = CustomerData3.Porsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                    return;
                }
                textBox_VasetehKolli.Text = "";
            }
        }

        /// <summary>
        /// Opens FewExistInPreInvoiceForm for the warehouse/product pair of the grid's current row.
        /// A row lacking either id does nothing, and a pair no longer in the stock table shows a
        /// message instead.
        /// </summary>
        private void ViewExistWithPreInvoice_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
            {
                int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                Telbelor.Model.Data.Product_AnbarDATA Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                if (Product_AnbarDATA != null)
                {
                    FewExistInPreInvoiceForm FewExistInPreInvoiceForm = new FewExistInPreInvoiceForm(Product_AnbarDATA);
                    FewExistInPreInvoiceForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        /// <summary>
        /// The driver combo treats 0 as "no driver" and clears the code box; Convert.ToInt32 also
        /// gives 0 for a null SelectedValue. A driver removed in the meantime shows a message and
        /// returns, leaving the old code text in place.
        /// </summary>
        private void comboBox_Driver_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Convert.ToInt32(comboBox_Driver.SelectedValue) != 0)
            {
                CustomerData CustomerData;
                CustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Driver.SelectedValue));
                if (CustomerData == null)
                {
                    MessageBox.Show("راننده مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textBox_DriverCode.Text = CustomerData.CustomerCode;
            }
            else
            {
                textBox_DriverCode.Text = "";
            }
        }

        /// <summary>
        /// Recomputes price, discount, tax and totals for the grid rows after the invoice customer
        /// changes. Only mych values F, S, D and P do any work; E and every other value leave the
        /// grid unchanged.
        /// </summary>
        private void RefreshInvoiceItemPriceByChangeCustomer()
        {
            // A per-machine setting, keyed by this computer's trimmed lower-case host name, can
            // turn the whole refresh off.
            bool DontChangeDiscountSatriByChangeInvoiceCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontChangeDiscountSatriByChangeInvoiceCustomer");
            if (DontChangeDiscountSatriByChangeInvoiceCustomer) { return; }
            switch (mych)
            {
                case 'F':
                case 'S':
                case 'D':
                case 'P':
                    if (comboBox_Customer.SelectedValue != null)
                    {
                        CustomerData CustomerData;
                        // The customer is loaded once; its PriceByLastKharid and SellTypeId then
                        // choose the base price for every row.
                        CustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                        bool NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                        // Like the intermediary loop, this stops before the last grid row and
                        // leaves gridEX1's current row on the last one visited.
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            // Reset for each row. It records that this row's price came from the
                            // sell-type price table, which the discount step below checks.
                            bool AllreadyForoshehNaghdi = false;
                            gridEX1.Row = i;
                            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            Product_AnbarDATA Product_AnbarDATA;
                            Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                            // FewInUOM is the number of base units in the row's unit; the per-unit
                            // price chosen below is multiplied by it.
                            decimal FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal Price = 0;
                            // With LastPriceForForosh on, SellTypeId is not consulted. A customer
                            // priced by last purchase gets PurchasePrice; otherwise the row gets
                            // SalePriceWithDiscount when the product is marked for it and that
                            // price is positive, else SalePrice.
                            if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                if (CustomerData.PriceByLastKharid)
                                {
                                    Price = Product_AnbarDATA.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    if (Product_AnbarDATA.TheProduct.IsSaleWithDiscount && (Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0))
                                    {
                                        Price = Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        Price = Product_AnbarDATA.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                // SellTypeId 1 uses the same three-way choice as above. Any other
                                // sell type reads the product's price for that type from the
                                // Pro_SellType table, except products whose Model equals the
                                // marker string tested here, which fall back to the three-way
                                // choice.
                                if (CustomerData.SellTypeId != 1)
                                {
                                    if (Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Telbelor.DA.Pro_SellTypeDA Pro_SellTypeDA = new Telbelor.DA.Pro_SellTypeDA();
                                        Telbelor.Model.Data.Pro_SellTypeDATA Pro_SellTypeDATA = Pro_SellTypeDA.GetByProductId_SellTypeId(Product_AnbarDATA.ProductId, CustomerData.SellTypeId);
                                        Price = Pro_SellTypeDATA.Price;
                                        AllreadyForoshehNaghdi = true;
                                    }
                                    else
                                    {
                                        if (CustomerData.PriceByLastKharid)
                                        {
                                            Price = Product_AnbarDATA.TheProduct.PurchasePrice;
                                        }
                                        else
                                        {
                                            if (Product_AnbarDATA.TheProduct.IsSaleWithDiscount && (Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0))
                                            {
                                                Price = Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                Price = Product_AnbarDATA.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (CustomerData.PriceByLastKharid)
                                    {
                                        Price = Product_AnbarDATA.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {
                                        if (Product_AnbarDATA.TheProduct.IsSaleWithDiscount && (Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0))
                                        {
                                            Price = Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            Price = Product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                            }
                            // For example, a unit price of 1500 with FewInUOM 12 gives a row Price
                            // of 18000. Price keeps this multiplied value for the seasonal
                            // price-band checks further down.
                            Price = FewInUOM * Price;

                            gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(Product_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                            // The last sale price to this customer is looked up only for mych F
                            // and only while the column is visible, so a hidden column costs no
                            // query.
                            if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                            {
                                gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(
                                    m_InvoiceDA.FindLastPhiForoshForCustomer(Product_AnbarDATA.AnbarId, 
                                    Product_AnbarDATA.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                            }
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                            // SubTotalPrice is Few × Price, both read back from the grid; for Few
                            // 3 and Price 18000 it is 54000. It has to be set here because the
                            // discount branches below read it.
                            gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            // When NoDiscountAfterChangeCustomerWithSellTypePrice is on, a row
                            // priced from the sell-type table gets no discount at all, and every
                            // other discount rule is skipped for it.
                            if (NoDiscountAfterChangeCustomerWithSellTypePrice && AllreadyForoshehNaghdi)
                            {
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }
                            else
                            {
                                // DeactiveSatriTakhfif turns row discounts off. Otherwise
                                // TakhfifMoredi and then IsDiscountDate are tried in that order,
                                // and if neither is on, the product's own percent is used.
                                if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                                {
                                    if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                                    {
                                        // The product's PercentDiscount applies when the row uses
                                        // the product's base unit. For another unit, the percent
                                        // comes from that product-unit record, and 0 is used when
                                        // the record's UOMId does not match.
                                        int UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (Product_AnbarDATA.TheProduct.UOMId == UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDATA Pro_UOMDATA;
                                            Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(Product_AnbarDATA.TheProduct.ProductId, UOMId);
                                            if (Pro_UOMDATA.UOMId == UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(Pro_UOMDATA.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }
                                        // DiscountValue = SubTotalPrice × DiscountPercent / 100;
                                        // 54000 at 10 percent gives 5400.
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    }
                                    else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                    {
                                        Telbelor.DA.DiscountInSeasonsDA DiscountInSeasonsDA = new Telbelor.DA.DiscountInSeasonsDA();

                                        // Today's date goes to Shamsi and back again. It is
                                        // written as yyyyMMdd in the invariant culture and
                                        // compared against FromDate and ToDate, and both ends of
                                        // the range count as inside it.
                                        string NowdShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        // Only active seasonal discounts whose FromDate-to-ToDate
                                        // range contains today are returned, in the order FindDTO
                                        // gives them.
                                        IList<Telbelor.Model.DTO.DiscountInSeasonsDTO> DiscountInSeasonsDTOList = DiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(NowdShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(NowdShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                        bool Discounted = false;
                                        // Rules are tried in turn and the first one that applies
                                        // wins: the loop breaks once Discounted is set, so later
                                        // matching rules are never used.
                                        for (int j = 0; j < DiscountInSeasonsDTOList.Count; j++)
                                        {
                                            Telbelor.Model.Data.DiscountInSeasonsDATA DiscountInSeasonsDATA;
                                            // Each DTO is reloaded by id, and a rule that no
                                            // longer exists is skipped rather than ending the
                                            // loop.
                                            DiscountInSeasonsDATA = DiscountInSeasonsDA.GetById(DiscountInSeasonsDTOList[j].DiscountId);
                                            if (DiscountInSeasonsDATA != null)
                                            {
                                                // DiscountType chooses what DiscountTypeValue is
                                                // compared with: 0 the product's main group id, 1
                                                // its subgroup id, 2 the product id, while 3 matches
                                                // every product.
                                                switch (DiscountInSeasonsDATA.DiscountType)
                                                {
                                                    case 0:
                                                        if (DiscountInSeasonsDATA.DiscountTypeValue == Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                        {
                                                            // Without DiscountBySalePrice the percent applies
                                                            // outright. With it, the row's Price must lie in the
                                                            // band from SalePriceLowerChecker (inclusive) to
                                                            // SalePriceUpperChecker (exclusive). With a band of
                                                            // 10000 to 50000, a Price of 18000 qualifies and
                                                            // 50000 does not.
                                                            if (DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                Discounted = true;
                                                            }
                                                            else
                                                            {
                                                                if (Price >= DiscountInSeasonsDATA.SalePriceLowerChecker && Price < DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    Discounted = true;
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    case 1:
                                                        if (DiscountInSeasonsDATA.DiscountTypeValue == Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                        {
                                                            if (DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                Discounted = true;
                                                            }
                                                            else
                                                            {
                                                                if (Price >= DiscountInSeasonsDATA.SalePriceLowerChecker && Price < DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    Discounted = true;
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    case 2:
                                                        if (DiscountInSeasonsDATA.DiscountTypeValue == Product_AnbarDATA.TheProduct.ProductId)
                                                        {
                                                            if (DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                Discounted = true;
                                                            }
                                                            else
                                                            {
                                                                if (Price >= DiscountInSeasonsDATA.SalePriceLowerChecker && Price < DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    Discounted = true;
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    case 3:
                                                        // Type 3 has no id test, so every product is
                                                        // eligible, limited only by the price band when
                                                        // DiscountBySalePrice is set.
                                                        if (DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            Discounted = true;
                                                        }
                                                        else
                                                        {
                                                            if (Price >= DiscountInSeasonsDATA.SalePriceLowerChecker && Price < DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                Discounted = true;
                                                            }
                                                        }
                                                        break;
                                                }
                                            }
                                            if (Discounted) { break; }
                                        }
                                        // When no seasonal rule applied, the row gets the same
                                        // unit-based product percent as when seasonal discounts
                                        // are off.
                                        if (Discounted == false)
                                        {
                                            int UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                            if (Product_AnbarDATA.TheProduct.UOMId == UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                Pro_UOMDATA Pro_UOMDATA;
                                                Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(Product_AnbarDATA.TheProduct.ProductId, UOMId);
                                                if (Pro_UOMDATA.UOMId == UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(Pro_UOMDATA.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountPercent", 0);
                                                }
                                            }
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        }
                                    }
                                    else
                                    {
                                        // Default when neither TakhfifMoredi nor IsDiscountDate is
                                        // on: the unit-based product percent.
                                        int UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (Product_AnbarDATA.TheProduct.UOMId == UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDATA Pro_UOMDATA;
                                            Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(Product_AnbarDATA.TheProduct.ProductId, UOMId);
                                            if (Pro_UOMDATA.UOMId == UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(Pro_UOMDATA.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    }
                                }
                                else
                                {
                                    // With row discounts deactivated, both the percent and the
                                    // value are zeroed.
                                    gridEX1.SetValue("DiscountPercent", 0);
                                    gridEX1.SetValue("DiscountValue", 0);
                                }
                            }
                            // SubTotalPrice and DiscountValue are recomputed from the stored Few,
                            // Price and DiscountPercent after every discount path, so
                            // DiscountValue always matches the percent left in the row, whichever
                            // branch set it.
                            gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            if (mych == 'Z' || mych == 'Q')
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else
                            {
                                // Tax (Maliat) and levy (Avarez) apply only to products with
                                // Include_MaliatAvarez, each as a percent of SubTotalPrice minus
                                // DiscountValue. For mych S and D they are charged only when
                                // SetAvarezMaliatInFori is set and are zeroed otherwise; for F and
                                // P they are always charged.
                                if (Product_AnbarDATA.TheProduct.Include_MaliatAvarez)
                                {
                                    if (mych == 'S' 
                                        || mych == 'D' 
                                        || mych == 'R')
                                    {
                                        if (SetAvarezMaliatInFori)
                                        {
                                            // For example, Maliat 9 on 54000 − 5400 = 48600 gives
                                            // 4374; Avarez uses the same base with its own
                                            // percent.
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((Product_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((Product_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((Product_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((Product_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }

                            // TotalBeforMaliatAvarez is SubTotalPrice minus DiscountValue, and
                            // TotalPrice adds Maliat and Avarez to that, for example 54000 + 4374
                            // + Avarez − 5400.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            // A zero price marks the row with the text from
                            // SafeFarsiStr(_EshantionText). For a nonzero price, a description
                            // containing that text is emptied completely, not just of that part.
                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                            {
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            }
                            else
                            {
                                if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                {
                                    gridEX1.SetValue("Description", "");
                                }
                            }
                        }
                    }
                    break;
                case 'E':
                    break;
            }
        }

        /// <summary>
        /// Fills the Mazad and Kasri columns of the grid's current row with the quantity above or
        /// below what a linked product order asked for, and MandehOfMazadKasri with a balance from
        /// m_ProductDA. It acts only for mych F, K, X, Y, Z and Q.
        /// </summary>
        private void CheckMazadKasriColumn()
        {
            if (mych != 'F' &&
                mych != 'K' &&
                mych != 'X' &&
                mych != 'Y' &&
                mych != 'Z' &&
                mych != 'Q') { return; }
            // Proceeds only when SplashForm._Kit contains "MazadKasri" at a position after its
            // first character, since the test is IndexOf greater than zero.
            if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
            {
                if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                {
                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                    int ProductOrderId = Convert.ToInt32(gridEX1.GetValue("ProductOrderId"));
                    // A positive ProductOrderId links the row to a product order. That order's
                    // items for the same product are summed as Few × FewInUOM, so several order
                    // lines for one product count together.
                    if (ProductOrderId > 0)
                    {
                        m_ProductDA.GetById(ProductId);
                        Telbelor.DA.ProductOrderDA ProductOrderDA = new Telbelor.DA.ProductOrderDA();
                        Telbelor.Model.Data.ProductOrderDATA ProductOrderDATA;
                        ProductOrderDATA = ProductOrderDA.GetById(ProductOrderId);
                        decimal BardashtFromKasriMazad = 0;
                        for (int i = 0; i < ProductOrderDATA.TheProductOrderItem.Count; i++)
                        {
                            if (ProductId == ProductOrderDATA.TheProductOrderItem[i].ProductId)
                            {
                                BardashtFromKasriMazad += ProductOrderDATA.TheProductOrderItem[i].Few * ProductOrderDATA.TheProductOrderItem[i].FewInUOM;
                            }
                        }
                        decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        decimal FewINUOM = Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        // The row quantity in base units minus the ordered amount: a surplus goes
                        // to Mazad and a shortfall, as a positive number, to Kasri. For example,
                        // Few 4 × FewINUOM 6 = 24 against 20 ordered gives Mazad 4; against 30 it
                        // gives Kasri 6.
                        decimal MazadKasri = Few * FewINUOM - BardashtFromKasriMazad;
                        if (MazadKasri > 0)
                        {
                            gridEX1.SetValue("Mazad", m_CommonDA.FixedMyNumber(MazadKasri.ToString()));
                            gridEX1.SetValue("Kasri", 0);
                        }
                        else if (MazadKasri < 0)
                        {
                            gridEX1.SetValue("Mazad", 0);
                            gridEX1.SetValue("Kasri", m_CommonDA.FixedMyNumber(Math.Abs(MazadKasri).ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("Mazad", 0);
                            gridEX1.SetValue("Kasri", 0);
                        }
                    }
                    else
                    {
                        // Without an order nothing is subtracted, so Mazad is the full row
                        // quantity in base units, written as is, and Kasri is 0.
                        decimal BardashtFromKasriMazad = 0;
                        decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        decimal FewINUOM = Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        decimal MazadKasri = Few * FewINUOM - BardashtFromKasriMazad;
                        gridEX1.SetValue("Mazad", m_CommonDA.FixedMyNumber(MazadKasri.ToString()));
                        gridEX1.SetValue("Kasri", 0);
                    }

                    if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                    {
                        // The balance is looked up per customer and product; with no customer
                        // selected it is set to 0.
                        if (comboBox_Customer.SelectedValue != null)
                        {
                            int CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                            decimal Mandeh = m_ProductDA.RetMandehOfMazadKasri(CustomerId, ProductId);
                            gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(Mandeh.ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("MandehOfMazadKasri", 0);
                        }
                    }
                }
            }
        }
    }
}
