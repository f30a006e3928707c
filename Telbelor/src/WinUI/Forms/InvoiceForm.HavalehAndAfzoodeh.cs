/*
 * Handlers on the invoice form that read the rows of gridEX1, keep the payment boxes in step with
 * the totals, and open price-history lists for the product on the current row. HavalehInOut_Click
 * walks every grid row except the last, rejects bad signs, loads the anbar and product records,
 * raises stock-level and price warnings, and shows the built InvoiceData in
 * HavalehInOutAdvancedPrintForm. numericEditBox_Afzoodeh_ValueChanged recomputes
 * numericEditBox_GhabelePardakht and rounds it with Gerdkardan. It then copies the result into one
 * payment box, chosen by the AfterForoshOk or AfterKharidOk setting. Several handlers move
 * gridEX1.Row as a cursor for GetValue, so they change the grid's current row while they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_InvoiceDate;
        private ComboBox comboBox_Peik;
        private TextBox textBox_TotalFew;
        /// <summary>
        /// Data-access helpers are created with the form and reused by every handler here; each
        /// GetById or FindLastPrice call below goes through them.
        /// </summary>
        private SetupNetDA m_SetupNetDA=new SetupNetDA();
        private AnbarDA m_AnbarDA = new AnbarDA();
        private ProductDA m_ProductDA = new ProductDA();
        private InvoiceDA m_InvoiceDA = new InvoiceDA();
        /// <summary>
        /// Read by numericEditBox_Afzoodeh_ValueChanged for its FNesieh and FNaghd flags when mych
        /// is 'R', and by HavalehInOut_Click for its UserId.
        /// </summary>
        public InvoiceData my_InvoiceDATA = new InvoiceData();
        private Pro_UOMDA m_ProUOMDA = new Pro_UOMDA();
        /// <summary>
        /// Supplies the FNesieh and FNaghd flags in numericEditBox_Afzoodeh_ValueChanged whenever
        /// mych is not 'R'.
        /// </summary>
        public SpeedInvoiceDATA my_SpeedInvoiceDATA=new SpeedInvoiceDATA(); 

        //نقطه سفارش  . حداقل مقدار . حداکثر مقدار

        #region HavalehInOut
        private void HavalehInOut_Click(object sender, EventArgs e)
        {
            // A fresh invoice is built on each click from what the form shows, so my_InvoiceDATA
            // itself is never modified by this handler.
            InvoiceData myNewInvoiceDATA = new InvoiceData();

            // The same mych value later decides which stock warnings run: F, R and X subtract the
            // row quantity from stock, while K and Y add it.
            myNewInvoiceDATA.InvoiceType = mych;

            // An already loaded invoice keeps its own user; a new one (UserId 0 or less) is
            // attributed to the user currently signed in on HomePage.
            if (my_InvoiceDATA.UserId > 0)
            {
                myNewInvoiceDATA.UserId = my_InvoiceDATA.UserId;
                myNewInvoiceDATA.theUsers = my_InvoiceDATA.theUsers;
            }
            else
            {
                myNewInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
                myNewInvoiceDATA.theUsers = HomePage.CurrentUser_Data;
            }

            // With no customer selected, CustomerId and theCustomer keep whatever defaults
            // InvoiceData gives them.
            if (comboBox_Customer.SelectedValue != null)
            {
                myNewInvoiceDATA.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                myNewInvoiceDATA.theCustomer = m_CustomerDA.GetById(myNewInvoiceDATA.CustomerId);
            }
            // The masked date text is converted by m_CommonDA.ShamsiToMiladi before it is stored
            // as InvoiceDate.
            myNewInvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
            myNewInvoiceDATA.TimeUser = m_CommonDA.CurrentTimeLong();

            // A toolStripTextBox1 text that is not a whole number makes Convert.ToInt32 throw
            // FormatException before any row is read.
            myNewInvoiceDATA.InvoiceNumber = Convert.ToInt32(toolStripTextBox1.Text);
            myNewInvoiceDATA.Description = textBox_InvoiceDescription.Text.Trim();

           

            // The loop below stops before the last grid row, so a grid with a single row has
            // nothing to read and the handler returns without showing anything.
            if (gridEX1.RowCount == 1)
                return;
            // Clearing first ensures the item list holds only the rows read in this run.
            myNewInvoiceDATA.InvoiceItem.Clear();
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                // GetValue reads from the current row, so the row index must be set before each
                // read; after the loop the grid is left on the last row that was read.
                gridEX1.Row = i;

                InvoiceItemData myNewInvoiceItemDATA = new InvoiceItemData();


                 

               // Grid numbers may carry '/' as the decimal mark, so it is swapped for '.' before
               // parsing: a cell showing 12/5 becomes "12.5". A negative TotalPrice or Price, or a
               // Few of zero or less, stops the whole handler. Nothing is printed, even if earlier
               // rows were valid.
               if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) < 0 ||
                  Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0 ||
                  Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                {
                    // The warning names the row as i + 1, so the first grid row is reported as row
                    // 1.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ",
                       "تایید",
                       "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                   return;

                }

                // Each row costs two database lookups, one for its anbar and one for its product;
                // TheProduct is used below for names and PurchasePrice.
                myNewInvoiceItemDATA.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                myNewInvoiceItemDATA.TheAnbar = m_AnbarDA.GetById(myNewInvoiceItemDATA.AnbarId);

                myNewInvoiceItemDATA.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                myNewInvoiceItemDATA.TheProduct  = m_ProductDA.GetById(myNewInvoiceItemDATA.ProductId);

                // A missing product code or description cell is stored as an empty string rather
                // than null.
                if (gridEX1.GetValue("ProductCode") == null)
                {
                    myNewInvoiceItemDATA.ProductCode = "";
                }
                else
                {
                    myNewInvoiceItemDATA.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                }

                // Comparing BaseUOMId with UOMId below decides whether Few must be multiplied by a
                // conversion factor before it is compared with stock.
                myNewInvoiceItemDATA.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                myNewInvoiceItemDATA.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                // theUOM is filled from the grid's own columns rather than from a database lookup.
                myNewInvoiceItemDATA.theUOM.UOMId = myNewInvoiceItemDATA.UOMId;
                myNewInvoiceItemDATA.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();

                myNewInvoiceItemDATA.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                myNewInvoiceItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

                // FewBox is parsed as an integer, so a cell holding a fractional value makes
                // Convert.ToInt32 throw FormatException.
                myNewInvoiceItemDATA.FewBox = Convert.ToInt32(gridEX1.GetValue("FewBox").ToString().Replace('/', '.'));

                // TotalProduct adds Few in each row's own unit without conversion: rows with Few 3
                // (box) and 1.5 (base unit) give 4.5.
                myNewInvoiceDATA.TotalProduct += myNewInvoiceItemDATA.Few;

               #region هشدار بابت حداقل مقدار حداکثر مقدار نقطه سفارش

                // Stock figures for this anbar and product pair drive the three warnings below.
                // Each warning is skipped when its threshold is 0 or less. All of them only inform
                // the user and never stop the invoice.
                Telbelor.Model.Data.Product_AnbarDATA myProductAnbarDATA  = m_Product_AnbarDA.GetByAnbarIdProductId(myNewInvoiceItemDATA.AnbarId, myNewInvoiceItemDATA.ProductId);
                // For F, R and X the row lowers stock. Example: Exist 20, Few 2 in a unit whose
                // ConvertionFactor is 12, MinValue 5: 20 - 24 = -4 is below 5, so the warning
                // shows.
                if (myProductAnbarDATA.MinValue > 0)
                {
                    if (mych == 'F' || mych == 'R' || mych == 'X')
                    {
                        if (myNewInvoiceItemDATA.BaseUOMId == myNewInvoiceItemDATA.UOMId)
                        {
                            if (myProductAnbarDATA.Exist - myNewInvoiceItemDATA.Few < myProductAnbarDATA.MinValue)
                            {
                                MessageBox.Show("کالای " + myNewInvoiceItemDATA.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود"
                                , "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            // The factor from the product's unit table converts Few into base
                            // units for the comparison.
                            Telbelor.Model.Data.Pro_UOMDATA myProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(myNewInvoiceItemDATA.ProductId, myNewInvoiceItemDATA.UOMId);

                            if (myProductAnbarDATA.Exist - myNewInvoiceItemDATA.Few * myProUOMDATA.ConvertionFactor < myProductAnbarDATA.MinValue)
                            {
                                MessageBox.Show("کالای " + myNewInvoiceItemDATA.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود"
                                , "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                }

                // For K and Y the row raises stock. Example: Exist 90, Few 15 in the base unit,
                // MaxValue 100: 105 exceeds 100, so the warning shows.
                if (myProductAnbarDATA.MaxValue > 0)
                {
                    if (mych == 'K' || mych == 'Y')
                    {
                        if (myNewInvoiceItemDATA.BaseUOMId == myNewInvoiceItemDATA.UOMId)
                        {
                            if (myProductAnbarDATA.Exist + myNewInvoiceItemDATA.Few > myProductAnbarDATA.MaxValue)
                            {
                                MessageBox.Show("کالای " + myNewInvoiceItemDATA.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود"
                                , "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            Telbelor.Model.Data.Pro_UOMDATA myProUOMDATA_ = m_ProUOMDA.GetByProductId_UOMId(myNewInvoiceItemDATA.ProductId, myNewInvoiceItemDATA.UOMId);

                            if (myProductAnbarDATA.Exist + myNewInvoiceItemDATA.Few * myProUOMDATA_.ConvertionFactor > myProductAnbarDATA.MaxValue)
                            {
                                MessageBox.Show("کالای " + myNewInvoiceItemDATA.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود"
                                , "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                }


                // Unlike the minimum check, this uses <= so reaching the point exactly also warns:
                // Exist 10, Few 4, ReorderPoint 6 gives 6 <= 6 and warns, whereas a MinValue of 6
                // would not.
                if (myProductAnbarDATA.ReorderPoint > 0)
                {
                    if (mych == 'F' || mych == 'R' || mych == 'X')
                    {
                        if (myNewInvoiceItemDATA.BaseUOMId == myNewInvoiceItemDATA.UOMId)
                        {
                            if (myProductAnbarDATA.Exist - myNewInvoiceItemDATA.Few <= myProductAnbarDATA.ReorderPoint)
                            {
                                MessageBox.Show("کالای " + myNewInvoiceItemDATA.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید"
                                , "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            Telbelor.Model.Data.Pro_UOMDATA myProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(myNewInvoiceItemDATA.ProductId, myNewInvoiceItemDATA.UOMId);

                            if (myProductAnbarDATA.Exist - myNewInvoiceItemDATA.Few * myProUOMDATA.ConvertionFactor <= myProductAnbarDATA.ReorderPoint)
                            {
                                MessageBox.Show("کالای " + myNewInvoiceItemDATA.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید"
                                , "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                }

               #endregion


               // Price is parsed a second time here because the earlier sign check did not keep
               // the value.
               myNewInvoiceItemDATA.price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));

               // The purchase-price comparison runs only for F, R and X rows entered in the base
               // unit. Rows in any other unit skip it, since their price is not converted.
               if (mych == 'F' || mych == 'R' || mych == 'X')
               {
                   if (myNewInvoiceItemDATA.BaseUOMId == myNewInvoiceItemDATA.UOMId)
                   {
                        if (myNewInvoiceItemDATA.price < myNewInvoiceItemDATA.TheProduct.PurchasePrice)
                        {
                            MessageBox.Show("قیمت کالای  " + myNewInvoiceItemDATA.TheProduct.ProductName + " از آخرین قیمت خرید کمتر شده است"
                            , "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                   }
               }


                // Row amounts are copied as the grid shows them; nothing here recomputes them from
                // price, quantity or discount.
                myNewInvoiceItemDATA.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                myNewInvoiceItemDATA.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                myNewInvoiceItemDATA.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                myNewInvoiceItemDATA.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                 
                // The invoice SubTotalPrice is the sum of the rows' TotalPrice values, not of
                // their SubTotalPrice values.
                myNewInvoiceDATA.SubTotalPrice += myNewInvoiceItemDATA.TotalPrice;

                if (gridEX1.GetValue("Description") == null)
                {
                    myNewInvoiceItemDATA.Description = "";
                }
                else
                {
                    myNewInvoiceItemDATA.Description = gridEX1.GetValue("Description").ToString();
                }


                // These commission-related columns are copied through unchanged; each one must
                // hold a parseable number, or Convert throws.
                myNewInvoiceItemDATA.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.')); 
                myNewInvoiceItemDATA.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                myNewInvoiceItemDATA.SahmVaseteh = Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.'));
                myNewInvoiceItemDATA.Porsant =  Convert.ToDecimal(gridEX1.GetValue("Porsant").ToString().Replace('/', '.'));

                // The item joins the list only after all checks on its row have run; a failed sign
                // check returns before this point.
                myNewInvoiceDATA.InvoiceItem.Add(myNewInvoiceItemDATA);

                
            }
            // The built invoice goes only to the print form, shown modally; this handler itself
            // writes nothing to the database.
            if (myNewInvoiceDATA.InvoiceItem.Count > 0)
            {
                AdvancedPrintForm.HavalehInOutAdvancedPrintForm theForm = new AdvancedPrintForm.HavalehInOutAdvancedPrintForm(myNewInvoiceDATA);
                theForm.ShowDialog();
            }


            
        }
        #endregion

        private void RefreshMyInvoice_Click(object sender, EventArgs e)
        {
            Refresh_Invoice();
        }

        /// <summary>
        /// Sums the Few column into textBox_TotalFew, then returns focus to the grid and moves the
        /// cursor to a column chosen from the user's ProductList column settings.
        /// </summary>
        private void button_TotalFew_Click(object sender, EventArgs e)
        {
            // The row is saved because the summing loop moves gridEX1.Row; it is restored after
            // the grid takes focus.
            int Row = gridEX1.Row;
            decimal fewtotal= 0;
            // The last grid row is left out here too, matching HavalehInOut_Click. A Few cell that
            // cannot be parsed throws before the total is written.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;

                fewtotal += Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

            }
            // The total is formatted by m_CommonDA.FixedMyNumber before display; e.g. rows with
            // Few 2 and 3.5 give the string "5.5" to format.
            textBox_TotalFew.Text = m_CommonDA.FixedMyNumber(fewtotal.ToString());
 
            gridEX1.Select();
            gridEX1.Row = Row; 

            // Column settings are looked up per user under the list name "ProductList".
            IList<ListColumnDTO> myListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");

            for (int i = 0; i < myListColumnDTO.Count; i++)
            {
                // The first matching entry wins: a hidden ProductListProductCode entry puts the
                // cursor on ProductCode, a hidden ProductListProductName entry on ProductName. If
                // settings exist but neither matches, the column stays where it was.
                if (myListColumnDTO[i].Name == "ProductListProductCode" && myListColumnDTO[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;
                }
                if (myListColumnDTO[i].Name == "ProductListProductName" && myListColumnDTO[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }

            }
            // A user with no saved settings at all starts on ProductCode.
            if (myListColumnDTO.Count == 0)
            {
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }

        }

        /// <summary>
        /// The Enter handlers only record which box was entered, as 7, 8 or 9 in
        /// NumericEditBox_Flag.
        /// </summary>
        private void numericEditBox_AfzoodehDarsad_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 7;
        }

        private void numericEditBox_Afzoodeh_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 8;
        }

        private void numericEditBox_Pos_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 9;

        }

        /// <summary>
        /// Marking the key as handled drops '-', '+' and space, so signs and spaces cannot be typed
        /// into this box.
        /// </summary>
        private void numericEditBox_AfzoodehDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_AfzoodehDarsad_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the payable amount whenever the Afzoodeh box changes, rounds it, and
        /// pre-fills one payment box depending on settings. It reads numericEditBox_TotalPrice,
        /// Service, Afzoodeh, Discount and Bon, plus the mych, _IsBargashti and checkbox state.
        /// </summary>
        private void numericEditBox_Afzoodeh_ValueChanged(object sender, EventArgs e)
        {
            // The RFID path applies only when SplashForm._Kit contains "RFID" at a position
            // IndexOf reports above zero and the AutoShajRFIDAfterZakhirehInvoice setting is true.
            // In that path the discount may be left out of the payable amount.
            if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice") == true)
            {

                // A minimum of 0 means every purchase qualifies, so the discount is never
                // subtracted. Example: Total 1000, Service 50, Afzoodeh 30, Discount 100 gives
                // 1080 here, against 980 on the normal path.
                decimal MinValForRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                if (MinValForRFIDSharj == 0)
                {
                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value)
                + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                }
                else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinValForRFIDSharj)
                {
                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value)
                + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                }
                else
                {
                    // Below the minimum, the NotChangeTotalPriceAfterDiscountRFID setting decides:
                    // true leaves the discount out, false subtracts it.
                    bool IsCanChange = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                    if (IsCanChange)
                    {
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value)
                   + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    }
                    else
                    {
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value)
                   + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                    }

                }
            }
            else
            {


                // Outside the RFID path the discount is always subtracted: Total + Service +
                // Afzoodeh - Discount.
                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value)
                + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);

            }



            // ff5 keeps the unrounded amount; Convert.ToInt64 rounds a fractional decimal to the
            // nearest whole number, with ties going to the even value.
            long ff5;
            // Rounding, the GerdShodeh difference and the customer display are updated only for a
            // positive payable amount. At zero or below, the last GerdShodeh value stays.
            if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
            {

                ff5 = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);

                // GerdShodeh receives rounded minus raw: if Gerdkardan turned 12340 into 12500,
                // GerdShodeh becomes 160.
                numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(ff5);
                numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - ff5;

                // The customer display is sent the rounded amount, not ff5.
                WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
            }

            // _IsBargashti false uses the AfterForoshOk setting (with a special case for
            // checkBox_BiroonBar); true uses AfterKharidOk.
            if (_IsBargashti == false)
            {

                if (checkBox_BiroonBar.Checked == false)
                {
                    // Setting value 1 fills Naghd, 2 fills Nesiyeh, 4 fills Pos when a card bank
                    // is chosen, and 3 or any other value leaves every payment box alone. When
                    // checkBox_UseBon is checked, Bon is subtracted first: payable 5000 with Bon
                    // 1200 fills 3800.
                    switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                    {
                        case 1:
                            // For mych 'R' the flags come from my_InvoiceDATA, otherwise from
                            // my_SpeedInvoiceDATA. Naghd is filled only while that source's
                            // FNesieh is 0, so an amount already recorded there is not overwritten
                            // by a full cash figure.
                            if (mych == 'R')
                            {
                                if (my_InvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            else
                            {
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            break;
                        case 2:
                            // Mirror of case 1: Nesiyeh is filled only while the chosen source's
                            // FNaghd is 0.
                            if (mych == 'R')
                            {
                                if (my_InvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            else
                            {
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            break;
                        case 3:
                            break;
                        case 4:
                            // Without a selected card bank, the Pos box is not touched and no
                            // other box is filled instead.
                            if (comboBox_CartBank.SelectedValue != null)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // With checkBox_BiroonBar checked and a Peik chosen, the whole payable goes to
                    // Nesiyeh, and Naghd and Pos are cleared. Bon is not subtracted on this path.
                    if (checkBox_Peik.Checked == true && comboBox_Peik.SelectedValue != null)
                    {
                        numericEditBox_Naghd.Value = 0;
                        numericEditBox_Pos.Value = 0;
                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    }
                    else
                    {

                        // Without a Peik, the same AfterForoshOk rules as the unchecked case
                        // apply.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            case 1:
                                if (mych == 'R')
                                {
                                    if (my_InvoiceDATA.FNesieh == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                else
                                {
                                    if (my_SpeedInvoiceDATA.FNesieh == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                break;
                            case 2:
                                if (mych == 'R')
                                {
                                    if (my_InvoiceDATA.FNaghd == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }

                                    }
                                }
                                else
                                {
                                    if (my_SpeedInvoiceDATA.FNaghd == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }

                                    }
                                }
                                break;
                            case 3:
                                break;
                            case 4:
                                if (comboBox_CartBank.SelectedValue != null)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }

                                }
                                break;
                        }
                    }

                }

            }
            else
            {
                // Same value mapping as AfterForoshOk for 1, 2 and 3, but value 4 fills Nesiyeh
                // under the FNaghd rule instead of Pos, and no card bank is needed.
                switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                {
                    case 1:
                        if (mych == 'R')
                        {
                            if (my_InvoiceDATA.FNesieh == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.FNesieh == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        break;
                    case 2:
                        if (mych == 'R')
                        {
                            if (my_InvoiceDATA.FNaghd == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.FNaghd == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        break;
                    case 3:
                        break;
                    case 4:
                        if (mych == 'R')
                        {
                            if (my_InvoiceDATA.FNaghd == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.FNaghd == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        break;

                }



            }

        }

        /// <summary>
        /// The percentage is read from textBox_AfzoodehDarsad's text, not from this box's Value,
        /// and applies to the total after discount. Example: text "10", Total 1000, Discount 100
        /// gives Afzoodeh 90. Empty or non-numeric text makes Convert.ToDecimal throw
        /// FormatException.
        /// </summary>
        private void numericEditBox_AfzoodehDarsad_ValueChanged(object sender, EventArgs e)
        {

            numericEditBox_Afzoodeh.Value = Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) *
                (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;
        }

        /// <summary>
        /// Shows past sale prices (invoice types F and R) of the product on the current grid row.
        /// Nothing happens unless both AnbarId and ProductId cells have a value.
        /// </summary>
        private void EstelamPriceF_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
            {
                int ProductIndex = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                ProductData myProductDATA = m_ProductDA.GetById(ProductIndex);
                // A product id with no record makes GetById return null here, and the user gets a
                // message box instead of the list.
                if (myProductDATA != null)
                {
                    // m_InvoiceDA is created with the form, and this check recreates it if it is
                    // ever null before FindLastPrice is called.
                    if (m_InvoiceDA == null)
                    {
                        m_InvoiceDA = new InvoiceDA();
                    }
                    // FindLastPrice receives a ready-made WHERE clause built from the product id;
                    // the list form is shown modally with the product name and the results.
                    IList<LastProductPriceDTO> myLastProductPriceDTO = m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductIndex + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')");
                    LastProductPriceList myForm = new LastProductPriceList("فروش", myProductDATA.ProductName, myLastProductPriceDTO);
                    myForm.ShowDialog();
                }
                else
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        /// <summary>
        /// Same as EstelamPriceF_Click but limited to invoices of type K, and the list is titled
        /// with the purchase label.
        /// </summary>
        private void EstelamPriceK_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
            {
                int ProductIndex = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                ProductData myProductDATA = m_ProductDA.GetById(ProductIndex);
                if (myProductDATA != null)
                {
                    if (m_InvoiceDA == null)
                    {
                        m_InvoiceDA = new InvoiceDA();
                    }
                    IList<LastProductPriceDTO> myLastProductPriceDTO = m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductIndex + ") AND (dbo.Invoice.InvoiceType = 'K' )");
                    LastProductPriceList myForm = new LastProductPriceList("خرید", myProductDATA.ProductName, myLastProductPriceDTO);
                    myForm.ShowDialog();
                }
                else
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }


        /// <summary>
        /// Like EstelamPriceF_Click but further limited to the selected customer; with no customer
        /// selected, nothing happens.
        /// </summary>
        private void EstelamPriceFCustomer_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null && comboBox_Customer.SelectedValue != null)
            {
                int ProductIndex = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                ProductData myProductDATA = m_ProductDA.GetById(ProductIndex);
                if (myProductDATA != null)
                {
                    if (m_InvoiceDA == null)
                    {
                        m_InvoiceDA = new InvoiceDA();
                    }
                    // The customer id, product id and the F or R type condition are joined with
                    // AND into one WHERE clause.
                    IList<LastProductPriceDTO> myLastProductPriceDTO = m_InvoiceDA.FindLastPrice(" Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") " +
                        " AND " +
                        " (dbo.InvoiceItem.ProductId = " + ProductIndex + ")" +
                        " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')");
                    LastProductPriceList myForm = new LastProductPriceList("فروش", myProductDATA.ProductName, myLastProductPriceDTO);
                    myForm.ShowDialog();
                }
                else
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }

        }

        /// <summary>
        /// Customer-limited version of EstelamPriceK_Click, restricted to type K invoices of the
        /// selected customer; it likewise does nothing without a selected customer.
        /// </summary>
        private void EstelamPriceKCustomer_Click(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null && comboBox_Customer.SelectedValue != null)
            {
                int ProductIndex = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                ProductData myProductDATA = m_ProductDA.GetById(ProductIndex);
                if (myProductDATA != null)
                {
                    if (m_InvoiceDA == null)
                    {
                        m_InvoiceDA = new InvoiceDA();
                    }
                    IList<LastProductPriceDTO> myLastProductPriceDTO = m_InvoiceDA.FindLastPrice(" Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") " +
                        " AND " +
                        " (dbo.InvoiceItem.ProductId = " + ProductIndex + ")" +
                        " AND (dbo.Invoice.InvoiceType = 'K' ) ");
                    LastProductPriceList myForm = new LastProductPriceList("خرید", myProductDATA.ProductName, myLastProductPriceDTO);
                    myForm.ShowDialog();
                }
                else
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }





    }
}
