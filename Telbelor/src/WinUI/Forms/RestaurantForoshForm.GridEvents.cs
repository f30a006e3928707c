/*
 * Handles the restaurant sale form's item grid: menu buttons add products as rows, cell edits and
 * row buttons change quantity or price, and every change is followed by Refresh_NumericTotalPrice
 * and then WritePriceToCustomerDisplay. Refresh_NumericTotalPrice rebuilds the total, service,
 * surcharge, discount and payable boxes from the rows' SubTotalPrice cells, then splits the
 * payable amount across the cash, credit and card boxes. Many behaviours depend on per-machine
 * flags read through m_MyPcDefaultDA under the lower-cased, trimmed host name, and on global flags
 * read through m_SoftwareSettingDA. Handlers work on the grid's current row, so code that moves
 * gridEX1.Row must restore it before the next read.
 */
using System;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Windows.Forms;
using PcPosClassLibrary;
using Kiccc.Ing.PcPos;
using POS_PC;
using System.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        #region ddeclares
        /// <summary>
        /// Data-access helpers created once per form instance by the field initializers and shared
        /// by every handler below.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        CommonDA m_CommonDA = new CommonDA();
        SetupNetDA m_SetupNetDA = new SetupNetDA();
        ProductDA m_ProductDA = new ProductDA();
        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
        Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        #endregion

        /// <summary>
        /// Adds the product behind a clicked menu button to the invoice grid, or adds one to the
        /// quantity of a matching row already there. It then refreshes the totals and the customer
        /// display, and moves the cursor depending on the FewOneAtInvoice machine flag.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            // The button's Name holds its number inside the menu page, so a button whose Name is
            // not numeric throws here.
            int ProductIndexInRrestProductMenuItem = Convert.ToInt32(((System.Windows.Forms.Button)sender).Name);

            // The selected tab's ImageIndex is used as the menu page id. With no tab selected,
            // page 0 is looked up.
            int ItemPageId = 0;
            if (uiTab_Menu.SelectedTab != null)
                ItemPageId = uiTab_Menu.SelectedTab.ImageIndex;

            Telbelor.Model.Data.Rest_ProductMenuItemDATA data_Rest_ProductMenuItem =
                m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(ItemPageId, ProductIndexInRrestProductMenuItem);

                    
            // The result is not read later in this method. The anbar record loaded next drives
            // everything else.
            ProductData pro = m_ProductDA.GetById(data_Rest_ProductMenuItem.TheProduct_Anbar.ProductId);

            Telbelor.Model.Data.Product_AnbarDATA data_product_anbar = m_Product_AnbarDA.GetById(data_Rest_ProductMenuItem.Product_AnbarID);

            //---------------------------------------------------
            //بررسی مقدار منفی انبار
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale") == false)
            {
                // Zero stock is blocked as well as negative stock, but only when the NegativeSale
                // flag is off for this machine.
                if ((data_product_anbar.Exist) <= 0)
                {

                    MsgBox.ShowMessage(0, "مقدار کالا در انبار منفی می باشد",
                        "اخطار", "تائید", "", "",
                      MessageBoxButtons.OK, MessageBoxIcon.Warning,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    return;
                }
            }


            //------------------------------
            //----بررسی فعال بودن کالا
            if (data_product_anbar.TheProduct.IsActive == false)
            {
                // The product name is appended after a line break so the warning shows which item
                // was refused.
                MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد\n" + data_product_anbar.TheProduct.ProductName,
                        "اخطار", "تائید", "", "",
                      MessageBoxButtons.OK, MessageBoxIcon.Warning,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                return;
            }
            //------------------------------
            //------------------------------

            //اگر در سطرهایی که قبلا وارد شده اند فقلم جدید وجود داشت ، اضافه بشه به تعداد

            bool IsAddNewRow = true;

            // When SumTekrariInOwnRow is on, a repeat click is merged into an existing row instead
            // of creating a new one.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
            {
                // The last row is excluded because it is the entry row where new items are written
                // below. Moving gridEX1.Row is needed because GetValue and SetValue act on the
                // current row.
                for (int i = 0; i < this.gridEX1.RowCount - 1; i++)
                {

                    gridEX1.Row = i;
                    int NewAnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    int NewProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    string NewProductDescription = Convert.ToString(gridEX1.GetValue("Description"));

                    if (data_product_anbar.AnbarId == NewAnbarId)
                    {
                        if (data_product_anbar.ProductId == NewProductId)
                        {
                            // Only rows with an empty Description are merged, so an item that
                            // carries a comment keeps its own row and a repeat click creates a
                            // fresh row.
                            if (NewProductDescription.Trim() == "")
                            {
                                // Stored quantities may use '/' as the decimal mark, so it is
                                // turned into '.' before parsing. A row with Few 2 and Price 30000
                                // becomes Few 3 and SubTotalPrice 90000.
                                decimal few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')); ;
                                gridEX1.SetValue("Few", few + 1);
                                gridEX1.SetValue("SubTotalPrice", (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                                IsAddNewRow = false;
                                break;
                            }
                        }
                    }
                }
            }


            // Fills the entry row (the last one) with the product's ids, codes and name, and a
            // starting quantity of 1.
            if (IsAddNewRow)
            {
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.SetValue("AnbarId", data_product_anbar.AnbarId);
                gridEX1.SetValue("ProductId", data_product_anbar.ProductId);
                gridEX1.SetValue("UOMId", data_product_anbar.TheProduct.UOMId);
                // RowNumber is one-based, so the fifth grid row (index 4) is numbered 5.
                gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                gridEX1.SetValue("ProductCode", data_product_anbar.TheProduct.ProductCode);
                gridEX1.SetValue("ProductName", data_product_anbar.TheProduct.ProductName);
                gridEX1.SetValue("Few", 1);

                // Price choice: when LastPriceForForosh is off, a customer SellTypeId other than 0
                // or 1 takes the price from Pro_SellType and ignores the product's discount.
                // Otherwise, a flagged discount price above zero wins over SalePrice. When
                // LastPriceForForosh is on, the same discount rule applies but LastSalePrice is
                // the fallback.
                decimal newPrice = 0;

                //--------------------
                //----آخرین قیمت
                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                {
                    //------------------------------
                    //----قیمت بر اساس بخش بندی فروش از جدول کالا
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1 && my_SpeedInvoiceDATA.theCustomer.SellTypeId != 0)
                    {
                        Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                        Pro_SellTypeDATA data_Pro_Sell = m_Pro_SellTypeDA.GetByProductId_SellTypeId(data_product_anbar.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        newPrice = data_Pro_Sell.Price;
                    }
                    //------------------------------
                    //----قیمت بر اساس جدول کالا
                    else
                    {
                        if ((data_product_anbar.TheProduct.IsSaleWithDiscount == true) && (data_product_anbar.TheProduct.SalePriceWithDiscount > 0))
                        {
                            newPrice = data_product_anbar.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            newPrice = data_product_anbar.TheProduct.SalePrice;
                        }

                    }
                    //------------------------------
                }
                //---------------------
                //اخرین قیمت فروش
                else
                {
                    if ((data_product_anbar.TheProduct.IsSaleWithDiscount == true) && (data_product_anbar.TheProduct.SalePriceWithDiscount > 0))
                    {
                        newPrice = data_product_anbar.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        newPrice = data_product_anbar.TheProduct.LastSalePrice;
                    }
                }
                //------------------------
                //----------------------------------
                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(data_product_anbar.TheProduct.PurchasePrice.ToString()));
                // Price passes through FixedMyNumber before it is stored, and SubTotalPrice is
                // then computed from the stored cell text rather than from newPrice.
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(newPrice.ToString()));
                gridEX1.SetValue("SubTotalPrice", (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));

                // Copying the product's own description makes the row non-empty in Description,
                // which also keeps later clicks from merging into it.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                {
                    gridEX1.SetValue("Description", data_product_anbar.TheProduct.Description);
                }
                else
                {
                    gridEX1.SetValue("Description", "");
                }
                // Purchase and average purchase prices are kept on the row alongside the sale
                // price.
                gridEX1.SetValue("AvePurchasePrice", data_product_anbar.TheProduct.AvePurchasePrice);
                //----------------------------------
            }

            // Totals must be rebuilt before the display call, because the display shows
            // numericEditBox_GhabelePardakht as computed here.
            Refresh_NumericTotalPrice();
            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

            // With FewOneAtInvoice on, the cursor goes to the entry row's product code, ready for
            // the next item. Otherwise it goes to the Few column so the quantity can be typed.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
            {
                gridEX1.Select();
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }
            else
            {
                gridEX1.Select();
                gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
            }
                
        }

        /// <summary>
        /// Sends two writes to serialPort2 when this machine has UseCustomerDisplay set:
        /// _CustomerDispalyTitle first, then a fixed-width line built from the current row's Price
        /// and the given total. Nothing is sent when the flag is off.
        /// </summary>
        private void WritePriceToCustomerDisplay(decimal _TotalPrice)
        {
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseCustomerDisplay"))
            {
                serialPort2.Write(_CustomerDispalyTitle);

                // The price is cut or right-padded to exactly 7 characters. "45000" becomes
                // "45000" plus two spaces, and "12345678" becomes "1234567".
                string PriceTitleWithStar = gridEX1.GetValue("Price").ToString();
                if (PriceTitleWithStar.Length >= 7)
                {
                    PriceTitleWithStar = PriceTitleWithStar.Substring(0, 7);
                }
                else
                {
                    PriceTitleWithStar = PriceTitleWithStar + new string(' ', 7 - PriceTitleWithStar.Length);
                }
                // The label is 5 characters, so the whole line is 7 + 5 + 8 = 20 characters.
                PriceTitleWithStar = PriceTitleWithStar + "SUM= ";

                // The total is cut or padded to 8 characters. A total printed as "1234567.50" is
                // cut to "1234567.", and "900" gets five trailing spaces.
                string TotalPriceWithStar = _TotalPrice.ToString();
                if (TotalPriceWithStar.Length >= 8)
                {
                    TotalPriceWithStar = TotalPriceWithStar.Substring(0, 8);
                }
                else
                {
                    TotalPriceWithStar = TotalPriceWithStar + new string(' ', 8 - TotalPriceWithStar.Length);
                }

                serialPort2.Write(PriceTitleWithStar + TotalPriceWithStar);
            }
        }

        /// <summary>
        /// Recomputes every amount box from the grid rows and the form's percentage settings, then
        /// restores the current row so the caller's next GetValue or SetValue still hits the row
        /// being edited.
        /// </summary>
        private void Refresh_NumericTotalPrice()
        {

            // Saved because the loop below moves gridEX1.Row through every row.
            int LastRowIndex = gridEX1.Row; //آخرین سطری که کاربر در حال ثبت کالا هست



            decimal sumForosh = 0;
            decimal subTotalPrice = 0;

            // The last row is the entry row and is not summed.
            for (int i = 0; i < (gridEX1.RowCount - 1); i++)
            {
                gridEX1.Row = i;
                subTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                // Each row's subtotal is formatted with no decimal places and group separators,
                // then parsed back, so every row adds a rounded whole amount. For example, 1234.6
                // becomes "1,235" and adds 1235.
                sumForosh += Convert.ToDecimal(String.Format("{0:N0}", subTotalPrice));
            }



            numericEditBox_TotalPrice.Value = sumForosh;



            //------------------------
            //--------محاسبه خدمات برای کافی شاپ بر اساس درصد

            if (ServiceIsByPercent && !this.checkBox_BiroonBar.Checked)
            {
                // The percent boxes are used as direct multipliers, so a service value of 0.1
                // against a total of 500000 gives 50000. Service is not recalculated while
                // checkBox_BiroonBar is checked, so the box keeps its previous value.
                numericEditBox_Service.Value = Convert.ToDecimal(numericEditBox_ServiceDarsad.Value) * Convert.ToDecimal(numericEditBox_TotalPrice.Value);
            }

            if (AfzoodehIsPercent)
            {
                numericEditBox_Afzoodeh.Value = Convert.ToDecimal(numericEditBox_AfzoodehDarsad.Value) * Convert.ToDecimal(numericEditBox_TotalPrice.Value);
            }

            // IndexOf must return more than 0, so a _Kit value that begins with "RFID" takes the
            // else branch. When this branch is taken, the discount is recalculated even if
            // DiscountIsByPercent is false.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                numericEditBox_Discount.Value = Convert.ToDecimal(numericEditBox_DiscountDarsad.Value) * Convert.ToDecimal(numericEditBox_TotalPrice.Value);
            }
            else
            {
                if (DiscountIsByPercent)
                {
                    numericEditBox_Discount.Value = Convert.ToDecimal(numericEditBox_DiscountDarsad.Value) * Convert.ToDecimal(numericEditBox_TotalPrice.Value);
                }
            }

            //---------------------
            //--------محاسبه قابل پرداخت
            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) +
                Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
            //--------------------
            //--------تقسیم بین روش های پرداخت
            if (this.checkBox_PersoneliFood.Checked)
            {
                numericEditBox_Afzoodeh.Value = 0;
                numericEditBox_Service.Value = 0;
                numericEditBox_Discount.Value = 0;

                numericEditBox_Naghd.Value = 0;
                numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                numericEditBox_Pos.Value = 0;

            }
            else
            {
                // AfterForoshOk picks the default payment box. Ids other than 1, 2 and 4 leave all
                // three payment boxes unchanged.
                if (this.checkBox_BiroonBar.Checked == false)
                {
                    switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                    {
                        case 1://نقدی 
                            // Cash takes whatever credit does not already cover. With payable
                            // 100000 and FNesieh 30000, cash becomes 70000.
                            if (my_SpeedInvoiceDATA.FNesieh == 0)
                            {
                                numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                            }
                            else
                            {
                                numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_SpeedInvoiceDATA.FNesieh;
                            }
                            break;
                        case 2://نسیه
                            // Credit is filled only when the invoice has no cash part, otherwise
                            // the box is left as it was.
                            if (my_SpeedInvoiceDATA.FNaghd == 0)
                            {
                                numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                            }
                            break;
                        case 4://کارت

                            // Card payment is filled only when a bank is selected in
                            // comboBox_CartBank.
                            if (comboBox_CartBank.SelectedValue != null)
                            {
                                numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                            }
                            break;
                    }
                }
                else
                {
                    // For a BiroonBar order, the payment boxes change only when checkBox_Peik is
                    // checked and a courier is selected. Payable then goes entirely to credit.
                    if (checkBox_Peik.Checked)
                    {
                        if (this.comboBox_Peik.SelectedValue != null)
                        {
                            numericEditBox_Naghd.Value = 0;
                            numericEditBox_Pos.Value = 0;
                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                        }
                    }
                }
            }
            //-----------------------


            //باعث بازگشت ردیف به حالت قبل می شود که اعداد درست وارد شوند
            if (LastRowIndex < gridEX1.RowCount)
                gridEX1.Row = LastRowIndex;

        }

        private void uiTab2_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
        }

        private void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {

        }
        /// <summary>
        /// نمایش فرم تنظیمات نرم افزار
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            SoftWareSettingForm m_SoftWareSettingForm = new SoftWareSettingForm();
            m_SoftWareSettingForm.ShowDialog();
        }
        /// <summary>
        /// نمایش فرم تنظیم پرینتر ها
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_PrinterSetting_Click(object sender, EventArgs e)
        {
            Rest_SettingForm m_Rest_SettingForm = new Rest_SettingForm();
            m_Rest_SettingForm.ShowDialog();
        }

        /// <summary>
        /// Handles the CellEdited event of the gridEX1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Janus.Windows.GridEX.ColumnActionEventArgs"/> instance containing the event data.</param>
        private void gridEX1_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                switch (e.Column.Key)
                {
                    case "Few":
                        if (gridEX1.GetValue("Few") != null)
                        {
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Few").ToString()));
                            Refresh_NumericTotalPrice();
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        }
                        break;
                    case "Price":
                        if (gridEX1.GetValue("Price") != null)
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Price").ToString()));
                            Refresh_NumericTotalPrice();
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// در تغییر سلولی در جدول
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX1_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Rows without a product, such as the empty entry row, are ignored.
            if ((gridEX1.GetValue("AnbarId") == null) || (gridEX1.GetValue("ProductId") == null)) { return; }

            int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            // ProData_Current is a form-level field, so this also changes what other handlers see
            // as the current product.
            ProData_Current = m_ProductDA.GetById(ProductId);

            //---------------------------------------------------
            Telbelor.Model.Data.Product_AnbarDATA data_product_anbar = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
            // A missing stock record is reported as a network error (the item was removed by
            // another user) and no totals change.
            if (data_product_anbar == null)
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            //------------------------------


            switch (e.Column.Key)
            {
                case "Few":
                    try
                    {
                        object objFew = gridEX1.GetValue("Few");
                        // A cleared quantity zeroes the row's subtotal, but the form totals are
                        // not refreshed on this path.
                        if (objFew == null)
                        {
                            gridEX1.SetValue("SubTotalPrice", 0);
                            return;
                        }
                        if (objFew.ToString() == "")
                        {
                            gridEX1.SetValue("SubTotalPrice", 0);
                            return;
                        }

                        // The result is discarded and the call serves only as a parse check.
                        // Unparsable text throws into the catch below, leaving SubTotalPrice and
                        // the totals untouched.
                        Convert.ToDecimal(objFew.ToString().Replace('/', '.'));

                        //---هشدار بزرگ بودن مقدار فاکتور
                        if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") == true
                            && Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                        {
                            // Any answer other than Yes clears the quantity over the limit.
                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                                gridEX1.SetValue("Few", 0);
                        }
                        //--------------------------
                        gridEX1.SetValue("SubTotalPrice", (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                        // Example: Few 3 and Price 25000 give SubTotalPrice 75000 before the
                        // totals are rebuilt.
                        Refresh_NumericTotalPrice();
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    catch (Exception) { }
                    break;
                case "Price":
                    try
                    {
                        object objPrice = gridEX1.GetValue("Price");
                        // Same empty and limit handling as the Few branch, but applied to the
                        // price cell.
                        if (objPrice == null)
                        {
                            gridEX1.SetValue("SubTotalPrice", 0);
                            return;
                        }
                        if (objPrice.ToString() == "")
                        {
                            gridEX1.SetValue("SubTotalPrice", 0);
                            return;
                        }

                        Convert.ToDecimal(objPrice.ToString().Replace('/', '.'));

                        //---هشدار بزرگ بودن مقدار فاکتور
                        if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") == true
                            && Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                        {
                            // Yes keeps the price over the limit; any other answer sets it back to
                            // MaxPriceInvoice.
                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                                gridEX1.SetValue("Price", m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"));
                        }
                        //--------------------------
                        gridEX1.SetValue("SubTotalPrice", (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                        // The subtotal uses the price after any reset to MaxPriceInvoice.
                        Refresh_NumericTotalPrice();
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));


                    }
                    catch (Exception) { }
                    break;
            }
        }
        /// <summary>
        /// مدیریت دکمه های اضافه شده در سلول
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX1_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Buttons on a row with no product do nothing.
            if ((gridEX1.GetValue("AnbarId") == null) || (gridEX1.GetValue("ProductId") == null)) { return; }

            switch (e.Column.Key)
            {
                case "Description":
                    RestInvoiceCommentButtonsForm m_RestInvoiceCommentButtonsForm = new RestInvoiceCommentButtonsForm();
                    // Only an OK result from the picker changes the row.
                    if (m_RestInvoiceCommentButtonsForm.ShowDialog() == DialogResult.OK)
                    {
                        // The price is read before the description changes, so the picker's added
                        // value is applied on top of the price already in the cell.
                        decimal OldPrice = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                        string NewComment = Convert.ToString(gridEX1.GetValue("Description"));

                        // With NewRowComment off for this machine, the chosen comment replaces the
                        // Description. With it on, the comment is appended after a space, so "A"
                        // plus "B" becomes "A B".
                        if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NewRowComment"))
                        {
                            gridEX1.SetValue("Description", m_RestInvoiceCommentButtonsForm.myData.RestInvoiceComment);
                        }
                        else
                        {
                            string commentWithSpace = NewComment + " " + m_RestInvoiceCommentButtonsForm.myData.RestInvoiceComment;
                            gridEX1.SetValue("Description", commentWithSpace);
                        }

                        // Only a positive PriceAddedValue changes the price. For example, 50000 +
                        // 5000 gives 55000, and the subtotal and totals are rebuilt. A zero or
                        // negative value leaves the price as it was.
                        if (m_RestInvoiceCommentButtonsForm.myData.PriceAddedValue > 0)
                        {
                            gridEX1.SetValue("Price", OldPrice + m_RestInvoiceCommentButtonsForm.myData.PriceAddedValue);
                            gridEX1.SetValue("SubTotalPrice", (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                            Refresh_NumericTotalPrice();
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        }

                        //رفتن به ردیف جدید
                        gridEX1.Row = gridEX1.Row + 1;
                    }
                    break;
                case "Plus":
                    if (gridEX1.CurrentRow == null || gridEX1.CurrentRow.RowIndex == -1)
                        break;

                    if (gridEX1.GetValue("ProductId") == null)
                        break;

                    // Quantity goes up by one, for example 4 to 5, before the limit check sees the
                    // new value.
                    decimal current_val_plus = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    gridEX1.SetValue("Few", current_val_plus + 1);
                    #region هشدار مقدار بزرگ
                    //---هشدار بزرگ بودن مقدار فاکتور
                    if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") == true
                        && Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                    {
                        // Only an explicit No reverts to the previous quantity. Any other answer
                        // keeps the increased value.
                        if (MsgBox.ShowMessage(0, "آیا تعداد مورد قبول است ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                        {
                            gridEX1.SetValue("Few", current_val_plus);
                        }
                    }
                    #endregion
                    gridEX1.SetValue("SubTotalPrice", (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                    Refresh_NumericTotalPrice();
                    WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    break;
                case "Less":
                    if (gridEX1.CurrentRow == null || gridEX1.CurrentRow.RowIndex == -1)
                        break;

                    if (gridEX1.GetValue("ProductId") == null)
                        break;

                    decimal current_val_less = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    // Quantity never drops below 1 through this button. At 1 nothing happens, and
                    // the row must be removed with Del instead.
                    if (current_val_less > 1)
                    {
                        gridEX1.SetValue("Few", current_val_less - 1);
                        gridEX1.SetValue("SubTotalPrice", (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                        Refresh_NumericTotalPrice();
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    break;
                case "Del":
                    //--------بارگزاری کالا در انبار خود کالا
                    DelOneRow();
                    break;
            }
        }

        /// <summary>
        /// تغییر فونت کالا
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX1_ColumnHeaderClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            string NewFonaName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontName");
            System.Drawing.FontStyle NewFonaStyle = System.Drawing.FontStyle.Regular;
            // The style is saved as FontStyle.ToString(), for example "Bold, Italic", so it is
            // parsed back by substring search.
            string NewFonaStyleString = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontStyle");
            if (NewFonaStyleString.ToLower().IndexOf("bold") >= 0)
            {
                NewFonaStyle = System.Drawing.FontStyle.Bold;

            }
            // A string containing "regular" resets the style after the bold check, so bold is
            // dropped. Italic, strikeout and underline are then OR'ed on.
            if (NewFonaStyleString.ToLower().IndexOf("regular") >= 0)
            {
                NewFonaStyle = System.Drawing.FontStyle.Regular;
            }
            if (NewFonaStyleString.ToLower().IndexOf("italic") >= 0)
            {
                NewFonaStyle = NewFonaStyle | System.Drawing.FontStyle.Italic;
            }

            if (NewFonaStyleString.ToLower().IndexOf("strikeout") >= 0)
            {
                NewFonaStyle = NewFonaStyle | System.Drawing.FontStyle.Strikeout;
            }
            
            if (NewFonaStyleString.ToLower().IndexOf("underline") >= 0)
            {
                NewFonaStyle = NewFonaStyle | System.Drawing.FontStyle.Underline;
            }

            decimal NewFonaSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontSize");

            // This fixed font is used unless all three stored values are present, meaning the name
            // and style are not empty and the size is not 0.
            System.Drawing.Font NewFona = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            if ((NewFonaName != "") && (NewFonaStyleString != "") && (NewFonaSize != 0))
            {
                NewFona = new System.Drawing.Font(NewFonaName, Convert.ToSingle(NewFonaSize), NewFonaStyle);

            }


            this.fontDialog1.Font = NewFona;
            this.fontDialog1.ShowColor = false;

            // Nothing is applied or saved if the dialog is cancelled.
            if (this.fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.gridEX1.RootTable.Columns[e.Column.Key].CellStyle.Font = this.fontDialog1.Font;
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontName", this.fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontStyle", this.fontDialog1.Font.Style.ToString());
                m_SetupNetDA.UpdateDecimal(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontSize", Convert.ToDecimal(this.fontDialog1.Font.Size));
            }
        }

        /// <summary>
        /// بررسی صحت عدد وارد شده در بسته شدن سلول
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX1_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "Few" && e.Value != null)
            {
                if (e.Value.ToString() != "")
                {
                    try
                    {
                        // The parse is only a check. The value in e.Value is not changed here.
                        Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception AError)
                    {
                        MessageBox.Show(AError.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Value = 0;
                    return;
                }
            }
            else if (e.Column.Key == "Price" && e.Value != null)
            {
                if (e.Value.ToString() != "")
                {
                    try
                    {
                        Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception AError)
                    {
                        MessageBox.Show(AError.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Value = 0;
                }
            }
        }

        /// <summary>
        /// رفتن کرسر به فیلد تعداد و حذف محصول اشتباه (هر کالایی که کاربر حذف کند و چیزی وارد نکند همون لحظه حذف می شود)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("ProductId") != null)
            {
                if (gridEX1.GetValue("Few") == null) { gridEX1.SetValue("Few", 0); }
                if (gridEX1.GetValue("Price") == null) { gridEX1.SetValue("Price", 0); }
            }

            // Only RowType.Record rows are deleted. Other row types without a product stay in
            // place.
            if (gridEX1.GetValue("ProductId") == null && gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
            {
                gridEX1.CurrentRow.Delete();
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.Col = gridEX1.CurrentRow.Cells["ProductName"].Column.Index;
                gridEX1.Select();
            }
        }

        /// <summary>
        /// بروز بودن فارسی برای بهبود عرضه آن در چاپ متن
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private string SafeFarsiStr(string input)
        {
            return input.Replace("ی", "ي").Replace("ک", "ك");
        }
        #region ptivate variables
        #endregion


    }

}
