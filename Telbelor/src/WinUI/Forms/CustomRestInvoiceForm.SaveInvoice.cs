/*
 * Handles the restaurant invoice form's money boxes, quantity boxes and save button. Each change
 * to a payment or the discount recomputes the shared SumMali and Mandeh fields: Mandeh is the
 * amount due less everything entered against it. F2 fills a box with the current Mandeh. Quantity
 * boxes write their product's line into my_InvoiceDATA as they change; once validated, they roll
 * the lines up into the total, the service and the amount due. uiButton1_Click checks customer,
 * date, stock, invoice number and payments in turn, builds adjustments and totals, then inserts or
 * updates and prints. It then closes the form when editing, or starts a fresh invoice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomRestInvoiceForm : BaseForm1
    {
        #region Event
        /// <summary>
        /// Clears this box's error once a positive discount is entered, then recomputes SumMali and
        /// Mandeh; the F2 handlers read Mandeh, so it must stay current. Example: GhabelePardakht
        /// 100, Naghd 60, Discount 10 gives SumMali 70 and Mandeh 30.
        /// </summary>
        private void numericEditBox_Discount_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
            {
                errorProvider1.SetError(numericEditBox_Discount, "");
            }
            SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Discount.Value);
            Mandeh = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - SumMali;
            numericEditBox_Mandeh.Value = Mandeh;
        }

        /// <summary>
        /// Same recomputation as the discount handler, raised by numericEditBox_Pos; a positive
        /// value clears the error the save step sets on this box.
        /// </summary>
        private void numericEditBox_Pos_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_Pos.Value) > 0)
            {
                errorProvider1.SetError(numericEditBox_Pos, "");
            }
            SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Discount.Value);
            Mandeh = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - SumMali;
            numericEditBox_Mandeh.Value = Mandeh;
        }

        /// <summary>
        /// Reacts to a new amount due according to the AfterForoshOk setting. 1 copies the whole
        /// amount into numericEditBox_Naghd and 2 into numericEditBox_Nesiyeh. 3 leaves the
        /// payments alone and only recomputes Mandeh. Any other value does nothing.
        /// </summary>
        private void numericEditBox_GhabelePardakht_ValueChanged(object sender, EventArgs e)
        {
            switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
            {
                case 1:
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    break;

                case 2:
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    break;

                case 3:
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Discount.Value);
                    Mandeh = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - SumMali;
                    numericEditBox_Mandeh.Value = Mandeh;
                    break;
            }
        }

        private void numericEditBox_Naghd_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter walks the focus through the money boxes in this order: ServiceDarsad, Service,
        /// Kerayeh (only for an outside order), Naghd, Nesiyeh, Discount, Pos when enabled, and
        /// finally uiButton1.
        /// </summary>
        private void numericEditBox_ServiceDarsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Service.Select();
            }
        }

        private void numericEditBox_Service_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Kerayeh is only offered when checkBox_BiroonBar is ticked.
                if (checkBox_BiroonBar.Checked)
                    numericEditBox_Kerayeh.Select();
                else
                    numericEditBox_Naghd.Select();
            }
        }

        private void numericEditBox_Kerayeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Naghd.Select();
            }
        }

        private void numericEditBox_Nesiyeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Discount.Select();
            }
            // F2 replaces the box's value with the current Mandeh rather than adding to it. It
            // does nothing when Mandeh is negative, that is, when more has been entered than is
            // due. Example: Mandeh 30 puts 30 in numericEditBox_Nesiyeh.
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    numericEditBox_Nesiyeh.Value = Mandeh;
                }
            }
        }

        private void numericEditBox_Naghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Nesiyeh.Select();
            }
            // Same F2 rule as numericEditBox_Nesiyeh: fill with Mandeh when it is not negative.
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    numericEditBox_Naghd.Value = Mandeh;
                }
            }
        }

        private void numericEditBox_Discount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // numericEditBox_Pos can be disabled, so focus then falls through to the save
                // button.
                if (numericEditBox_Pos.Enabled == true)
                {
                    numericEditBox_Pos.Select();
                }
                else
                {
                    uiButton1.Select();
                }
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    numericEditBox_Discount.Value = Mandeh;
                }
            }
        }

        private void numericEditBox_Pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                uiButton1.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    numericEditBox_Pos.Value = Mandeh;
                }
            }
        }

        // The quantity boxes RefreshTab builds, one per menu item: a typed quantity sets the
        // product's invoice line, and leaving the box refreshes the totals.
        private void myFewNumeric_Enter(object sender, EventArgs e)
        {
            // Remembered so myFewNumeric_Validated can skip the total refresh when the quantity
            // was left unchanged.
            OldFew = Convert.ToDecimal(((NumericEditBox)sender).Value);
        }

        private void myFewNumeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sign and space keys are swallowed so a quantity cannot be typed with a sign.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void myFewNumeric_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter acts as Tab; leaving the box raises Validated, which refreshes the totals.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// The box is found again by its tab page (the menu id) and its name (FewNumeric_ +
        /// ButtonNo), and its product's line is matched on AnbarId and ProductId as RefreshTab
        /// does; a new line is added at the sale price. Lines left at 0 are dropped at save.
        /// </summary>
        private void myFewNumeric_ValueChanged(object sender, EventArgs e)
        {
            NumericEditBox box = (NumericEditBox)sender;
            // While RefreshTab loads a stored quantity the box is not on its page yet.
            if (box.Parent == null)
                return;
            // Parent.Name holds the menu id and the name's suffix holds the button number; both
            // must parse as integers or Convert.ToInt32 throws.
            var myItem = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(Convert.ToInt32(box.Parent.Name), Convert.ToInt32(box.Name.Substring("FewNumeric_".Length)));
            ProductData myProduct = m_Product_AnbarDA.GetById(myItem.Product_AnbarID).TheProduct;
            InvoiceItemData line = null;
            // The loop has no break, so the last matching line wins if the product appears more
            // than once.
            for (int i = 0; i < my_InvoiceDATA.InvoiceItem.Count; i++)
            {
                if (my_InvoiceDATA.InvoiceItem[i].AnbarId == myProduct.AnbarId && my_InvoiceDATA.InvoiceItem[i].ProductId == myProduct.ProductId)
                    line = my_InvoiceDATA.InvoiceItem[i];
            }
            if (line == null)
            {
                line = new InvoiceItemData();
                line.AnbarId = myProduct.AnbarId;
                line.ProductId = myProduct.ProductId;
                line.TheProduct = myProduct;
                line.ProductCode = myProduct.ProductCode;
                line.BaseUOMId = myProduct.UOMId;
                line.UOMId = myProduct.UOMId;
                line.FewInUOM = 1;
                line.price = myProduct.SalePrice;
                line.PurchasePrice = myProduct.PurchasePrice;
                line.AvePurchasePrice = myProduct.AvePurchasePrice;
                line.Description = "";
                my_InvoiceDATA.InvoiceItem.Add(line);
            }
            // The line's quantity is replaced, not added to, and its total is recomputed with no
            // per-line discount. Example: 3 × 25,000 gives SubTotalPrice and TotalPrice of 75,000.
            // A value of 0 keeps the line here; the save step removes it.
            line.Few = Convert.ToDecimal(box.Value);
            line.SubTotalPrice = line.Few * line.price;
            line.TotalPrice = line.SubTotalPrice;
        }

        /// <summary>
        /// As the restaurant till's subtotal change: the sum of the lines, a service by rate
        /// (rate × sum, not for outside orders), and the amount due, whose own handler fills the
        /// payment and the remainder. The discount is counted with the payments here.
        /// </summary>
        private void myFewNumeric_Validated(object sender, EventArgs e)
        {
            // OldFew comes from myFewNumeric_Enter; an unchanged quantity leaves the totals as
            // they are.
            if (Convert.ToDecimal(((NumericEditBox)sender).Value) == OldFew)
                return;
            decimal sum = 0;
            for (int i = 0; i < my_InvoiceDATA.InvoiceItem.Count; i++)
                sum += my_InvoiceDATA.InvoiceItem[i].TotalPrice;
            numericEditBox_TotalPrice.Value = sum;
            // ServiceDarsad is multiplied directly, so it holds a fraction: 0.1 on a sum of 200
            // gives 20. When the rate is 0 or the order is outside, numericEditBox_Service keeps
            // whatever value it had.
            if (Convert.ToDecimal(numericEditBox_ServiceDarsad.Value) > 0 && !checkBox_BiroonBar.Checked)
                numericEditBox_Service.Value = Convert.ToDecimal(numericEditBox_ServiceDarsad.Value) * sum;
            // Example: sum 200, service 20 and Kerayeh 15 give an amount due of 235. Setting it
            // raises numericEditBox_GhabelePardakht_ValueChanged.
            numericEditBox_GhabelePardakht.Value = sum + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Kerayeh.Value);
        }
        #endregion

        /// <summary>
        /// Rejects a blacklisted customer. Otherwise it accepts, unless Kharid and FactOutOfEtebar
        /// are both set and a nonzero Etebar is below mandeh. Example: Etebar 500 with mandeh 600
        /// is rejected, while Etebar 0 is always accepted.
        /// </summary>
        private bool IsValidCustomer(CustomerData CustData, decimal mandeh)
        {
            bool result;

            result = true;
            if (CustData.InBlackList == false)
            {
                if (CustData.Kharid == true)
                {
                    if (CustData.FactOutOfEtebar == false)
                    {
                        result = true;
                    }
                    else
                    {
                        if (CustData.Etebar >= mandeh || CustData.Etebar == 0)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reads the invoice's saved lines through InvoiceItemDA and totals the quantity stored for
        /// one AnbarId and ProductId pair. ControlMojodiKala adds this amount to the stock, so an
        /// edited invoice is only held back by what it adds.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal result;
            result = 0;

            InvoiceItemDA m_InvoiceItemDA = new InvoiceItemDA();
            IList<InvoiceItemData> ListInvoiceItemData = m_InvoiceItemDA.FillInvoiceList(Invoice_Id);
            for (int i = 0; i < ListInvoiceItemData.Count; i++)
            {
                if (ListInvoiceItemData[i].AnbarId == Anbar_Id &&
                    ListInvoiceItemData[i].ProductId == Product_Id)
                {
                    // The saved quantity is counted in base units, Few times FewInUOM, the unit
                    // of the stock and of FewOfCurrentProductInInvoice.
                    result += ListInvoiceItemData[i].Few * ListInvoiceItemData[i].FewInUOM;
                }
            }

            return result;
        }

        /// <summary>
        /// Same total over the unsaved lines in my_InvoiceDATA, also in base units, so both sides
        /// of the stock check use one unit. Example: Few 3 at FewInUOM 12 gives 36.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal result;
            result = 0;

            for (int i = 0; i < my_InvoiceDATA.InvoiceItem.Count; i++)
            {
                int p_Id = my_InvoiceDATA.InvoiceItem[i].ProductId;
                int a_Id = my_InvoiceDATA.InvoiceItem[i].AnbarId;
                if (a_Id == Anbar_Id && p_Id == Product_Id)
                {
                    result += my_InvoiceDATA.InvoiceItem[i].Few * my_InvoiceDATA.InvoiceItem[i].FewInUOM;
                }
            }
            return result;
        }

        /// <summary>
        /// برای چک کردن 
        /// </summary>
        /// <returns></returns>
        private bool ControlMojodiKala()
        {
            bool result;
            result = true;

            MyPcDefaultDA m_MyPcDefault = new MyPcDefaultDA();
            // The check runs only when this machine's NegativeSale default is false; the default
            // is looked up by the trimmed, lower-case host name.
            if (m_MyPcDefault.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale") == false)
            {
                for (int i = 0; i < my_InvoiceDATA.InvoiceItem.Count; i++)
                {
                    int p_Id = my_InvoiceDATA.InvoiceItem[i].ProductId;
                    int a_Id = my_InvoiceDATA.InvoiceItem[i].AnbarId;

                    // GetByAnbarIdProductId must return a row for each line, since Exist is read
                    // from it directly.
                    Model.Data.Product_AnbarDATA m_Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductId(a_Id, p_Id);

                    decimal FewOfExistProductInDb = FewOfExistProductInDatabase(my_InvoiceDATA.InvoiceId, a_Id, p_Id);
                    decimal FewOfCurrentProduct = FewOfCurrentProductInInvoice(my_InvoiceDATA.InvoiceId, a_Id, p_Id);

                    // Example: Exist 2, saved 5 and 6 on the form: 6 is not above 7, so it passes,
                    // while 8 would fail. The first shortfall ends the loop. A product on several
                    // lines is checked against its full total each time.
                    if (FewOfCurrentProduct > FewOfExistProductInDb + m_Product_AnbarData.Exist)
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Runs every check before anything is written. Each failure shows a message or sets an
        /// error on the offending control and returns, leaving my_InvoiceDATA with whatever fields
        /// were already assigned.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            #region CustomerValidation

            if (comboBox_Customer.SelectedValue == null)
            {
                MessageBox.Show("لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            my_InvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            // The customer is read again so one deleted by another user is caught; the null check
            // comes after the assignment to theCustomer.
            CustomerData m_Customer_Data = m_CustomerDA.GetById(my_InvoiceDATA.CustomerId);
            my_InvoiceDATA.theCustomer = m_Customer_Data;
            if (m_Customer_Data == null)
            {
                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // The customer's current RetMandehHesab balance is what IsValidCustomer compares with
            // Etebar.
            decimal mandeh = m_CustomerDA.RetMandehHesab(m_Customer_Data.CustomerId);
            if (IsValidCustomer(m_Customer_Data, mandeh) == false)
            {
                MessageBox.Show("این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }

            #endregion

            my_InvoiceDATA.Outer_Order = checkBox_BiroonBar.Checked;
            // At most one InvoiceVaseteh row is kept. The list is cleared either way and refilled
            // only when a Peik is ticked and chosen, with the HazinehPeik setting as its
            // Value_Porsant.
            if (checkBox_Peik.Checked == true && comboBox_Peik.SelectedValue != null)
            {
                my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                Model.Data.InvoiceVasetehDATA m_InvoiceVaseteh = new Model.Data.InvoiceVasetehDATA();
                m_InvoiceVaseteh.InvoiceId = my_InvoiceDATA.InvoiceId;
                m_InvoiceVaseteh.SanadId = my_InvoiceDATA.SanadId;
                m_InvoiceVaseteh.VasetehId = Convert.ToInt32(comboBox_Peik.SelectedValue);
                m_InvoiceVaseteh.Thevaseteh = m_CustomerDA.GetById(m_InvoiceVaseteh.VasetehId);
                m_InvoiceVaseteh.Value_Porsant = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
                my_InvoiceDATA.TheInvoiceVaseteh.Add(m_InvoiceVaseteh);
            }
            else
            {
                my_InvoiceDATA.TheInvoiceVaseteh.Clear();
            }

            SanadDA m_SanadDA = new SanadDA();
            // The Shamsi text is converted first because both the date checks and the
            // duplicate-number query use InvoiceDate.
            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
            bool CheckDaemi = false;
            // Dates before the first Daemi sanad are refused with a message. When
            // DateOfFirstDaemiSanad sets CheckDaemi, the save stops without a message of its own.
            DateTime FMojazSanad = m_SanadDA.DateOfFirstDaemiSanad(ref CheckDaemi);
            if (my_InvoiceDATA.InvoiceDate < FMojazSanad)
            {
                MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            if (CheckDaemi)
                return;

            if (ControlMojodiKala() == false)
            {
                MessageBox.Show("موجودي كالا به حد كافي نيست");
                return;
            }

            // StatusId is set on both the invoice and its theStatus object.
            my_InvoiceDATA.StatusId = 1;
            my_InvoiceDATA.theStatus.StatusId = 1;

            #region My Code , InvoiceNumber

            try
            {
                // A non-numeric toolStripTextBox1 throws here, and the catch below reports it as
                // an invoice-number error.
                my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(toolStripTextBox1.Text);
                if (_MyEditType == 0) // Insert
                {
                    // The duplicate check matches the number and the first ten characters of the
                    // date's ToString text. The user can still save a duplicate by answering Yes.
                    IList<InvoiceDTO> m_ListInvoiceDTO = m_InvoiceDA.FindDTO(" where InvoiceNumber=" + my_InvoiceDATA.InvoiceNumber + " AND InvoiceDate='" + my_InvoiceDATA.InvoiceDate.ToString().Substring(0, 10) + "'");
                    if (m_ListInvoiceDTO.Count > 0)
                    {
                        if (MessageBox.Show("شماره فاكتور تكراري است . آيا ادامه ميدهيد ؟", "تكرار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    }
                }
                else // update
                {
                    // When editing, the invoice's own old number is excluded so it does not count
                    // as its own duplicate.
                    IList<InvoiceDTO> m_ListInvoiceDTO = m_InvoiceDA.FindDTO(" where InvoiceNumber=" + my_InvoiceDATA.InvoiceNumber + " AND InvoiceNumber<>" + _OldInvoiceNumber + " AND InvoiceDate='" + my_InvoiceDATA.InvoiceDate.ToString().Substring(0, 10) + "'");
                    if (m_ListInvoiceDTO.Count > 0)
                    {
                        if (MessageBox.Show("شماره فاكتور تكراري است . آيا ادامه ميدهيد ؟", "تكرار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "خطا در شماره فاكتور");
                return;
            }
            #endregion

            my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();

            #region Control

            // Zero-quantity lines are dropped; k-- keeps the loop on the same index because Remove
            // shifts the following lines down.
            for (int k = 0; k < my_InvoiceDATA.InvoiceItem.Count; k++)
            {
                if (my_InvoiceDATA.InvoiceItem[k].Few == 0)
                {
                    my_InvoiceDATA.InvoiceItem.Remove(my_InvoiceDATA.InvoiceItem[k]);
                    k--;
                }
            }
            // TotalProduct sums the raw Few values and SubTotalPrice sums the line totals.
            my_InvoiceDATA.TotalProduct = 0;
            my_InvoiceDATA.SubTotalPrice = 0;
            for (int j = 0; j < my_InvoiceDATA.InvoiceItem.Count; j++)
            {
                my_InvoiceDATA.TotalProduct += my_InvoiceDATA.InvoiceItem[j].Few;
                my_InvoiceDATA.SubTotalPrice += my_InvoiceDATA.InvoiceItem[j].TotalPrice;
            }

            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
            #endregion

            #region Control2

            // An invoice with no quantity or no value is refused, and the tab is rebuilt from the
            // remaining lines.
            if (my_InvoiceDATA.TotalProduct == 0 || my_InvoiceDATA.TotalPrice == 0)
            {
                MessageBox.Show("فاکتور خالی است ");
                RefreshTab();
                return;
            }
            #endregion
            my_InvoiceDATA.Description = textBox_InvoiceDescription.Text;
            // Location and desk are stored only for inside orders.
            if (checkBox_BiroonBar.Checked == false)
            {
                my_InvoiceDATA.LocationId = Convert.ToInt32(comboBox_Location.SelectedValue);
                my_InvoiceDATA.DeskNumber = Convert.ToDecimal(numericEditBox_DeskNumber.Value);
            }
            #region اعمال قید های اضافی
            // Adjustments and their totals are rebuilt from scratch on every save, so a repeated
            // click does not count them twice.
            my_InvoiceDATA.TheInvoiceAdjustment.Clear();
            my_InvoiceDATA.TotalCharge = 0;
            my_InvoiceDATA.TotalDiscount = 0;

            // Service is saved as AdjustmentId 6, a percentage with the ServiceDarsad rate as
            // BaseValue and the computed amount as Amount. Kerayeh (id 5) and Discount (id 1) are
            // fixed amounts. The first two add to TotalCharge, the discount to TotalDiscount.
            if (Convert.ToDecimal(numericEditBox_Service.Value) > 0)
            {
                Model.Data.InvoiceAdjustmentDATA m_InvoiceAdjustmentSoodKharid = new Model.Data.InvoiceAdjustmentDATA();
                m_InvoiceAdjustmentSoodKharid.AdjustmentId = 6;
                m_InvoiceAdjustmentSoodKharid.Ispercent = true;
                m_InvoiceAdjustmentSoodKharid.BaseValue = Convert.ToDecimal(numericEditBox_ServiceDarsad.Value);
                m_InvoiceAdjustmentSoodKharid.Amount = Convert.ToDecimal(numericEditBox_Service.Value);
                m_InvoiceAdjustmentSoodKharid.CommentLine = "";
                my_InvoiceDATA.TheInvoiceAdjustment.Add(m_InvoiceAdjustmentSoodKharid);
                my_InvoiceDATA.TotalCharge += m_InvoiceAdjustmentSoodKharid.Amount;
            }

            if (Convert.ToDecimal(numericEditBox_Kerayeh.Value) > 0)
            {
                Model.Data.InvoiceAdjustmentDATA m_InvoiceAdjustmentTakhfifKharid = new Model.Data.InvoiceAdjustmentDATA();
                m_InvoiceAdjustmentTakhfifKharid.AdjustmentId = 5;
                m_InvoiceAdjustmentTakhfifKharid.Ispercent = false;
                m_InvoiceAdjustmentTakhfifKharid.BaseValue = Convert.ToDecimal(numericEditBox_Kerayeh.Value);
                m_InvoiceAdjustmentTakhfifKharid.Amount = Convert.ToDecimal(numericEditBox_Kerayeh.Value);
                m_InvoiceAdjustmentTakhfifKharid.CommentLine = "";
                my_InvoiceDATA.TheInvoiceAdjustment.Add(m_InvoiceAdjustmentTakhfifKharid);
                my_InvoiceDATA.TotalCharge += m_InvoiceAdjustmentTakhfifKharid.Amount;
            }

            if (Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
            {
                Model.Data.InvoiceAdjustmentDATA m_InvoiceAdjustmentSoodForoosh = new Model.Data.InvoiceAdjustmentDATA();
                m_InvoiceAdjustmentSoodForoosh.AdjustmentId = 1;
                m_InvoiceAdjustmentSoodForoosh.Ispercent = false;
                m_InvoiceAdjustmentSoodForoosh.BaseValue = Convert.ToDecimal(numericEditBox_Discount.Value);
                m_InvoiceAdjustmentSoodForoosh.Amount = Convert.ToDecimal(numericEditBox_Discount.Value);
                m_InvoiceAdjustmentSoodForoosh.CommentLine = "";

                my_InvoiceDATA.TheInvoiceAdjustment.Add(m_InvoiceAdjustmentSoodForoosh);
                my_InvoiceDATA.TotalDiscount += m_InvoiceAdjustmentSoodForoosh.Amount;
            }
            #endregion
            // Example: SubTotalPrice 200, service 20, Kerayeh 15 and discount 10 give a TotalPrice
            // of 225.
            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice + my_InvoiceDATA.TotalCharge - my_InvoiceDATA.TotalDiscount;


            #region Control My Code

            // A Sandogh is required, and a Pos amount above 0 also requires a bank account.
            if (comboBox_Sandogh.SelectedValue != null)
            {
                my_InvoiceDATA.CaschId = Convert.ToInt32(comboBox_Sandogh.SelectedValue);
                my_InvoiceDATA.theCasch = m_SarfaslDA.GetById(my_InvoiceDATA.CaschId);
            }
            else
            {
                errorProvider1.SetError(comboBox_Sandogh, "لطفا یک صندوق را انتخاب نمایید");
                return;
            }

            if (Convert.ToDecimal(numericEditBox_Pos.Value) > 0)
            {
                if (comboBox_BankAccountPos.SelectedValue != null)
                {
                    my_InvoiceDATA.BankAccountIdForCart = Convert.ToInt32(comboBox_BankAccountPos.SelectedValue);
                    my_InvoiceDATA.TheBankAccountForCart = m_BankAccountsDA.GetById(my_InvoiceDATA.BankAccountIdForCart);
                }
                else
                {
                    errorProvider1.SetError(comboBox_BankAccountPos, "لطفا یک حساب بانکی را انتخاب نمایید");
                    return;
                }
            }

            my_InvoiceDATA.FNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
            my_InvoiceDATA.FCart = Convert.ToDecimal(numericEditBox_Pos.Value);
            my_InvoiceDATA.FNesieh = Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
            my_InvoiceDATA.RestCustom = true;

            // A shift must be chosen for this invoice.
            if (comboBox_Shift.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Shift, "کاربر گرامی ، در این فاکتور انتخاب یک شیف کاری الزامی می باشد ");
                return;
            }
            else
            {
                my_InvoiceDATA.ShiftId = Convert.ToInt32(comboBox_Shift.SelectedValue);
            }

            // Negative payment amounts are refused; these checks run after FNaghd, FCart and
            // FNesieh have already been assigned.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) < 0)
            {
                errorProvider1.SetError(numericEditBox_Naghd, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }
            if (Convert.ToDecimal(numericEditBox_Pos.Value) < 0)
            {
                errorProvider1.SetError(numericEditBox_Pos, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }
            if (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) < 0)
            {
                errorProvider1.SetError(numericEditBox_Nesiyeh, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            my_InvoiceDATA.TasviehDate = DateTime.Now;
            my_InvoiceDATA.HasTasviehDate = false;
            my_InvoiceDATA.EndComment = "";

            // Saving needs Mandeh to be exactly 0, meaning the payments plus the discount equal
            // the amount due.
            if (Convert.ToDecimal(numericEditBox_Mandeh.Value) == 0)
            {
                if (m_SoftwareSettingDA.GetBoolByName("WarningEtebar") == true)
                {
                    // With WarningEtebar on, the customer's balance plus this invoice's FNesieh
                    // and FCheck plus unsettled received checks is compared with Etebar. Going
                    // over shows a warning, and blocks the save only when FactOutOfEtebar is set.
                    // An Etebar of 0 skips the comparison.
                    decimal MandehField = m_CustomerDA.RetMandehHesab(my_InvoiceDATA.CustomerId);
                    Telbelor.DA.CheckDA m_CheckDA = new CheckDA();
                    decimal CheckMandeh = m_CheckDA.SumCheckDaryafti(" AND CustomerSourceId='" + my_InvoiceDATA.CustomerId + "' AND VosoolSanadId=0 ");
                    if (MandehField + my_InvoiceDATA.FNesieh + my_InvoiceDATA.FCheck + CheckMandeh > my_InvoiceDATA.theCustomer.Etebar && my_InvoiceDATA.theCustomer.Etebar > 0)
                    {
                        MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");
                        if (my_InvoiceDATA.theCustomer.FactOutOfEtebar)
                            return;
                    }
                }
            }
            else
            {
                errorProvider1.SetError(numericEditBox_Mandeh, "باقیمانده باید صفر شود");
                return;
            }

            #endregion

            // For an update the existing InvoiceId is kept as id; Insert returns the new one.
            int id = my_InvoiceDATA.InvoiceId;
            if (_MyEditType == 0) // Insert
            {
                id = m_InvoiceDA.Insert(my_InvoiceDATA, false, "", false);
            }
            else // Update
            {
                int retcod = 0;
                m_InvoiceDA.Update(my_InvoiceDATA, false, out retcod, false);
                // Update reports through retcod: 1 means changed by another user, -1 deleted, and
                // -2 failed. Each of these stops before printing.
                if (retcod == 1)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                else if (retcod == -1)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else if (retcod == -2)
                {
                    MessageBox.Show("عملیات انجام نشد ");
                    return;
                }
            }

            // Printing needs a positive id. It makes one RestInvoicePrint, then FewPrintCustomer
            // copies through RestInvoicePrintForCustomer; a setting of 0 prints no copies.
            if (id > 0)
            {
                if (checkBox_PrintInvoice.Checked == true)
                {
                    RestInvoicePrint(id);
                    int FewPrint = m_SoftwareSettingDA.GetIdByName("FewPrintCustomer");
                    for (int i = 0; i < FewPrint; i++)
                    {
                        RestInvoicePrintForCustomer(id);
                    }
                }
            }

            // An edited invoice closes the form, with _CloseForm set first; a new one resets the
            // form for the next invoice.
            if (_MyEditType == 1)
            {
                _CloseForm = true;
                Close();
                return;
            }

            // A fresh InvoiceData replaces the saved one before RefreshTab rebuilds the tab, and
            // the next number comes from MaxRestInvoiceNumber for the current date.
            my_InvoiceDATA = new InvoiceData();
            RefreshTab();
            toolStripTextBox1.Text = m_InvoiceDA.MaxRestInvoiceNumber(DateTime.Now).ToString();
        }
    }
}
