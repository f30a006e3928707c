/*
 * Turns keystrokes on the restaurant sale grid into invoice rows, confirms closing, saves layout
 * on close, and opens the caller-id serial port. KeyPress in ProductCode or ProductName sets
 * _KeyPressInInvoice. Depending on this PC's DontShowSearchProduct setting, KeyPress then either
 * lets the typing reach the cell or opens ProductsList seeded with the key. KeyDown's Enter in
 * ProductCode resolves the typed code only when that flag is set. Both paths fill a row the same
 * way: merge into an earlier row or fill the target row, choose a price, recompute totals and the
 * customer display, then move the cursor. Per-PC settings are read through m_MyPcDefaultDA, keyed
 * by the trimmed, lower-cased host name.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete is marked handled and the handler stops, so none of the F5 or Enter logic
            // below runs for it.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                return;
            }
            // F5 opens the edit dialog for the current row's product, but only when both AnbarId
            // and ProductId cells hold values. The stock record is fetched fresh, so the dialog
            // shows current data rather than what the grid cached.
            if (e.KeyCode == Keys.F5 && gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
            {
                int iAnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                int iProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                Product_AnbarDATA pa_Data = m_Product_AnbarDA.GetByAnbarIdProductId(iAnbarId, iProductId);
                // A null result means no record matches this AnbarId and ProductId, so a warning
                // is shown instead of a dialog.
                if (pa_Data != null)
                {
                    // A product whose Model holds this exact marker string is edited in
                    // ProductKhadamatForm; any other product uses ProductForm.
                    if (pa_Data.TheProduct.Model == "#*Not_Article*#")
                    {
                        ProductKhadamatForm myForm = new ProductKhadamatForm(pa_Data, true);
                        myForm.ShowDialog();
                    }
                    else
                    {
                        ProductForm myForm = new ProductForm(pa_Data, true);
                        myForm.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
            // F5 does not return, so it also passes through these column checks. Since it is not
            // Return, nothing more happens for it.
            if (gridEX1.CurrentColumn == null)
            {
                return;
            }
            string columnKey = gridEX1.CurrentColumn.Key;
            if (!(columnKey == "ProductCode"))
            {
                return;
            }

            // Direct code entry: Enter resolves the ProductCode cell immediately, but only when
            // this PC has DontShowSearchProduct on. When it is off, rows are filled from the
            // ProductsList dialog in gridEX1_KeyPress instead.
            if (e.KeyCode == Keys.Return && gridEX1.GetValue(columnKey) != null && m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct") == true)
            {
                e.Handled = true;

                // KeyDown fires before KeyPress, so the flag is true only if characters were typed
                // into ProductCode since the last lookup. Without typing, Enter just navigates: to
                // the last row's ProductCode when FewOneAtInvoice is on, otherwise to the Few cell
                // of this row.
                if (_KeyPressInInvoice != true)
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true)
                    {
                        gridEX1.Row = gridEX1.RowCount - 1;
                        gridEX1.Col = gridEX1.RootTable.Columns[columnKey].Index;
                        return;
                    }
                    gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                    return;
                }
                // The flag is cleared before the lookup, so a second Enter without new typing only
                // navigates.
                _KeyPressInInvoice = false;
                Product_AnbarDATA pa_Data = new Product_AnbarDATA();
                ProductData p_Data = new ProductData();
                Pro_UOMDATA pu_Data = new Pro_UOMDATA();
                Pro_UOMDA pu_Da = new Pro_UOMDA();
                string INPUT = SafeFarsiStr(gridEX1.GetValue(columnKey).ToString().Trim());
                // An empty or whitespace-only code stops here with nothing changed.
                if (INPUT == "")
                {
                    return;
                }
                bool IsBarcode = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
                // Codes are tried in a fixed order, and the first hit wins: the product's main
                // code, then ProductCodeDA codes, then Pro_UOMDA codes. A main code is therefore
                // never shadowed by an alternate code with the same text.
                p_Data = m_ProductDA.GetByCode(INPUT);
                if (p_Data == null)
                {
                    // The ProductCodeDA instance is created on first use and kept in the field for
                    // later lookups.
                    if (m_ProductCodeDA == null)
                    {
                        m_ProductCodeDA = new ProductCodeDA();
                    }
                    ProductCodeDATA pc_Data = m_ProductCodeDA.GetByCode(INPUT);
                    // A ProductId of 0 is treated as "no such code" here. A Pro_UOMId of 0 is
                    // treated the same way at the next level.
                    if (pc_Data.ProductId == 0)
                    {
                        pu_Data = pu_Da.GetByCode(INPUT);
                        if (pu_Data.Pro_UOMId == 0)
                        {
                            // The beep is optional per PC. Any failure to load or play the sound
                            // is swallowed, so the not-found message below still appears.
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep") == true)
                            {
                                try
                                {
                                    Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                    Player.Play();
                                }
                                catch (Exception)
                                {
                                }
                            }
                            MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        else
                        {
                            // The Pro_UOMDA record supplies only a ProductId, so the product
                            // itself is loaded to get its AnbarId before the stock record is
                            // fetched.
                            ProductData temp = m_ProductDA.GetById(pu_Data.ProductId);
                            pa_Data = m_Product_AnbarDA.GetByAnbarIdProductId(temp.AnbarId, pu_Data.ProductId);
                        }
                    }
                    else
                    {
                        pa_Data = m_Product_AnbarDA.GetByAnbarIdProductId(pc_Data.AnbarId, pc_Data.ProductId);
                        // The row then shows the code that was actually typed, not the product's
                        // main code. Example: an alternate code found only in ProductCodeDA is
                        // what appears in the ProductCode cell.
                        if (pa_Data != null)
                            pa_Data.TheProduct.ProductCode = INPUT;
                    }
                }
                else
                {
                    pa_Data = m_Product_AnbarDA.GetByAnbarIdProductId(p_Data.AnbarId, p_Data.ProductId);
                }
                // All three lookup paths meet here. A missing stock record stops the entry with a
                // warning.
                if (pa_Data == null)
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // When NegativeSale is off, any stock at or below zero blocks the sale. Example:
                // Exist 0 or -2 is refused, while Exist 0.5 passes.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale") == false && pa_Data.Exist <= 0)
                {
                    MsgBox.ShowMessage(0, "مقدار کالا در انبار منفی می باشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                if (!pa_Data.TheProduct.IsActive)
                {
                    MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد" + "\n" + pa_Data.TheProduct.ProductName, "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                // IsOk stays true unless an earlier row for the same product absorbs this entry.
                // OldRow remembers the entry row, because the scan below moves gridEX1.Row.
                bool IsOk = true;
                int OldRow = gridEX1.Row;
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow") == true)
                {
                    // The scan runs from the second-to-last row upward and skips the last row. The
                    // first match, nearest the bottom, gets its Few raised by one. Example: Few 2
                    // and Price 1000 become Few 3 and SubTotalPrice 3000. Row is left on the
                    // matched row, so the Description and AvePurchasePrice writes further down
                    // land there.
                    for (int R = gridEX1.RowCount - 2; R >= 0; R--)
                    {
                        gridEX1.Row = R;
                        int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        if (pa_Data.AnbarId == AnbarId && pa_Data.ProductId == ProductId)
                        {
                            // Few and Price cells can hold '/' as the decimal mark, because
                            // gridEX1_KeyPress lets it through. It is changed to '.' before
                            // Convert.ToDecimal parses the value.
                            decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            gridEX1.SetValue("Few", ++Few);
                            gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            IsOk = false;
                            break;
                        }
                    }
                }
                if (IsOk == true)
                {
                    // Fill mode: the entry row is restored and filled. RowNumber is 1-based, so
                    // row index 4 gets 5.
                    gridEX1.Row = OldRow;
                    gridEX1.SetValue("ProductId", pa_Data.ProductId);
                    ProData_Current = m_ProductDA.GetById(pa_Data.ProductId);
                    gridEX1.SetValue("AnbarId", pa_Data.TheProduct.AnbarId);
                    gridEX1.SetValue("UOMId", pa_Data.TheProduct.UOMId);
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("ProductCode", pa_Data.TheProduct.ProductCode);
                    gridEX1.SetValue("ProductName", pa_Data.TheProduct.ProductName);
                    // Few starts at 1 when FewOneAtInvoice is on or the product carries the marker
                    // Model. Otherwise it starts at the record's whole Exist quantity, formatted
                    // by FixedMyNumber.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true || pa_Data.TheProduct.Model == "#*Not_Article*#")
                    {
                        gridEX1.SetValue("Few", 1);
                    }
                    else
                    {
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(pa_Data.Exist.ToString()));
                    }
                    // Price choice when LastPriceForForosh is off: a customer SellTypeId other
                    // than 1 takes the Pro_SellType price for this product. SellTypeId 1 takes
                    // SalePriceWithDiscount when discounted and above 0, otherwise SalePrice. When
                    // LastPriceForForosh is on, the discount price still wins, otherwise
                    // LastSalePrice. Example: SellTypeId 1, IsSaleWithDiscount true and
                    // SalePriceWithDiscount 0 gives SalePrice.
                    decimal Price = 0;
                    if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                    {
                        if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                        {
                            Pro_SellTypeDA st_Da = new Pro_SellTypeDA();
                            Pro_SellTypeDATA st_Data = st_Da.GetByProductId_SellTypeId(pa_Data.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                            Price = st_Data.Price;
                        }
                        else if (pa_Data.TheProduct.IsSaleWithDiscount == true && pa_Data.TheProduct.SalePriceWithDiscount > 0)
                        {
                            Price = pa_Data.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            Price = pa_Data.TheProduct.SalePrice;
                        }
                    }
                    else if (pa_Data.TheProduct.IsSaleWithDiscount == true && pa_Data.TheProduct.SalePriceWithDiscount > 0)
                    {
                        Price = pa_Data.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        Price = pa_Data.TheProduct.LastSalePrice;
                    }
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(pa_Data.TheProduct.PurchasePrice.ToString()));
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                    // SubTotalPrice is read back from the cells just written, so it reflects the
                    // values after FixedMyNumber formatting.
                    gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                }
                // Totals are recomputed after either a merge or a fill. The payable amount is then
                // sent to the customer display.
                Refresh_NumericTotalPrice();
                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                {
                    gridEX1.SetValue("Description", pa_Data.TheProduct.Description);
                }
                else
                {
                    gridEX1.SetValue("Description", "");
                }
                gridEX1.SetValue("AvePurchasePrice", pa_Data.TheProduct.AvePurchasePrice);
                // With FewOneAtInvoice on, the quantity is already 1, so the cursor jumps to the
                // last row's ProductCode for the next scan. Otherwise it goes to Few so the
                // quantity can be typed.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true)
                {
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.Col = gridEX1.RootTable.Columns[columnKey].Index;
                    return;
                }
                gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
            }
        }

        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEX1.CurrentColumn == null)
            {
                return;
            }
            string columnKey = gridEX1.CurrentColumn.Key;
            // In Price and Few cells only digits, '.', '/' and backspace reach the cell; every
            // other key is swallowed.
            if (columnKey == "Price" || columnKey == "Few")
            {
                if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                {
                    e.Handled = true;
                }
                if (e.KeyChar != '.' && e.KeyChar != '/' && char.IsNumber(e.KeyChar) != true && e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
            // Only ProductCode and ProductName go on. Setting _KeyPressInInvoice here is what lets
            // the next Enter in gridEX1_KeyDown perform a lookup.
            if (!(columnKey == "ProductCode") && !(columnKey == "ProductName"))
            {
                return;
            }
            _KeyPressInInvoice = true;
            // In direct-entry mode, typing a code over a row that already holds a product triggers
            // a repeating question. Only Yes dismisses it. The key is then dropped, and the cursor
            // moves to the last row's ProductCode. On an empty row, the key reaches the cell.
            if (columnKey == "ProductCode" && gridEX1.GetValue(columnKey) != null && m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct") == true)
            {
                bool yes = true;
                if (yes)
                {
                    yes = false;
                    object oProductId = gridEX1.GetValue("ProductId");
                    if (oProductId != null)
                    {
                        DialogResult DR = DialogResult.No;
                        do
                        {
                            DR = MsgBox.ShowMessage(0, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                        while (DR != DialogResult.Yes);
                        e.Handled = true;
                        gridEX1.Select();
                        gridEX1.Row = gridEX1.RowCount - 1;
                        gridEX1.Col = gridEX1.RootTable.Columns[columnKey].Index;
                        return;
                    }
                }
            }
            // Search-list path: this runs when direct entry is off, and always for ProductName.
            // The key is suppressed and passed to ProductsList as the starting text, together with
            // the column key.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct") == false || columnKey == "ProductName")
            {
                e.Handled = true;
                // A digit typed into ProductName while a barcode reader is configured brings up a
                // repeating prompt until Yes. The list dialog still opens afterwards.
                if (char.IsNumber(e.KeyChar) == true && columnKey == "ProductName" && m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader") == true)
                {
                    DialogResult DR = DialogResult.No;
                    do
                    {
                        DR = MsgBox.ShowMessage(0, "کاربر گرامی : \n\nچنانچه قصد وارد نمودن بارکد را دارید \n ابتدا باید در ستون کد کالا قرار بگیرید . \n\nآیا ادامه می دهید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    while (DR != DialogResult.Yes);
                }
                Pro_UOMDATA pu_Data = new Pro_UOMDATA();
                Pro_UOMDA pu_Da = new Pro_UOMDA();
                ProductsList myForm = new ProductsList(columnKey, e.KeyChar, 'F', false, false);

                // Only an OK result fills a row. A null myProductAnbar_Data after OK counts as not
                // found.
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    Product_AnbarDATA pa_Data = myForm.myProductAnbar_Data;
                    if (pa_Data != null)
                    {
                        // The inactive check applies only when the list was opened from
                        // ProductCode. A selection made from ProductName is not checked.
                        if (columnKey == "ProductCode" && !pa_Data.TheProduct.IsActive)
                        {
                            MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد" + "\n" + pa_Data.TheProduct.ProductName, "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        int OldRow = gridEX1.Row;
                        bool IsOldRow = true;
                        object oProductId = gridEX1.GetValue("ProductId");
                        // If the current row already has a product, the user chooses between
                        // replacing it and adding a new row. No targets the last row and sets
                        // IsOldRow false, which also skips the merge scan below.
                        if (oProductId != null)
                        {
                            DialogResult dr1 = MsgBox.ShowMessage(0, "آیا کالای انتخاب شده ، جایگزین سطر جاری شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (dr1 == DialogResult.No)
                            {
                                gridEX1.Row = gridEX1.RowCount - 1;
                                IsOldRow = false;
                            }
                        }
                        bool IsOk = true;
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow") == true)
                        {
                            // Merge scan as in gridEX1_KeyDown. Here it runs only when the target
                            // is the original row.
                            if (IsOldRow == true)
                            {
                                for (int R = gridEX1.RowCount - 2; R >= 0; R--)
                                {
                                    gridEX1.Row = R;
                                    int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                    if (pa_Data.AnbarId == AnbarId && pa_Data.ProductId == ProductId)
                                    {
                                        string smh = ProductsList.EnteredCode.Trim();
                                        decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        gridEX1.SetValue("Few", ++Few);
                                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                        IsOk = false;
                                        break;
                                    }
                                }
                            }
                        }
                        if (IsOk == true)
                        {
                            // The merge scan moved Row, so it is restored when the target is the
                            // original row. Otherwise Row stays on the last row chosen above.
                            // AnbarId comes from the selected stock record.
                            if (IsOldRow == true)
                            {
                                gridEX1.Row = OldRow;
                            }
                            gridEX1.SetValue("ProductId", pa_Data.ProductId);
                            ProData_Current = m_ProductDA.GetById(pa_Data.ProductId);
                            gridEX1.SetValue("AnbarId", pa_Data.AnbarId);
                            gridEX1.SetValue("UOMId", pa_Data.TheProduct.UOMId);
                            gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                            gridEX1.SetValue("ProductCode", pa_Data.TheProduct.ProductCode);
                            gridEX1.SetValue("ProductName", pa_Data.TheProduct.ProductName);
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true || pa_Data.TheProduct.Model == "#*Not_Article*#")
                            {
                                gridEX1.SetValue("Few", 1);
                            }
                            else
                            {
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(pa_Data.Exist.ToString()));
                            }
                            // Same price rules as the Enter lookup in gridEX1_KeyDown.
                            decimal Price = 0;
                            if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                            {
                                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    Pro_SellTypeDA st_Da = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA st_Data = st_Da.GetByProductId_SellTypeId(pa_Data.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                    Price = st_Data.Price;
                                }
                                else if (pa_Data.TheProduct.IsSaleWithDiscount == true && pa_Data.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    Price = pa_Data.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    Price = pa_Data.TheProduct.SalePrice;
                                }
                            }
                            else if (pa_Data.TheProduct.IsSaleWithDiscount == true && pa_Data.TheProduct.SalePriceWithDiscount > 0)
                            {
                                Price = pa_Data.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                Price = pa_Data.TheProduct.LastSalePrice;
                            }
                            gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(pa_Data.TheProduct.PurchasePrice.ToString()));
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                            gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        }
                        // Totals, customer display, Description and cursor placement follow the
                        // same steps as the Enter lookup.
                        Refresh_NumericTotalPrice();
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                        {
                            gridEX1.SetValue("Description", pa_Data.TheProduct.Description);
                        }
                        else
                        {
                            gridEX1.SetValue("Description", "");
                        }
                        gridEX1.SetValue("AvePurchasePrice", pa_Data.TheProduct.AvePurchasePrice);
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true)
                        {
                            gridEX1.Row = gridEX1.RowCount - 1;
                            gridEX1.Col = gridEX1.RootTable.Columns[columnKey].Index;
                            return;
                        }
                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                        return;
                    }
                    else
                    {
                        // Not-found handling: an optional beep with sound errors swallowed, then a
                        // message chosen by the column the search started from.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep") == true)
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        if (columnKey == "ProductCode")
                        {
                            MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        MsgBox.ShowMessage(0, "نام يافت نشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        private void RestaurantForoshForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close confirmation appears only in NewMode. Yes lets the form close and No
            // cancels it; outside NewMode the form closes without asking.
            if (NewMode == true)
            {
                if (MsgBox.ShowMessage(0, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    e.Cancel = false;
                    return;
                }
                e.Cancel = true;
            }
        }

        private void RestaurantForoshForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped only if TestCallerId started it, which is what IsTimer records.
            // Each serial port is closed only if open.
            if (IsTimer)
            {
                timer1.Stop();
            }
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
            if (serialPort2.IsOpen)
            {
                serialPort2.Close();
            }
            // The splitter position is saved for this host, and each grid column's width is saved
            // for the current user, so both can be restored on the next load.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "MenuRestProductWitdh", splitContainer1.SplitterDistance);
            for (int a = 0; a < gridEX1.RootTable.Columns.Count; a++)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, gridEX1.RootTable.Columns[a].Key, gridEX1.RootTable.Columns[a].Width);
            }
        }

        private void TestCallerId()
        {
            // Caller-id setup runs only when SplashForm._Kit contains "CallerId" and this host has
            // UseCallerId on.
            if (SplashForm._Kit.IndexOf("CallerId") >= 0 && m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCallerId") == true)
            {
                label_CustomerCallerId.Text = "";
                int iBaudrate = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate");
                // Stored settings are indexes, not raw values. Example: CallerIdBaudRate 5 gives
                // 9600, and any index outside 0 to 12 falls back to 115200.
                switch (iBaudrate)
                {
                    case 0:
                        {
                            myBaudrate = 110;
                            break;
                        }
                    case 1:
                        {
                            myBaudrate = 300;
                            break;
                        }
                    case 2:
                        {
                            myBaudrate = 1200;
                            break;
                        }
                    case 3:
                        {
                            myBaudrate = 2400;
                            break;
                        }
                    case 4:
                        {
                            myBaudrate = 4800;
                            break;
                        }
                    case 5:
                        {
                            myBaudrate = 9600;
                            break;
                        }
                    case 6:
                        {
                            myBaudrate = 19200;
                            break;
                        }
                    case 7:
                        {
                            myBaudrate = 38400;
                            break;
                        }
                    case 8:
                        {
                            myBaudrate = 57600;
                            break;
                        }
                    case 9:
                        {
                            myBaudrate = 115200;
                            break;
                        }
                    case 10:
                        {
                            myBaudrate = 230400;
                            break;
                        }
                    case 11:
                        {
                            myBaudrate = 460800;
                            break;
                        }
                    case 12:
                        {
                            myBaudrate = 921600;
                            break;
                        }
                    default:
                        {
                            myBaudrate = 115200;
                            break;
                        }
                }

                int bit = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdParity");
                // The parity index order is Even, Mark, None, Odd, Space; any other index gives
                // None.
                switch (bit)
                {
                    case 0:
                        {
                            myParity = Parity.Even;
                            break;
                        }
                    case 1:
                        {
                            myParity = Parity.Mark;
                            break;
                        }
                    case 2:
                        {
                            myParity = Parity.None;
                            break;
                        }
                    case 3:
                        {
                            myParity = Parity.Odd;
                            break;
                        }
                    case 4:
                        {
                            myParity = Parity.Space;
                            break;
                        }
                    default:
                        {
                            myParity = Parity.None;
                            break;
                        }
                }

                int Databits = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits");
                // Indexes 0 to 3 give 5 to 8 data bits. Any other index gives 8.
                switch (Databits)
                {
                    case 0:
                        {
                            myDatabits = 5;
                            break;
                        }
                    case 1:
                        {
                            myDatabits = 6;
                            break;
                        }
                    case 2:
                        {
                            myDatabits = 7;
                            break;
                        }
                    case 3:
                        {
                            myDatabits = 8;
                            break;
                        }
                    default:
                        {
                            myDatabits = 8;
                            break;
                        }
                }

                int Stopbits = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits");
                // Indexes 0, 1 and 2 give One, OnePointFive and Two. Any other index gives One.
                switch (Stopbits)
                {
                    case 0:
                        {
                            myStopbits = StopBits.One;
                            break;
                        }
                    case 1:
                        {
                            myStopbits = StopBits.OnePointFive;
                            break;
                        }
                    case 2:
                        {
                            myStopbits = StopBits.Two;
                            break;
                        }
                    default:
                        {
                            myStopbits = StopBits.One;
                            break;
                        }
                }


                try
                {
                    myPortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CallerIdPortName");
                    // serialPort1 is replaced by a new port built from these settings, and that
                    // instance is the one FormClosed closes. The timer starts and IsTimer is set
                    // only after Open succeeds. A failed Open, such as UnauthorizedAccessException
                    // when the port is already in use, shows the message and leaves the timer off.
                    serialPort1 = new SerialPort(myPortName, myBaudrate, myParity, myDatabits, myStopbits);
                    serialPort1.Open();
                    timer1.Start();
                    IsTimer = true;
                }
                catch (UnauthorizedAccessException exp)
                {
                    MessageBox.Show(exp.Message);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }
    }
}
