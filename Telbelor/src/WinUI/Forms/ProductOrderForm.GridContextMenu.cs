/*
 * Adds the grid context-menu actions to the product order form: deleting one row or all rows,
 * viewing a product's past prices, loading the items of a saved product order into the grid, and
 * setting one quantity on every row. Both delete paths use the same password gate. Non-supervisors
 * must enter a password when the "NotAlowForDelRow" setting is on, and it is checked against the
 * decrypted "SecurityForDelRow" setting. All actions work on gridEX1 by moving its current row
 * (Row) and column (Col) and then reading or writing cells by column key. Because of that, the
 * order of Row/Col assignments within each method matters.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Newtonsoft.Json;
using System.IO.Pipes;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Kiccc.Ing.PcPos;
using PcPosClassLibrary;


namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {

        /// <summary>
        /// Handles the single-row delete menu item. After the delete, focus returns to the grid and
        /// an ENTER keystroke is sent to whichever control now has focus.
        /// </summary>
        private void DelOneRow_Click(object sender, EventArgs e)
        {
            DelOneRowProc();
            gridEX1.Select();
            SendKeys.Send("{ENTER}");

        }
        /// <summary>
        /// Deletes the grid's current row, after the optional password gate and the optional
        /// per-machine confirmation.
        /// </summary>
        private void DelOneRowProc()
        {
            // Stays false unless the gate is passed or skipped. A cancelled password dialog leaves
            // it false, so the method returns without a message.
            bool IsOkStep1 = false;

            // The password is asked for only when the user is not a supervisor and the
            // "NotAlowForDelRow" setting is true. In every other case the gate is skipped.
            if ((HomePage.CurrentUser_Data.SuperVisor == false) && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                var RamzForm = new SecurityForDelRowForm();
                if (RamzForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    String RamzValue = RamzForm._Ramz;
                    String RamzValue2 = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

                    // Plain ordinal string comparison of the typed password with the decrypted
                    // stored one. A mismatch shows a warning and leaves IsOkStep1 false.
                    if (RamzValue == RamzValue2)
                    {
                        IsOkStep1 = true;
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                IsOkStep1 = true;
            }
            if (IsOkStep1 == false)
            {
                return;
            }


            // Only data records are deleted. Group or other non-record rows under the cursor are
            // ignored.
            if (gridEX1.CurrentRow.RowType == RowType.Record)
            {

                // Whether to confirm first is a per-computer setting, looked up by this machine's
                // host name trimmed and lowercased.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {

                    DialogResult advanceResult = MsgBox.ShowMessage(0, @" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    // Only OK deletes. Cancel leaves the grid unchanged.
                    if (advanceResult == DialogResult.OK)
                    {

                        // The current column is moved to RowNumber before the current row is
                        // deleted. Both branches do the same steps.
                        gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                        gridEX1.CurrentRow.Delete();


                        gridEX1.Refresh();
                    }
                }
                else
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                    gridEX1.CurrentRow.Delete();
                    gridEX1.Refresh();
                }
            }
        }

        /// <summary>
        /// Handles the delete-all menu item, then returns focus to the grid.
        /// </summary>
        private void DelAllRow_Click(object sender, EventArgs e)
        {
            DellAllRowInvoice();
            gridEX1.Select();
        }
        /// <summary>
        /// Clears the grid's record rows after the same password gate as DelOneRowProc and an
        /// unconditional confirmation. It then places the cursor on row 0 in a product code or
        /// product name column.
        /// </summary>
        private void DellAllRowInvoice()
        {
            bool IsOkStep1 = false;
            // This gate repeats DelOneRowProc's password check step for step. A change to one
            // should be mirrored in the other.
            if ((HomePage.CurrentUser_Data.SuperVisor == false) && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                var RamzForm = new SecurityForDelRowForm();
                if (RamzForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    String RamzValue = RamzForm._Ramz;
                    String RamzValue2 = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

                    if (RamzValue == RamzValue2)
                    {
                        IsOkStep1 = true;
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                IsOkStep1 = true;
            }

            if (IsOkStep1 == false)
            {
                return;
            }


            DialogResult advanceResult = MsgBox.ShowMessage(0, @"آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
            if (advanceResult == DialogResult.OK)
            {

                // The cursor goes to the last row and the RowNumber column before the delete loop
                // starts.
                gridEX1.Row = gridEX1.RowCount - 1;

                this.gridEX1.Col = this.gridEX1.RootTable.Columns["RowNumber"].Index;

                // The row count is captured once before deleting, because RowCount drops as rows
                // go. The loop runs RowCount - 1 times; with RowCount 5 it runs 4 times.
                int RowCount = gridEX1.RowCount - 1;
                for (var i = 0; i < RowCount; i++)
                {
                    // Every pass deletes whatever is now at index 0, so the rows below shift up
                    // into position 0 in turn.
                    gridEX1.Row = 0;

                    if (gridEX1.CurrentRow.RowType == RowType.Record)
                        gridEX1.CurrentRow.Delete();
                }


                gridEX1.Select();

                gridEX1.Row = 0;
                // Reads this user's saved column settings for "ProductList" to choose which column
                // gets focus once the grid is cleared.
                IList<ListColumnDTO> ListColumnDTOList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                for (var i = 0; i < ListColumnDTOList.Count; i++)
                {

                    // The first matching entry in list order wins. A ProductCode or ProductName
                    // setting with HasShow false sets Col to that column and ends the loop.
                    if (ListColumnDTOList[i].Name == "ProductListProductCode" && ListColumnDTOList[i].HasShow == false)
                    {
                        gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
                        break;
                    }

                    if (ListColumnDTOList[i].Name == "ProductListProductName" && ListColumnDTOList[i].HasShow == false)
                    {
                        gridEX1.Col = this.gridEX1.RootTable.Columns["ProductName"].Index;
                        break;
                    }
                }
                // With no saved settings at all, focus falls back to ProductCode. If the list has
                // entries but none match, Col stays on RowNumber.
                if (ListColumnDTOList.Count == 0)
                {
                    gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                
            }


        }
        /// <summary>
        /// Shows the sales price history of the product in the current row. It needs both AnbarId
        /// and ProductId cells to be filled; otherwise it does nothing.
        /// </summary>
        private void EstelamPriceF_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null)
            {
                if (gridEX1.GetValue("ProductId") != null)
                {
                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                    // The product is loaded again from the database. If it is null, the product
                    // was removed after it was put in the grid, and an error message is shown in
                    // place of the history.
                    var productData = m_ProductDA.GetById(ProductId);

                    if (productData != null)
                    {                        
                        // m_InvoiceDA is created on first use and reused by the later price
                        // lookups.
                        if (this.m_InvoiceDA == null)
                        {
                            this.m_InvoiceDA = new InvoiceDA();
                        }

                        // Sales history covers invoices of type 'F' or 'R'. The WHERE clause is
                        // built by string concatenation with the integer ProductId.
                        var lastPrices = this.m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')");
                        LastProductPriceList LastProductPriceListF = new LastProductPriceList("فروش", productData.ProductName, lastPrices);
                        LastProductPriceListF.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as EstelamPriceF_Click, but the history is limited to purchase invoices of
        /// type 'K'.
        /// </summary>
        private void EstelamPriceK_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null)
            {
                if (gridEX1.GetValue("ProductId") != null)
                {
                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                    var productData = m_ProductDA.GetById(ProductId);

                    if (productData != null)
                    {
                        if (this.m_InvoiceDA == null)
                        {
                            this.m_InvoiceDA = new InvoiceDA();
                        }

                        var lastPrices = this.m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' )");
                        LastProductPriceList LastProductPriceListF = new LastProductPriceList("خرید", productData.ProductName, lastPrices);
                        LastProductPriceListF.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// Like EstelamPriceF_Click, but limited to invoices of the customer chosen in
        /// comboBox_Customer. It does nothing if no customer is selected.
        /// </summary>
        private void EstelamPriceFCustomer_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null)
            {
                if (gridEX1.GetValue("ProductId") != null)
                {
                    if (comboBox_Customer.SelectedValue != null)
                    {
                        int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                        var productData = m_ProductDA.GetById(ProductId);

                        if (productData != null)
                        {
                            if (this.m_InvoiceDA == null)
                            {
                                this.m_InvoiceDA = new InvoiceDA();
                            }

                            // The combo's SelectedValue is converted to int and added as a
                            // CustomerId condition in front of the product and type conditions.
                            var lastPrices = this.m_InvoiceDA.FindLastPrice(" Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(comboBox_Customer.SelectedValue ) + ")  AND  (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')");
                            LastProductPriceList LastProductPriceListF = new LastProductPriceList("فروش", productData.ProductName, lastPrices);
                            LastProductPriceListF.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Purchase ('K') counterpart of EstelamPriceFCustomer_Click, filtered by the selected
        /// customer in the same way.
        /// </summary>
        private void EstelamPriceKCustomer_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null)
            {
                if (gridEX1.GetValue("ProductId") != null)
                {
                    if (comboBox_Customer.SelectedValue != null)
                    {

                        int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                        var productData = m_ProductDA.GetById(ProductId);

                        if (productData != null)
                        {
                            if (this.m_InvoiceDA == null)
                            {
                                this.m_InvoiceDA = new InvoiceDA();
                            }

                            var lastPrices = this.m_InvoiceDA.FindLastPrice(" Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(comboBox_Customer.SelectedValue) + ")  AND  (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) ");
                            LastProductPriceList LastProductPriceListF = new LastProductPriceList("خرید", productData.ProductName, lastPrices);
                            LastProductPriceListF.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a saved product order of the current _OrderType and writes its items
        /// into consecutive grid rows starting at row 0. It then copies the order description and
        /// moves the cursor to the last row.
        /// </summary>
        private void GetFromProductOrder_Click(object sender, EventArgs e)
        {
            ProductOrderList ProductOrderListF = new ProductOrderList(_OrderType, _OrderType.ToString());
            if (ProductOrderListF.ShowDialog() == DialogResult.OK)
            {
                // The chosen order is kept in the form field my_ProductOrderDATA, so other code on
                // the form can use it after this handler returns.
                my_ProductOrderDATA = ProductOrderListF.my_ProductOrderData;
                if (my_ProductOrderDATA == null)
                {
                    return;
                }

                 // Update() repaints the wait label at once, because the item loop below runs on
                 // the UI thread without yielding.
                 label_Wait.Visible = true;
                label_Wait.Update();

                // The grid row index is counted apart from the item index i, so items whose
                // product no longer exists leave no empty rows. With three items and the second
                // one missing, items 1 and 3 land in rows 0 and 1.
                int CurrentRowIndex = -1;
                for (int i = 0; i < my_ProductOrderDATA.TheProductOrderItem.Count; i++)
                {
                    CurrentRowIndex++;
                    var ProductDATA = m_ProductDA.GetById(my_ProductOrderDATA.TheProductOrderItem[i].ProductId);
                    if (ProductDATA == null)
                    {
                        // Undoes the increment so the next valid item reuses this grid row.
                        CurrentRowIndex--;
                        continue;
                    }

                    gridEX1.Row = CurrentRowIndex;

                    gridEX1.SetValue("ProductOrderItemId", my_ProductOrderDATA.TheProductOrderItem[i].ProductOrderItemId);
                    gridEX1.SetValue("ProductOrderId", my_ProductOrderDATA.TheProductOrderItem[i].ProductOrderId);

                    gridEX1.SetValue("AnbarId", my_ProductOrderDATA.TheProductOrderItem[i].AnbarId);
                    gridEX1.SetValue("ProductId", my_ProductOrderDATA.TheProductOrderItem[i].ProductId);
                    gridEX1.SetValue("BaseUOMId", my_ProductOrderDATA.TheProductOrderItem[i].BaseUOMId);
                    gridEX1.SetValue("UOMId", my_ProductOrderDATA.TheProductOrderItem[i].UOMId);


                    // RowNumber comes from the item index, not the grid row. In the example above
                    // it would show 1 and 3 after a skipped item.
                    gridEX1.SetValue("RowNumber", (i + 1));
                    gridEX1.SetValue("ProductMainGroupName", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                    gridEX1.SetValue("ProductCode", my_ProductOrderDATA.TheProductOrderItem[i].ProductCode);
                    gridEX1.SetValue("ProductFanniCode", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.ProductFanniCode);

                    gridEX1.SetValue("ProductName", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.ProductName);

                    // Quantity, price, discount percent, Maliat and Avarez are passed through
                    // FixedMyNumber as strings, while the subtotal, discount value and total are
                    // written as they are.
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(my_ProductOrderDATA.TheProductOrderItem[i].Few.ToString()) );

                    gridEX1.SetValue("UOMName", my_ProductOrderDATA.TheProductOrderItem[i].TheUOM.UOMName);
                    gridEX1.SetValue("BaseUOMName", my_ProductOrderDATA.TheProductOrderItem[i].TheProduct.theUOM.UOMName);
                    gridEX1.SetValue("Price",m_CommonDA.FixedMyNumber( my_ProductOrderDATA.TheProductOrderItem[i].Price.ToString() ));
                    gridEX1.SetValue("SubTotalPrice", my_ProductOrderDATA.TheProductOrderItem[i].SubTotalPrice);

                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber( my_ProductOrderDATA.TheProductOrderItem[i].DiscountPercent.ToString()));
                    gridEX1.SetValue("DiscountValue", my_ProductOrderDATA.TheProductOrderItem[i].DiscountValue);


                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(my_ProductOrderDATA.TheProductOrderItem[i].Maliat.ToString() ) );
                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(my_ProductOrderDATA.TheProductOrderItem[i].Avarez.ToString()) );

                    // The pre-tax total is computed here as SubTotalPrice minus DiscountValue and
                    // is not read from the item; for example, 1000 - 150 gives 850.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", (my_ProductOrderDATA.TheProductOrderItem[i].SubTotalPrice - my_ProductOrderDATA.TheProductOrderItem[i].DiscountValue));
                    gridEX1.SetValue("TotalPrice", my_ProductOrderDATA.TheProductOrderItem[i].TotalPrice);
                    gridEX1.SetValue("Description", my_ProductOrderDATA.TheProductOrderItem[i].Description);

                    int UOMId = my_ProductOrderDATA.TheProductOrderItem[i].UOMId;
                    Pro_UOMDATA Pro_UOMDATAU;
                    // When the item's unit is the product's own unit, the factor is 1. Otherwise
                    // the conversion factor is looked up for that product and unit, with 1 as the
                    // fallback when the returned record is for a different unit.
                    if (ProductDATA.UOMId == UOMId)
                    {
                        gridEX1.SetValue("FewINUOM", 1);
                    }
                    else
                    {
                        Pro_UOMDATAU = m_Pro_UOMDA.GetByProductId_UOMId(my_ProductOrderDATA.TheProductOrderItem[i].ProductId, UOMId);
                        if (Pro_UOMDATAU.UOMId == UOMId)
                        {
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(Pro_UOMDATAU.ConvertionFactor.ToString()) );
                        }
                        else
                        {
                            gridEX1.SetValue("FewINUOM", 1);
                        }
                    }
                    gridEX1.SetValue("AnbarName", my_ProductOrderDATA.TheProductOrderItem[i].TheAnbar.AnbarName);
                }

                textBox_Description.Text = my_ProductOrderDATA.Description;

                // After loading, the cursor moves to the last grid row.
                gridEX1.Row = gridEX1.RowCount - 1;

                label_Wait.Visible = false;
                label_Wait.Update();
            }
        }

        /// <summary>
        /// Sets the Few column of all rows, except the grid's last row, to one value entered in
        /// ProductEditListi_AllPercentChangeForm (opened with false) after a Yes/No confirmation.
        /// </summary>
        private void ChangeFewColumn_Click(object sender, EventArgs e)
        {
            var changeForm = new ProductEditListi_AllPercentChangeForm(false);

            if (changeForm.ShowDialog() == DialogResult.OK)
            {

                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا از تغییر تعداد چاپ برای همه سطرهای جاری مطمئن هستید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    label_Wait.Visible = true;
                    label_Wait.Update();

                    // The loop stops at RowCount - 1, so the last row is left unchanged. With 6
                    // rows, rows 0 to 4 are updated.
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        // The new value goes through FixedMyNumber, as the loaded quantities do in
                        // GetFromProductOrder_Click.
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Convert.ToString(changeForm._NewFew)) );

                        // RefreshRowByFewChange is called right after each row's Few is set, while
                        // that row is still the current row.
                        RefreshRowByFewChange();
                    }

                    label_Wait.Visible = false;
                    label_Wait.Update();

                }
            }
        }
    }
}
