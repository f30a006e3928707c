/*
 * Event handlers of the invoice form that fill it from other sources and react to its extra
 * controls. The largest one copies a mobile invoice chosen from a list into a new invoice: it
 * clears the grid, fills the customer fields, writes one grid row per mobile item with derived
 * unit, cost, weight and price columns, then copies payment data, discount and cheques into
 * my_InvoiceDATA. The room checkbox and room combo both look up the room's occupant customer, fill
 * the customer fields and assign that customer to whichever invoice data object the mode character
 * mych selects. The remaining handlers set a tooltip, open dialogs, or write one chosen ledger
 * head into every grid row. All of them work on the current row of gridEX1, so each loop sets
 * gridEX1.Row before calling GetValue or SetValue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using System.Collections;
using Telbelor.Model.DTO;
using System.Linq;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        private void ConvertAndroidInvoiceToInvoice_Click(object sender, EventArgs e)
        {
            // Conversion only runs while the form is in new mode; for an invoice being edited the
            // click does nothing.
            if (NewMode == false) return;

            AndroidInvoiceList TheList = new AndroidInvoiceList(mych, false);
            if (TheList.ShowDialog() == DialogResult.OK)
            {
                // An id of 0 means no mobile invoice was picked, so the method leaves before the
                // grid is cleared.
                if (TheList._InvoiceId == 0) return;

                // The flag is set here and is not reset anywhere in this method.
                ConvertAndroidInvoiceToInvoice_FLAG = true;
                ////////////////////////////////////////////////////حذف تمام رکورد های جدول
                int count, i;
                // Row 0 is deleted count - 1 times, so every row but the last is removed. A row is
                // deleted only if it is a record row.
                for (count = gridEX1.RowCount, i = 0; i < count - 1; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == RowType.Record)
                        gridEX1.CurrentRow.Delete();
                }
                gridEX1.Refresh();
                gridEX1.Select();
                gridEX1.Row = 0;

                ////////////////////////بودن فیلد رند کد محصول و رفتن فوکوس به روی فیلد دیگر
                IList<ListColumnDTO> ListColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                for (int z = 0; z < ListColumn.Count; z++)
                    if (ListColumn[z].Name == "ProductListProductCode" && ListColumn[z].HasShow == false)
                    {
                        gridEX1.Col = (gridEX1.RootTable.Columns["ProductCode"]).Index;
                        break;
                    }
                    else if (ListColumn[z].Name == "ProductListProductName" && ListColumn[z].HasShow == false)
                    {
                        gridEX1.Col = (gridEX1.RootTable.Columns["ProductName"]).Index;
                        break;
                    }
                if (ListColumn.Count == 0)
                    gridEX1.Col = (gridEX1.RootTable.Columns["ProductCode"]).Index;


                AndroidInvoiceDA DA = new AndroidInvoiceDA();
                AndroidInvoiceDATA MyData = DA.GetById(TheList._InvoiceId);



                // Keeps the chosen mobile invoice id in a form field so that it is still available
                // after this handler returns.
                _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice = TheList._InvoiceId;

                comboBox_Customer.SelectedValue = MyData.theCustomer.CustomerId;
                textBox_CustomerCode.Text = MyData.theCustomer.CustomerCode;
                textBox_Address.Text = MyData.theCustomer.Address;
                textBox_OfficeTel.Text = MyData.theCustomer.OfficeTel;
                textBox_OfficeMobile.Text = MyData.theCustomer.OfficeMobile;
                // The sign of the balance chooses the label text, blank for zero and one of two
                // fixed texts for positive or negative. The box shows only the magnitude, so
                // -250,000 shows as 250,000.
                decimal Mandeh = m_CustomerDA.RetMandehHesabWithForiNesiyeh(MyData.theCustomer.CustomerId);
                if (Mandeh == 0) label_BedBesMandehHesab.Text = "";
                if (Mandeh > 0) label_BedBesMandehHesab.Text = "بدهكار";
                if (Mandeh < 0) label_BedBesMandehHesab.Text = "بستانكار";
                numericEditBox_MandehHesab.Value = Math.Abs(Mandeh);

                //////////////////////////////////////////////اضافه کردن ردیف های کشانده شده از همراه فروشنده
                for (int j = 0; j < MyData.TheAndroidInvoiceItem.Count; j++)
                {
                    // Each SetValue below writes into the current row, so the row must be moved to
                    // index j first.
                    gridEX1.Row = j;
                    // Both ids are 0 because the converted rows belong to an invoice that has no
                    // id yet.
                    gridEX1.SetValue("InvoiceItemId", 0);
                    gridEX1.SetValue("InvoiceId", 0);
                    gridEX1.SetValue("AnbarId", MyData.TheAndroidInvoiceItem[j].AnbarId);
                    gridEX1.SetValue("ProductId", MyData.TheAndroidInvoiceItem[j].ProductId);
                    gridEX1.SetValue("BaseUOMId", MyData.TheAndroidInvoiceItem[j].BaseUOMId);
                    gridEX1.SetValue("UOMId", MyData.TheAndroidInvoiceItem[j].UOMId);
                    // RowNumber is 1-based: item j = 0 is shown as row 1.
                    gridEX1.SetValue("RowNumber", (j + 1));
                    gridEX1.SetValue("ProductMainGroupName", MyData.TheAndroidInvoiceItem[j].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", MyData.TheAndroidInvoiceItem[j].TheProduct.theProductSubGroup.ProductSubGroupName);
                    gridEX1.SetValue("ProductCode", MyData.TheAndroidInvoiceItem[j].ProductCode);
                    gridEX1.SetValue("ProductName", MyData.TheAndroidInvoiceItem[j].TheProduct.ProductName);
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(MyData.TheAndroidInvoiceItem[j].Few.ToString()));
                    gridEX1.SetValue("UOMName", MyData.TheAndroidInvoiceItem[j].theUOM.UOMName);
                    gridEX1.SetValue("BaseUOMName", MyData.TheAndroidInvoiceItem[j].TheProduct.theUOM.UOMName);
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(MyData.TheAndroidInvoiceItem[j].Price.ToString()));
                    gridEX1.SetValue("SubTotalPrice", MyData.TheAndroidInvoiceItem[j].SubTotalPrice);
                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(MyData.TheAndroidInvoiceItem[j].DiscountPercent.ToString()));
                    gridEX1.SetValue("DiscountValue", MyData.TheAndroidInvoiceItem[j].DiscountValue);
                    // This is the item subtotal minus its discount value, e.g. 500,000 - 50,000 =
                    // 450,000.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", MyData.TheAndroidInvoiceItem[j].SubTotalPrice - MyData.TheAndroidInvoiceItem[j].DiscountValue);
                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(MyData.TheAndroidInvoiceItem[j].Maliat.ToString()));
                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(MyData.TheAndroidInvoiceItem[j].Avarez.ToString()));
                    gridEX1.SetValue("TotalPrice", MyData.TheAndroidInvoiceItem[j].TotalPrice);
                    gridEX1.SetValue("Description", MyData.TheAndroidInvoiceItem[j].Description);

                    int intUOMId = MyData.TheAndroidInvoiceItem[j].UOMId;
                    // The product record is also needed later, for its Vazn in the weight
                    // calculation.
                    ProductData ProductDATA = m_ProductDA.GetById(MyData.TheAndroidInvoiceItem[j].ProductId);
                    // When the item's unit is the product's own unit, the conversion factor is 1
                    // and the product's consumer price is used.
                    if (ProductDATA.UOMId == intUOMId)
                    {
                        gridEX1.SetValue("FewINUOM", 1);
                        gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(MyData.TheAndroidInvoiceItem[j].TheProduct.MasrafkonandehPrice.ToString()));
                    }
                    else
                    {
                        Pro_UOMDATA Pro_UOMDATA_TMP = m_ProUOMDA.GetByProductId_UOMId(MyData.TheAndroidInvoiceItem[j].ProductId, intUOMId);
                        // The lookup result is used only if its UOMId matches the requested unit.
                        // Otherwise the row falls back to factor 1 and the product's consumer
                        // price.
                        if (Pro_UOMDATA_TMP.UOMId == intUOMId)
                        {
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(Pro_UOMDATA_TMP.ConvertionFactor.ToString()));
                            gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(Pro_UOMDATA_TMP.MasrafkonandehPrice.ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("FewINUOM", 1);
                            gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(MyData.TheAndroidInvoiceItem[j].TheProduct.MasrafkonandehPrice.ToString()));
                        }
                    }
                    gridEX1.SetValue("Tool", 1);
                    gridEX1.SetValue("Arz", 1);
                    gridEX1.SetValue("ProductArea", 1);
                    // Slashes are replaced with dots before conversion because the grid values may
                    // hold a slash as the decimal separator.
                    decimal NewUnitConvertionFactor = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal NewFew = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    string strBaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    // UnitMoadel is the quantity in base units plus the base unit name, e.g. Few 3
                    // with factor 12 gives "36" followed by the base unit name.
                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((NewFew * NewUnitConvertionFactor).ToString()) + " " + strBaseUOMName);

                    // This runs after the quantity, unit and price columns of the current row have
                    // been written.
                    CheckMazadKasriColumn();

                    if (mych == 'K')
                    {
                        // In mode 'K' a per-base-unit cost after tax is stored. It stays 0 unless
                        // both Few and FewINUOM are positive, which also avoids division by zero.
                        decimal PhiTamamShodehAfterMaliatAvarez = 0;
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber((PhiTamamShodehAfterMaliatAvarez).ToString()));
                    }

                    // The purchase price is looked up for the product as of the date text
                    // currently in the invoice date box.
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(RetLastPurchasePriceForSoodLIFO(MyData.TheAndroidInvoiceItem[j].ProductId, maskedEditBox_InvoiceDate.Text).ToString()));
                    // The last selling price is filled only in mode 'F' and only when that column
                    // is visible. It uses the customer that was selected above from the mobile
                    // invoice.
                    if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                    {
                        gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA
                               .FindLastPhiForoshForCustomer(MyData.TheAndroidInvoiceItem[j].AnbarId, MyData.TheAndroidInvoiceItem[j].ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue))
                               .ToString()));
                    }

                    System.Data.DataSet dt = new System.Data.DataSet();
                    // The Vaseteh value list is rebuilt for every item. It starts with one fixed
                    // entry whose value is 0, followed by the active customers flagged as Vaseteh.
                    dt = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                    for (int cc = 0; cc < dt.Tables["Customer"].Rows.Count; cc++)
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(dt.Tables["Customer"].Rows[cc]["CustomerName"]), Convert.ToString(dt.Tables["Customer"].Rows[cc]["CustomerName"]), Convert.ToInt32(dt.Tables["Customer"].Rows[cc]["CustomerId"]));
                    dt = null;
                    // Each row starts on the first entry of the list, the fixed value-0 entry,
                    // with zero share and commission.
                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                    gridEX1.SetValue("SahmVaseteh", 0);
                    gridEX1.SetValue("Porsant", 0);


                    gridEX1.SetValue("AnbarName", MyData.TheAndroidInvoiceItem[j].TheAnbar.AnbarName);

                    gridEX1.SetValue("AvePurchasePrice", MyData.TheAndroidInvoiceItem[j].AvePurchasePrice);

                    // IndexOf > 0 counts a name only when it appears after the first character of
                    // the kit string; a match at position 0 returns 0 and skips this block.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                    {
                        decimal Few2 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        decimal FewINUOM2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        // Weight is quantity times conversion factor times the product's unit
                        // weight, e.g. 3 * 12 * 0.5 = 18.
                        decimal Vazn = Few2 * FewINUOM2 * ProductDATA.Vazn;
                        gridEX1.SetValue("Vazn", Vazn);
                    }

                }

                textBox_InvoiceDescription.Text = MyData.Description;
                my_InvoiceDATA.Description = textBox_InvoiceDescription.Text.Trim();


                checkBox_Vaseteh.Checked = true;
                // The mobile invoice's visitor becomes the invoice-level Vaseteh.
                comboBox_Vaseteh.SelectedValue = MyData.VisitorId;

                CustomerData myCustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                CustomerData VasetehData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                // If the visitor's customer record is gone, the method shows a message and returns
                // here. In that case none of the payment, discount or cheque data below is copied.
                if (VasetehData == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else
                {
                    textBox_VasetehKolli.Text = VasetehData.CustomerCode;
                    // The commission reads TotalPrice from the row made current by setting Row to
                    // RowCount.
                    gridEX1.Row = gridEX1.RowCount;
                    // A percentage stored on the customer itself wins when both its VasetehCode
                    // and VasetehPorsant are positive. Otherwise the intermediary's own percentage
                    // applies, e.g. 3 * 1,500,000 / 100 = 45,000.
                    if (myCustomerData.VasetehCode > 0 && myCustomerData.VasetehPorsant > 0)
                    {
                        numericEditBox_Porsant.Value = myCustomerData.VasetehPorsant * (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) / 100;
                    }
                    else
                    {
                        numericEditBox_Porsant.Value = VasetehData.Porsant * (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) / 100;
                    }
                }


                my_InvoiceDATA.FNaghd = MyData.FNaghd;
                my_InvoiceDATA.FCart = MyData.FCart;
                my_InvoiceDATA.BankAccountIdForCart = MyData.BankAccountIdForCart;
                // The card bank account object is loaded only for a positive id; otherwise
                // TheBankAccountForCart is left as it was.
                if (my_InvoiceDATA.BankAccountIdForCart > 0)
                    my_InvoiceDATA.TheBankAccountForCart = m_BankAccountsDA.GetById(my_InvoiceDATA.BankAccountIdForCart);


                my_InvoiceDATA.FNesieh = MyData.FNesieh;
                // A positive total discount becomes one fixed-amount adjustment with AdjustmentId
                // 1. Ispercent is false, so Amount and BaseValue both hold the discount itself.
                if (MyData.TotalDiscount > 0)
                {
                    InvoiceAdjustmentDATA NewInvoiceAdjustmentDATA = new InvoiceAdjustmentDATA();
                    NewInvoiceAdjustmentDATA.AdjustmentId = 1; NewInvoiceAdjustmentDATA.Amount = MyData.TotalDiscount; NewInvoiceAdjustmentDATA.BaseValue = MyData.TotalDiscount; NewInvoiceAdjustmentDATA.CommentLine = "";
                    NewInvoiceAdjustmentDATA.InvoiceId = 0;
                    NewInvoiceAdjustmentDATA.Ispercent = false;
                    my_InvoiceDATA.TheInvoiceAdjustment.Add(NewInvoiceAdjustmentDATA);
                }


                // The mobile invoice's cheques are appended to the list already held in
                // my_InvoiceDATA; the list is not cleared first.
                for (int m = 0; m < MyData.theFCheck.Count; m++)
                    my_InvoiceDATA.theFCheck.Add(MyData.theFCheck[m]);
                my_InvoiceDATA.FCheck = MyData.FCheck;
                my_InvoiceDATA.EndComment = MyData.EndComment;
                // Leaves the current row on the last grid row.
                gridEX1.Row = gridEX1.RowCount - 1;
            }
        }

        private void DiscountSatriForooshInAyyam_Click(object sender, EventArgs e)
        {
            // Only supervisor users can open the discount dialog; for anyone else the click does
            // nothing.
            if (HomePage.CurrentUser_Data.SuperVisor == false)
                return;

            // Works on the current grid row, and only when both its warehouse and product ids are
            // set.
            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
            {
                int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                // A null record means the product-in-warehouse entry no longer exists, so a
                // message is shown instead of the dialog.
                if (myProduct_AnbarDATA != null)
                {
                    DiscountInSeasonForm myDiscountInSeasonForm = new DiscountInSeasonForm(myProduct_AnbarDATA);
                    myDiscountInSeasonForm.ShowDialog();
                }
                else
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        private void pictureBox_ProductImage_Click(object sender, EventArgs e)
        {
            if (pictureBox_ProductImage.Image != null)
            {
                // The image is re-encoded in its own raw format into memory, and the stream's
                // buffer is passed to the larger-picture form.
                MemoryStream ms = new MemoryStream();
                pictureBox_ProductImage.Image.Save(ms, pictureBox_ProductImage.Image.RawFormat);
                byte[] data = ms.GetBuffer();
                ProductPictureLargerForm MyForm = new ProductPictureLargerForm(data, "");
                MyForm.ShowDialog();
            }
        }

        private void checkBox_BiroonBar_MouseHover(object sender, EventArgs e)
        {

        }

        private void checkBox_Peik_MouseHover(object sender, EventArgs e)
        {
            // Setting 0 shows one fixed fee. Setting 1 shows the fee for the customer's region.
            // Setting 2 takes the courier's percent of total minus discount; e.g. 5 percent of
            // 2,000,000 = 100,000. Any other value leaves the tooltip unchanged.
            int HazinehPeikType = m_SoftwareSettingDA.GetIdByName("HazinehPeikType");
            string strTooltip;
            decimal Hazineh;
            switch (HazinehPeikType)
            {
                case 0:
                    strTooltip = "هزینه پیک = ";
                    Hazineh = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
                    strTooltip += string.Format("{0:N0}", Hazineh);
                    toolTip1.SetToolTip(checkBox_Peik, strTooltip);
                    break;
                case 1:
                    // With no customer selected, case 1 leaves the tooltip as it was.
                    if (comboBox_Customer.SelectedValue != null)
                    {
                        strTooltip = "هزینه پیک = ";
                        Hazineh = m_CustomerDA.GetHazinehPeikInRegionByCustomerId(Convert.ToInt32(comboBox_Customer.SelectedValue));
                        strTooltip += string.Format("{0:N0}", Hazineh);
                        toolTip1.SetToolTip(checkBox_Peik, strTooltip);
                    }

                    break;
                case 2:
                    // Case 2 needs a courier selected in comboBox_Peik; the amount uses the totals
                    // currently shown on the form.
                    if (comboBox_Peik.SelectedValue != null)
                    {
                        strTooltip = "هزینه پیک = ";
                        decimal PeikPorsant = m_CustomerDA.GetPorsantById(Convert.ToInt32(comboBox_Peik.SelectedValue));
                        Hazineh = PeikPorsant * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;
                        strTooltip += string.Format("{0:N0}", Hazineh);
                        toolTip1.SetToolTip(checkBox_Peik, strTooltip);
                    }
                    break;
            }

        }

        /// <summary>
        /// Checking shows the room combo bound to rooms with RoomStatus = 1, with RoomNumber as
        /// both display text and value. It then loads the occupant of the first selected room using
        /// the same steps as comboBox_Room_SelectionChangeCommitted. Unchecking only hides the
        /// combo.
        /// </summary>
        private void checkBox_Room_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Room.Checked == true)
            {
                comboBox_Room.Visible = true;
                System.Data.DataSet dt = m_RoomDA.FindAllRoom(" WHERE     ( RoomStatus = 1) ");
                comboBox_Room.DataSource = dt.Tables["Room"];
                comboBox_Room.DisplayMember = "RoomNumber";
                comboBox_Room.ValueMember = "RoomNumber";
                dt = null;
                if (comboBox_Room.SelectedValue != null)
                {
                    RoomDATA TmpRoom = m_RoomDA.GetByRoomNumber(Convert.ToString(comboBox_Room.SelectedValue));
                    // A new Room_CustomerDA is created and stored in the field on every call.
                    m_Room_CustomerDA = new Room_CustomerDA();
                    Room_CustomerDATA Room_CustomerDATA_TMP = m_Room_CustomerDA.GetById(TmpRoom.Room_CustomerId);
                    if (Room_CustomerDATA_TMP != null)
                    {
                        comboBox_Customer.SelectedValue = Room_CustomerDATA_TMP.TheCustomer.CustomerId;
                        decimal Mandeh = m_CustomerDA.RetMandehHesabWithForiNesiyeh(Room_CustomerDATA_TMP.TheCustomer.CustomerId);
                        if (Mandeh == 0) label_BedBesMandehHesab.Text = "";
                        if (Mandeh > 0) label_BedBesMandehHesab.Text = "بدهكار";
                        if (Mandeh < 0) label_BedBesMandehHesab.Text = "بستانكار";
                        numericEditBox_MandehHesab.Value = Math.Abs(Mandeh);
                        textBox_CustomerCode.Text = Room_CustomerDATA_TMP.TheCustomer.CustomerCode;
                        textBox_Address.Text = Room_CustomerDATA_TMP.TheCustomer.Address;
                        textBox_OfficeTel.Text = Room_CustomerDATA_TMP.TheCustomer.OfficeTel;
                        textBox_OfficeMobile.Text = Room_CustomerDATA_TMP.TheCustomer.OfficeMobile;

                        // An empty customer name disables the grid, date and description, except
                        // in modes 'Z' and 'Q', which stay editable without a customer.
                        if (comboBox_Customer.Text.Trim() == "" && mych != 'Z' && mych != 'Q')
                        {
                            gridEX1.Enabled = false;
                            maskedEditBox_InvoiceDate.Enabled = false;
                            textBox_InvoiceDescription.Enabled = false;
                        }
                        else
                        {
                            gridEX1.Enabled = true;
                            maskedEditBox_InvoiceDate.Enabled = true;
                            textBox_InvoiceDescription.Enabled = true;
                        }
                        // Edit type 3 locks the form for editing even after the enabling above. In
                        // that case the last-price refresh below is skipped, but the customer is
                        // still assigned in the switch.
                        if (myeditType == 3)
                        {
                            gridEX1.Enabled = false;
                            toolStripTextBox1.ReadOnly = true;
                            ((EditBase)maskedEditBox_InvoiceDate).ReadOnly = true;
                            textBox_InvoiceDescription.ReadOnly = true;

                            checkBox_Vaseteh.Enabled = false;
                            comboBox_Shift.Enabled = false;
                        }
                        else if (m_SoftwareSettingDA.GetBoolByName("LastPhiForoshProInvoice") == true && mych == 'F')
                        {
                            // Refreshes the last selling price for the new customer on every row
                            // except the last, then restores the row that was current.
                            int SavegridEX1row = gridEX1.Row;
                            for (int i = 0; i < gridEX1.RowCount - 1; i++)
                            {
                                gridEX1.Row = i;
                                if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                                {
                                    int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                                    gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA
                                   .FindLastPhiForoshForCustomer(AnbarId, ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue))
                                   .ToString()));
                                }

                            }
                            gridEX1.Row = SavegridEX1row;
                        }
                        // The customer goes into the data object of the current mode. Modes 'F',
                        // 'K', 'R', 'X' and 'Y' use my_InvoiceDATA, 'A' and 'P' use
                        // my_PreInvoiceDATA, and 'D' and 'S' use my_SpeedInvoiceDATA. Any other
                        // mode assigns nothing.
                        switch (mych)
                        {
                            case 'F':
                            case 'K':
                            case 'R':
                                my_InvoiceDATA.theCustomer = Room_CustomerDATA_TMP.TheCustomer;
                                break;
                            case 'A':
                            case 'P':
                                my_PreInvoiceDATA.theCustomer = Room_CustomerDATA_TMP.TheCustomer;
                                break;
                            case 'D':
                            case 'S':
                                my_SpeedInvoiceDATA.theCustomer = Room_CustomerDATA_TMP.TheCustomer;
                                break;
                            case 'X':
                            case 'Y':
                                my_InvoiceDATA.theCustomer = Room_CustomerDATA_TMP.TheCustomer;
                                // In modes 'X' and 'Y' with the ProductSerial kit, the serial list
                                // and every row's serial cell except the last are cleared when the
                                // customer changes.
                                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                                {
                                    my_InvoiceDATA.TheProduct_SerialList.Clear();
                                    int SavegridEX1row = gridEX1.Row;

                                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                                    {
                                        gridEX1.Row = i;
                                        gridEX1.SetValue("ProductSerial", "");

                                    }
                                    gridEX1.Row = SavegridEX1row;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Reached when the room has no matching occupant record; the message
                        // includes the room number.
                        MessageBox.Show("مشخصات مسافر این اتاق یافت نشد ، لطفا بررسی نمایید\nشماره اتاق = " + TmpRoom.RoomNumber.ToString());
                    }
                }
            }
            else
            {
                comboBox_Room.Visible = false;
            }
        }

        /// <summary>
        /// Runs when the user commits a room choice. It repeats the occupant lookup, form locking,
        /// last-price refresh and per-mode customer assignment done when the room checkbox is
        /// checked.
        /// </summary>
        private void comboBox_Room_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Room.SelectedValue != null)
            {
                // The room is looked up by the number held as the combo's value.
                RoomDATA TmpRoom = m_RoomDA.GetByRoomNumber(Convert.ToString(comboBox_Room.SelectedValue));
                m_Room_CustomerDA = new Room_CustomerDA();
                Room_CustomerDATA Room_CustomerDATA_TMP = m_Room_CustomerDA.GetById(TmpRoom.Room_CustomerId);
                if (Room_CustomerDATA_TMP != null)
                {
                    comboBox_Customer.SelectedValue = Room_CustomerDATA_TMP.TheCustomer.CustomerId;
                    decimal Mandeh = m_CustomerDA.RetMandehHesabWithForiNesiyeh(Room_CustomerDATA_TMP.TheCustomer.CustomerId);
                    if (Mandeh == 0) label_BedBesMandehHesab.Text = "";
                    if (Mandeh > 0) label_BedBesMandehHesab.Text = "بدهكار";
                    if (Mandeh < 0) label_BedBesMandehHesab.Text = "بستانكار";
                    numericEditBox_MandehHesab.Value = Math.Abs(Mandeh);
                    textBox_CustomerCode.Text = Room_CustomerDATA_TMP.TheCustomer.CustomerCode;
                    textBox_Address.Text = Room_CustomerDATA_TMP.TheCustomer.Address;
                    textBox_OfficeTel.Text = Room_CustomerDATA_TMP.TheCustomer.OfficeTel;
                    textBox_OfficeMobile.Text = Room_CustomerDATA_TMP.TheCustomer.OfficeMobile;

                    // Same rule as in the checkbox handler: an empty customer name locks the grid,
                    // date and description unless the mode is 'Z' or 'Q'.
                    if (comboBox_Customer.Text.Trim() == "" && mych != 'Z' && mych != 'Q')
                    {
                        gridEX1.Enabled = false;
                        maskedEditBox_InvoiceDate.Enabled = false;
                        textBox_InvoiceDescription.Enabled = false;
                    }
                    else
                    {
                        gridEX1.Enabled = true;
                        maskedEditBox_InvoiceDate.Enabled = true;
                        textBox_InvoiceDescription.Enabled = true;
                    }
                    if (myeditType == 3)
                    {
                        gridEX1.Enabled = false;
                        toolStripTextBox1.ReadOnly = true;
                        ((EditBase)maskedEditBox_InvoiceDate).ReadOnly = true;
                        textBox_InvoiceDescription.ReadOnly = true;

                        checkBox_Vaseteh.Enabled = false;
                        comboBox_Shift.Enabled = false;
                    }
                    else if (m_SoftwareSettingDA.GetBoolByName("LastPhiForoshProInvoice") == true && mych == 'F')
                    {
                        int SavegridEX1row = gridEX1.Row;
                        // Skips the last grid row, as the other row loops in this file do.
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            gridEX1.Row = i;
                            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                            {
                                int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                                gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA
                               .FindLastPhiForoshForCustomer(AnbarId, ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue))
                               .ToString()));
                            }

                        }
                        gridEX1.Row = SavegridEX1row;
                    }
                    switch (mych)
                    {
                        case 'F':
                        case 'K':
                        case 'R':
                            my_InvoiceDATA.theCustomer = Room_CustomerDATA_TMP.TheCustomer;
                            break;
                        case 'A':
                        case 'P':
                            my_PreInvoiceDATA.theCustomer = Room_CustomerDATA_TMP.TheCustomer;
                            break;
                        case 'D':
                        case 'S':
                            my_SpeedInvoiceDATA.theCustomer = Room_CustomerDATA_TMP.TheCustomer;
                            break;
                        case 'X':
                        case 'Y':
                            my_InvoiceDATA.theCustomer = Room_CustomerDATA_TMP.TheCustomer;
                            // Clears serial data only when the kit string contains ProductSerial
                            // after its first character.
                            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                            {
                                my_InvoiceDATA.TheProduct_SerialList.Clear();
                                int SavegridEX1row = gridEX1.Row;

                                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                                {
                                    gridEX1.Row = i;
                                    gridEX1.SetValue("ProductSerial", "");

                                }
                                gridEX1.Row = SavegridEX1row;
                            }
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("مشخصات مسافر این اتاق یافت نشد ، لطفا بررسی نمایید");
                }
            }
        }

        private void button_SayerButton_Click(object sender, EventArgs e)
        {
            // The speed invoice id stays 0 when no speed invoice data object exists.
            int SpeedInvoiceId = 0;
            if (my_SpeedInvoiceDATA != null)
                SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
            SayerButtonInSpeedInvoiceForm MyForm = new SayerButtonInSpeedInvoiceForm(Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue), SpeedInvoiceId);
            MyForm.ShowDialog();
            // A positive button number from the dialog is acted on, and the return skips the panel
            // refresh. Otherwise the panel is refreshed.
            if (MyForm._ButtonNumber > 0)
            {
                ButtonMovaghatClick(MyForm._ButtonNumber);
                return;
            }
            RefreshPanelMovaghat();
        }

        private void comboBox_SarfaslForZayeatMasrafi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unhandled. Every other key is swallowed and opens the search
            // list instead of typing into the combo.
            if (e.KeyChar == '\r')
                return;
            e.Handled = true;
            SarfaslDA SarfaslDA_TMP = new SarfaslDA();
            // The search offers ledger heads in group 6 that have a Col_Code but empty Moien_Code
            // and Tafzili_Code.
            System.Data.DataSet dt = SarfaslDA_TMP.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList MyList = new DynamicSearchList(' ', dt, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            // The selection is used only when the dialog returns OK with a positive id.
            if (MyList.ShowDialog() == DialogResult.OK && MyList._ret > 0)
            {
                SarfaslDATA SarfaslDATA_TMP = SarfaslDA_TMP.GetById(MyList._ret);
                comboBox_SarfaslForZayeatMasrafi.SelectedValue = MyList._ret;



                // Writes the chosen head into every row but the last. Mode 'Z' fills the
                // HazinehZayeat columns and 'Q' fills the Masrafi columns; in any other mode no
                // cell changes, but the combo still takes the new value.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    if (mych == 'Z')
                    {
                        gridEX1.SetValue("SarfaslIdForHazinehZayeat", SarfaslDATA_TMP.SarfaslId);
                        gridEX1.SetValue("SarfaslNameForHazinehZayeat", SarfaslDATA_TMP.SarfaslName);
                    }
                    if (mych == 'Q')
                    {
                        gridEX1.SetValue("SarfaslIdForMasrafi", SarfaslDATA_TMP.SarfaslId);
                        gridEX1.SetValue("SarfaslNameForMasrafi", SarfaslDATA_TMP.SarfaslName);
                    }
                }
            }
            dt = null;
        }
    }
}
