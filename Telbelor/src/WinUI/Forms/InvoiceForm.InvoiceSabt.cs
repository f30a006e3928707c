/*
 * Saves the invoice being edited on this form and then resets the form for the next one. When
 * myeditType is 2, it first rebuilds my_InvoiceDATA from the form: the header fields, one item per
 * grid row with stock-limit warnings, the service, extra and discount adjustments, and the split
 * between cash, credit and card. Any failed blocking check stops it before saving. It then inserts
 * or updates through m_InvoiceDA and prints or shows the invoice number, depending on type, mych
 * and per-PC settings keyed by host name. Finally it clears the grid and entry boxes and starts a
 * fresh InvoiceData with the previous user and a customer accepted by IsValidCustomer. Shared
 * fields of the partial class, such as my_InvoiceDATA, NewMode, mych and the adjustment percent
 * flags, carry state from one call to the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using PcPosClassLibrary;

using System.Media;
using System.Net;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Drawing.Imaging;


namespace Telbelor.WinUI.Forms
{
    public partial class  InvoiceForm : Form
    {
        #region Function

        /// <summary>
        /// A type of 1 turns on the stock check, becomes the invoice StatusId and selects the final
        /// print path after saving. Any other value skips the stock check and takes the other path,
        /// where R invoices may print to the kitchen. Blocking checks return before anything is
        /// saved. Warnings only show a message, and the method goes on.
        /// </summary>
        private void InvoiceSabt(int type)
        {          
            //اگر آخرین ردیف باشد ، موقع ثبت فاکتور باعث می شود ، خود بخود یک ردیف جدید بیاید
            gridEX1.Row = 1;

            // Only when myeditType is 2 is my_InvoiceDATA rebuilt from the form and checked.
            // Otherwise whatever my_InvoiceDATA already holds goes straight to insert or update
            // below.
            if (myeditType == 2)
            {
                if (type == 1)
                {
                    // The stock check runs before anything else is built. Its failure message
                    // names the product held in ProData_Current.
                    if (ControlMojodiKala() == false)
                    {
                        MessageBox.Show("موجودي كالا به حد كافي نيست\n\nنام کالا = " + ProData_Current.ProductName
                                       , "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                }

                // This one settings reader supplies the courier fee, the adjustment ids and,
                // later, the default-customer and kitchen-print settings.
                SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
                
                #region Invoice Variable

                // The item loop adds into these running totals, so they must start at zero.
                // Without this, a second call, including one after an earlier call returned
                // midway, would add onto the old sums.
                my_InvoiceDATA.TotalProduct = 0;
                my_InvoiceDATA.SubTotalPrice = 0;
                my_InvoiceDATA.TotalVazn = 0;
                my_InvoiceDATA.SumMaliatSatri = 0;
                my_InvoiceDATA.SumAvarezSatri = 0;
                my_InvoiceDATA.SumTakhfifSatri = 0;
                // Only R invoices take their number from the toolbar text box and carry the
                // out-of-house flag and courier list. Convert.ToInt32 throws if that text is not a
                // whole number.
                if (mych == 'R')
                {
                    my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(toolStripTextBox1.Text);
                    my_InvoiceDATA.Outer_Order = checkBox_BiroonBar.Checked;
                    // The courier list is emptied and then holds at most one entry. That entry is
                    // added only when the courier box is ticked and a courier is chosen, and its
                    // fee comes from the HazinehPeik setting, not from the form.
                    my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                    if (checkBox_Peik.Checked && comboBox_Peik.SelectedValue != null)
                    {
                        InvoiceVasetehDATA m_InvoiceVasetehDATA = new InvoiceVasetehDATA();
                        m_InvoiceVasetehDATA.VasetehId = Convert.ToInt32(comboBox_Peik.SelectedValue);
                        m_InvoiceVasetehDATA.InvoiceId = my_InvoiceDATA.InvoiceId;
                        m_InvoiceVasetehDATA.Value_Porsant = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
                        my_InvoiceDATA.TheInvoiceVaseteh.Add(m_InvoiceVasetehDATA);
                    }
                }
                my_InvoiceDATA.InvoiceType = mych;
                // The date box holds a Shamsi date, which is converted to a Gregorian DateTime.
                // The settlement date is set to the same day.
                my_InvoiceDATA.InvoiceDate = this.m_CommonDA.ShamsiToMiladi(maskedEditBox_InvoiceDate.Text);
                my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
                my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();
                my_InvoiceDATA.Description = textBox_InvoiceDescription.Text.Trim();
                my_InvoiceDATA.EndComment = "";
                // The cash account is fixed here. The code "1010001" looked up next is these two
                // codes joined, "101" + "0001", and its SarfaslId becomes CaschId.
                my_InvoiceDATA.theCasch.Col_Code = "101";
                my_InvoiceDATA.theCasch.Moien_Code = "0001";
                my_InvoiceDATA.theCasch.Tafzili_Code = "";
                SarfaslDA m_SarfaslDA = new SarfaslDA();
                SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("1010001");
                my_InvoiceDATA.CaschId = m_SarfaslDATA.SarfaslId;
                // A shift is required. Without one, the method stops before any item is read.
                if (comboBox_Shift.SelectedValue != null)
                {
                    my_InvoiceDATA.ShiftId = Convert.ToInt32(comboBox_Shift.SelectedValue);
                }
                else
                {
                    MsgBox.ShowMessage(0,
                                           "کاربر گرامی : \n انتخاب یک شیفت الزامی می باشد ",
                                           " ", "تائید", "", "",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Exclamation,
                                           MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                #endregion

                #region InvoiceItem Section

                // Items are rebuilt from scratch on every call. The loop stops at RowCount - 1, so
                // the grid's last row is left out: with a RowCount of 4, only rows 0, 1 and 2
                // become items.
                my_InvoiceDATA.InvoiceItem.Clear();
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    // Moving the current row makes every GetValue call that follows read from row
                    // i.
                    gridEX1.Row = i;
                    InvoiceItemData tmpInvoiceItemData = new InvoiceItemData();
                    // A negative line total or price, or a quantity of zero or less, stops the
                    // save. Each numeric cell is read through ToString, with '/' replaced by '.',
                    // then Convert.ToDecimal; "2/5" is read as 2.5 under a culture whose decimal
                    // mark is '.'. A null cell throws at ToString rather than reading as zero.
                    if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) < 0 ||
                        Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0 || 
                        Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0 )
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", "تایید",
                                              "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    
                    // The warehouse and product are loaded by id. TheProduct is then used for the
                    // personnel check, the warning texts, the unit comparison and the purchase
                    // price.
                    tmpInvoiceItemData.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    tmpInvoiceItemData.TheAnbar = m_AnbarDA.GetById(tmpInvoiceItemData.AnbarId);
                    tmpInvoiceItemData.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    tmpInvoiceItemData.TheProduct = m_ProductDA.GetById(tmpInvoiceItemData.ProductId);

                   
                    // When the personnel-food box is ticked, every item must be a product flagged
                    // Personeli. The first item that is not stops the save.
                    if ((checkBox_PersoneliFood.Checked && tmpInvoiceItemData.TheProduct.Personeli == false))
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به اینکه گزینه غذاهای پرسنلی را انتخاب نموده اید \n"
                            + tmpInvoiceItemData.TheProduct.ProductName + "\n جزء غذاهای پرسنلی نمی باشد ، لطفا این غذا را حذف نمایید ", " ", "تایید",
                                              "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }



                    // A missing code is stored as an empty string, so ProductCode is never null.
                    if (gridEX1.GetValue("ProductCode") == null)
                    {
                        tmpInvoiceItemData.ProductCode = "";
                    }
                    else
                    {
                        tmpInvoiceItemData.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                    }
                    tmpInvoiceItemData.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                    tmpInvoiceItemData.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                    
                    tmpInvoiceItemData.theUOM.UOMId = tmpInvoiceItemData.UOMId;
                    tmpInvoiceItemData.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                    
                    // Both quantities are kept, but only Few feeds TotalProduct and the stock
                    // checks.
                    tmpInvoiceItemData.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    tmpInvoiceItemData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    
                    // TotalProduct adds quantities in whatever unit each row was entered in, so 2
                    // of one unit plus 3 of another counts as 5.
                    my_InvoiceDATA.TotalProduct = my_InvoiceDATA.TotalProduct + tmpInvoiceItemData.Few;

                    
                    #region Hadeax

                    // The stock-limit warnings use this product's record for this warehouse. They
                    // only show a message and never stop the save. A limit of zero or less turns
                    // its check off.
                    Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(tmpInvoiceItemData.AnbarId, tmpInvoiceItemData.ProductId);
                    if (m_Product_AnbarDATA.MinValue > 0)
                    {
                        // The minimum check applies to types F, R and X, where the quantity is
                        // subtracted from Exist. When the entry unit is not the base unit, Few is
                        // scaled by ConvertionFactor. For example, Exist 10, MinValue 5 and Few 2
                        // with factor 3 gives 10 - 6 = 4, below 5, so the warning shows.
                        if (mych == 'F' || mych == 'R' || mych == 'X')
                        {
                            if (tmpInvoiceItemData.BaseUOMId == tmpInvoiceItemData.UOMId)
                            {
                                if (m_Product_AnbarDATA.Exist - tmpInvoiceItemData.Few < m_Product_AnbarDATA.MinValue)
                                {
                                    MessageBox.Show("کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            else
                            {
                                Pro_UOMDATA m_ProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(tmpInvoiceItemData.ProductId, tmpInvoiceItemData.UOMId);
                                if (m_Product_AnbarDATA.Exist - (tmpInvoiceItemData.Few * m_ProUOMDATA.ConvertionFactor) < m_Product_AnbarDATA.MinValue)
                                {
                                    MessageBox.Show("کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید فروش ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                    }
                    if (m_Product_AnbarDATA.MaxValue > 0)
                    {
                        // The maximum check applies to K and Y, where the quantity is added to
                        // Exist. For example, Exist 40, MaxValue 50 and Few 12 in the base unit
                        // gives 52 > 50, so it warns.
                        if (mych == 'K' || mych == 'Y')
                        {
                            if (tmpInvoiceItemData.BaseUOMId == tmpInvoiceItemData.UOMId)
                            {
                                if (m_Product_AnbarDATA.Exist + tmpInvoiceItemData.Few > m_Product_AnbarDATA.MaxValue)
                                {
                                    MessageBox.Show("کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود", "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            else
                            {
                                Pro_UOMDATA m_ProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(tmpInvoiceItemData.ProductId, tmpInvoiceItemData.UOMId);
                                if (m_Product_AnbarDATA.Exist + (tmpInvoiceItemData.Few * m_ProUOMDATA.ConvertionFactor) > m_Product_AnbarDATA.MaxValue)
                                {
                                    MessageBox.Show("کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید فروش ، از حداکثر مقدار بیشتر میشود", "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                    }
                    // The reorder check mirrors the minimum check for F, R and X but also warns on
                    // equality. For example, Exist 8, ReorderPoint 5 and Few 3 gives 5 <= 5, so
                    // the reorder warning shows.
                    if (m_Product_AnbarDATA.ReorderPoint > 0)
                    {
                        if (mych == 'F' || mych == 'R' || mych == 'X')
                        {
                            if (tmpInvoiceItemData.BaseUOMId == tmpInvoiceItemData.UOMId)
                            {
                                if (m_Product_AnbarDATA.Exist - tmpInvoiceItemData.Few <= m_Product_AnbarDATA.ReorderPoint)
                                {
                                    MessageBox.Show("کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            else
                            {
                                Pro_UOMDATA m_ProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(tmpInvoiceItemData.ProductId, tmpInvoiceItemData.UOMId);
                                if (m_Product_AnbarDATA.Exist - (tmpInvoiceItemData.Few * m_ProUOMDATA.ConvertionFactor) <= m_Product_AnbarDATA.ReorderPoint)
                                {
                                    MessageBox.Show("کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                    }

                    #endregion

                    
                    

                    // Tax and levy are rounded to whole numbers by formatting with N0 and parsing
                    // back: 1234.6 becomes "1,235" and then 1235. Format and parse both use the
                    // current culture, so the group separator is accepted on the way back.
                    tmpInvoiceItemData.Maliat = Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.'));
                    tmpInvoiceItemData.Maliat = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.Maliat));

                    tmpInvoiceItemData.Avarez = Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.'));
                    tmpInvoiceItemData.Avarez = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.Avarez));

                    // The invoice-level tax and levy sums take the rounded values, not the raw
                    // cells.
                    my_InvoiceDATA.SumMaliatSatri = my_InvoiceDATA.SumMaliatSatri + tmpInvoiceItemData.Maliat;
                    my_InvoiceDATA.SumAvarezSatri = my_InvoiceDATA.SumAvarezSatri + tmpInvoiceItemData.Avarez;


                    tmpInvoiceItemData.price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                    // ضرر در اثر فروش با قیمت پایین تر
                    if (mych == 'S' && (tmpInvoiceItemData.UOMId == tmpInvoiceItemData.TheProduct.UOMId))
                    {
                        if (tmpInvoiceItemData.price < tmpInvoiceItemData.TheProduct.PurchasePrice)
                        {
                            MsgBox.ShowMessage(0,
                                               "کاربر گرامی : \n\n قیمت فروش کالای  " + tmpInvoiceItemData.TheProduct.ProductName +
                                               " در ردیف " + (gridEX1.Row + 1).ToString() + "\nاز آخرین قیمت خرید آن ، کمتر شده است \n\nلطفا این مورد را به مدیر سیستم اطلاع دهید",
                                               " ", "تایید", "", "",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Exclamation,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                        else if (tmpInvoiceItemData.price == tmpInvoiceItemData.TheProduct.PurchasePrice)
                        {
                            MsgBox.ShowMessage(0,
                                              "کاربر گرامی : \n\n قیمت فروش کالای  " + tmpInvoiceItemData.TheProduct.ProductName +
                                              " در ردیف " + (gridEX1.Row + 1).ToString() + "\nبا آخرین قیمت خرید آن ، برابر شده است \n\nلطفا این مورد را به مدیر سیستم اطلاع دهید",
                                              " ", "تایید", "", "",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Exclamation,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }

                    }
                    // SubTotalPrice and DiscountValue are rounded in the same way, while
                    // DiscountPercent is stored unrounded.
                    tmpInvoiceItemData.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                    tmpInvoiceItemData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.SubTotalPrice));
                    
                    tmpInvoiceItemData.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));

                    tmpInvoiceItemData.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                    tmpInvoiceItemData.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.DiscountValue));

                    // The rounded line discounts add up into SumTakhfifSatri. That sum does not
                    // enter the invoice TotalPrice computed in the footer.
                    my_InvoiceDATA.SumTakhfifSatri = my_InvoiceDATA.SumTakhfifSatri + tmpInvoiceItemData.DiscountValue;

                    tmpInvoiceItemData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                    tmpInvoiceItemData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.TotalPrice));

                    // The stored line total excludes tax and levy. A grid TotalPrice of 11,000
                    // with Maliat 900 and Avarez 100 is saved as 10,000, and that net amount is
                    // what SubTotalPrice accumulates.
                    tmpInvoiceItemData.TotalPrice = tmpInvoiceItemData.TotalPrice - (tmpInvoiceItemData.Maliat + tmpInvoiceItemData.Avarez);
                    my_InvoiceDATA.SubTotalPrice = my_InvoiceDATA.SubTotalPrice + tmpInvoiceItemData.TotalPrice;

                    if (gridEX1.GetValue("Description") == null)
                    {
                        tmpInvoiceItemData.Description = "";
                    }
                    else
                    {
                        tmpInvoiceItemData.Description = Convert.ToString(gridEX1.GetValue("Description"));
                    }

                    // Both purchase prices come from grid cells, the first from the column named
                    // "PurcachPrice", not from TheProduct.
                    tmpInvoiceItemData.PurchasePrice = Convert.ToDecimal(gridEX1.GetValue("PurcachPrice").ToString().Replace('/', '.'));
                    tmpInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));

                    my_InvoiceDATA.InvoiceItem.Add(tmpInvoiceItemData);
                } 
                #endregion

                #region InvoiceFooter Section

                // The charge and discount totals are rebuilt from the three adjustment boxes
                // below. Each box is added only when its amount is above zero.
                my_InvoiceDATA.TotalCharge = 0;
                my_InvoiceDATA.TotalDiscount = 0;

                // StatusId stores the type argument as passed.
                my_InvoiceDATA.StatusId = type;

                //تنظیم جدول InvoiceAdjustment
                my_InvoiceDATA.TheInvoiceAdjustment.Clear();
                InvoiceAdjustmentDATA m_InvoiceAdjustment;

                // For the service charge, the id comes from the ForiServiceAdjustmentId setting.
                // BaseValue is the percent box divided by 100, so text "10" gives 0.10, and Amount
                // is the value in the numeric box. TotalCharge is assigned rather than added
                // because service is the first charge.
                if (Convert.ToDecimal(numericEditBox_Service.Value) > 0)
                {
                    m_InvoiceAdjustment = new InvoiceAdjustmentDATA();
                    m_InvoiceAdjustment.InvoiceId = this.my_InvoiceDATA.InvoiceId;
                    m_InvoiceAdjustment.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                    m_InvoiceAdjustment.Ispercent = ServiceIsByPercent;
                    m_InvoiceAdjustment.BaseValue = Convert.ToDecimal(textBox_ServiceDarsad.Text.Replace('/', '.')) / 100;
                    m_InvoiceAdjustment.Amount = Convert.ToDecimal(numericEditBox_Service.Value);
                    m_InvoiceAdjustment.CommentLine = "";
                    my_InvoiceDATA.TheInvoiceAdjustment.Add(m_InvoiceAdjustment);
                    my_InvoiceDATA.TotalCharge = m_InvoiceAdjustment.Amount;
                }

                // The extra charge follows the same pattern but adds onto TotalCharge: service
                // 5,000 plus extra 2,000 gives TotalCharge 7,000.
                if (Convert.ToDecimal(numericEditBox_Afzoodeh.Value) > 0)
                {
                    m_InvoiceAdjustment = new InvoiceAdjustmentDATA();
                    m_InvoiceAdjustment.InvoiceId = this.my_InvoiceDATA.InvoiceId;
                    m_InvoiceAdjustment.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                    m_InvoiceAdjustment.Ispercent = AfzoodehIsPercent;
                    m_InvoiceAdjustment.BaseValue = Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) / 100;
                    m_InvoiceAdjustment.Amount = Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    m_InvoiceAdjustment.CommentLine = "";
                    my_InvoiceDATA.TheInvoiceAdjustment.Add(m_InvoiceAdjustment);
                    my_InvoiceDATA.TotalCharge = my_InvoiceDATA.TotalCharge + m_InvoiceAdjustment.Amount;
                }
                // The invoice discount is the only entry counted in TotalDiscount.
                if ( Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
                {
                    m_InvoiceAdjustment = new InvoiceAdjustmentDATA();
                    m_InvoiceAdjustment.InvoiceId = this.my_InvoiceDATA.InvoiceId;
                    m_InvoiceAdjustment.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                    m_InvoiceAdjustment.Ispercent = DiscountIsByPercent;
                    m_InvoiceAdjustment.BaseValue = Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) / 100;
                    m_InvoiceAdjustment.Amount = Convert.ToDecimal(numericEditBox_Discount.Value);
                    m_InvoiceAdjustment.CommentLine = "";
                    my_InvoiceDATA.TheInvoiceAdjustment.Add(m_InvoiceAdjustment);
                    my_InvoiceDATA.TotalDiscount = m_InvoiceAdjustment.Amount;
                }
                my_InvoiceDATA.GerdShodeh = Convert.ToDecimal(numericEditBox_GerdShodeh.Value);
                // The grand total is the items net of tax and levy, plus charges, minus discount,
                // plus the rounding amount in GerdShodeh. For example, 100,000 + 7,000 - 10,000 +
                // 500 = 97,500.
                my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice + my_InvoiceDATA.TotalCharge - my_InvoiceDATA.TotalDiscount + my_InvoiceDATA.GerdShodeh;
                //تنظیم پرداخت ها
                my_InvoiceDATA.FNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
                my_InvoiceDATA.FNesieh = Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
                // The card payment counts only when a bank account is chosen. Otherwise FCart and
                // the account id are zero, and any amount in the POS box is ignored.
                if (comboBox_CartBank.SelectedValue != null)
                {
                    my_InvoiceDATA.FCart = Convert.ToDecimal(numericEditBox_Pos.Value);
                    my_InvoiceDATA.BankAccountIdForCart = Convert.ToInt32(comboBox_CartBank.SelectedValue);
                    my_InvoiceDATA.TheBankAccountForCart = m_BankAccountsDA.GetById(my_InvoiceDATA.BankAccountIdForCart);
                }
                else
                {
                    my_InvoiceDATA.FCart = 0;
                    my_InvoiceDATA.BankAccountIdForCart = 0;
                }

                // Cash, credit and card must add up exactly to TotalPrice, as in 97,500 = 50,000 +
                // 0 + 47,500. Any difference stops the save, even though the items and adjustments
                // have already been built.
                if (my_InvoiceDATA.TotalPrice != my_InvoiceDATA.FNaghd + my_InvoiceDATA.FNesieh + my_InvoiceDATA.FCart)
                {
                    MsgBox.ShowMessage(0,
                                              "جمع مبالغ نقد ، نسیه و کارت با مبلغ کل برابر نمی باشد " +
                                              "\nلطفا بررسی فرمایید" +
                                              "\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود "
                                              , " ", "تایید", "", "",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                 

                    return;
                }

                #endregion
            }
            
            // This flag is set on every path, including when myeditType is not 2 and nothing else
            // was rebuilt.
            my_InvoiceDATA.Personeli = checkBox_PersoneliFood.Checked;
            int InvoiceId = 0;
            // A new invoice is inserted and takes the new id. An existing one is updated in place.
            // Status -1 means another user has deleted the invoice. Any other non-zero status
            // means another user has changed it. In both cases the method stops and leaves the
            // form as it was.
            if (NewMode)
            {
                InvoiceId = m_InvoiceDA.Insert(my_InvoiceDATA,false,"",false);
            }
            else
            {
                InvoiceId = my_InvoiceDATA.InvoiceId;
                int status = 0;
                m_InvoiceDA.Update(my_InvoiceDATA,false,out status,false);
                if (status == -1)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else if (status != 0)
                {
                   MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید","خطای شبکه ");
                   return;
                }

            }
            // The customer display shows the total of the invoice just saved. When myeditType is
            // not 2, that is whatever TotalPrice my_InvoiceDATA already held.
            WriteTotalToCustomerDisplay(my_InvoiceDATA.TotalPrice);
            if (type == 1)
            {
                // m_SetupNetDA is created here if missing. The column lookup at the end of the
                // method calls its FindDTO.
                if (m_SetupNetDA == null)
                {
                    m_SetupNetDA = new SetupNetDA();
                }
                //چاپ فاکتور رسمی
                if (mych != 'S')
                {
                    //چاپ در آشپزخانه
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAfterF11") && _NoKitchenPrint == false)
                    {
                        // Final non-S invoices print to the kitchen when this PC's PrintAfterF11
                        // setting is on and _NoKitchenPrint is false. Per-PC settings are looked
                        // up by the trimmed, lower-case host name.
                        InvoiceRPrintForKitchen(InvoiceId);
                    }


                    //چاپ فاکتور مشتری
                    int FewPrintCustomer = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                    // One customer copy is printed per count in FewPrintCustomer, and zero or less
                    // prints none. TypeOfPrint is read again for each copy, so with value 3 the
                    // choice dialog opens once per copy.
                    for (int i = 0; i < FewPrintCustomer; i++)
                    {
                        int TypeOfPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori");

                        // Value 1, and any value not listed, prints with the second argument true,
                        // while 2 prints with false. With 3 the user picks, and closing the dialog
                        // without OK skips that copy.
                        switch (TypeOfPrint)
                        {
                            case 1:
                                InvoicePrintForCustomer(InvoiceId,true,false);
                                break;
                            case 2:
                                InvoicePrintForCustomer(InvoiceId, false, false);
                            break;
                            case 3:
                            QuestionFori_RasmiPrintForm m_QuestionFori_RasmiPrintForm = new QuestionFori_RasmiPrintForm();
                            if (m_QuestionFori_RasmiPrintForm.ShowDialog() == DialogResult.OK)
                            {
                                switch (QuestionFori_RasmiPrintForm._TypeOfPrint)
                                {
                                    case 1:
                                        InvoicePrintForCustomer(InvoiceId, true,false);
                                        break;
                                    case 2:
                                        InvoicePrintForCustomer(InvoiceId, false, false);
                                        break;
                                    default:
                                        InvoicePrintForCustomer(InvoiceId, true, false);
                                        break;
                                }
                            }
                            break;
                            default:
                                InvoicePrintForCustomer(InvoiceId, true,false);
                            break;
                        }
                    }

                    // _NoKitchenPrint lasts for one save only: it is cleared after the customer
                    // copies.
                    _NoKitchenPrint = false;
                }
                // A new MyPcDefaultDA replaces the current one before ShowSpeedInvoiceId is read.
                // All the per-PC reads further down use this new instance.
                m_MyPcDefaultDA = new MyPcDefaultDA();
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId"))
                {
                    // On the final path, the dialog shows the database id returned by insert or
                    // taken from the updated invoice.
                    SpeedInvoiceNumberForm m_SpeedInvoiceNumberForm = new SpeedInvoiceNumberForm(InvoiceId.ToString());
                    m_SpeedInvoiceNumberForm.ShowDialog();
                }

            }
            else
            {
                // Non-final R invoices print to the kitchen in one of two ways: without asking,
                // when NoQuestionForKithchenPrinting is set, or after a Yes in the question box.
                if (mych == 'R')
                {

                    DialogResult hgr = DialogResult.No;

                    bool hasNotQuestionForPrint = m_SoftwareSettingDA.GetBoolByName("NoQuestionForKithchenPrinting");
                    if (hasNotQuestionForPrint)
                    {
                        hgr = DialogResult.Yes;
                    }
                    else
                    {
                        hgr = MsgBox.ShowMessage(0,
                                                 "آیا کل سفارش ، در آشپزخانه( ها ) چاپ گردد ؟",
                                                 "چاپ سفارش", "بله",
                                                 "خیر", "", MessageBoxButtons.YesNo,
                                                 MessageBoxIcon.Question,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                    if (hgr == DialogResult.Yes)
                    {
                        InvoiceRPrintForKitchen(InvoiceId);
                    }
                    
                }
                // The non-final path always shows the dialog, with InvoiceNumber rather than the
                // id. This call reads that number from the toolbar only for R invoices with
                // myeditType 2.
                SpeedInvoiceNumberForm m_SpeedInvoiceNumberForm = new SpeedInvoiceNumberForm(my_InvoiceDATA.InvoiceNumber.ToString());
                m_SpeedInvoiceNumberForm.ShowDialog();

            }

            // Grid rows are cleared when this PC's DellInvoiceRows setting is false. The loop
            // always selects and deletes row 0, because each delete moves the next row up. It runs
            // RowCount - 1 times, matching the rows read in the item loop, and leaves non-record
            // rows alone.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
            {
                int RowNumber = gridEX1.RowCount - 1;
                for (int i = 0; i < RowNumber; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
            }

            // Only S, D and R invoices recompute the displayed total here.
            if ((mych == 'S' || mych == 'D' || mych == 'R') )
            {
                Refresh_NumericTotalPrice();
            }
            
            // The charge, discount and payment boxes are zeroed for the next invoice. For R
            // invoices, fixed-amount defaults are loaded back into them below.
            numericEditBox_Service.Value = 0;
            numericEditBox_Afzoodeh.Value = 0;
            numericEditBox_Discount.Value = 0;
            numericEditBox_Naghd.Value = 0;
            numericEditBox_Nesiyeh.Value = 0;
            numericEditBox_Pos.Value = 0;

            // R invoices show the user's last invoice number and total, then reload the default
            // service, extra and discount adjustments.
            if (mych == 'R')
            {
                int LastSpeedInvoiceNumber = 0;
                decimal LastSpeedInvoiceTotalPrice = 0;
             
                m_InvoiceDA.LastInvoiceOfUserId(HomePage.CurrentUser_Data.UserId, mych, out LastSpeedInvoiceNumber, out LastSpeedInvoiceTotalPrice);

                numericEditBox_LastSpeedInvoiceNumber.Value = LastSpeedInvoiceNumber;
                numericEditBox_LastSpeedInvoiceTotalPrice.Value = LastSpeedInvoiceTotalPrice;


                AdjustmentDA m_AdjustmentDA = new AdjustmentDA();
                AdjustmentDATA m_AdjustmentDATA = new AdjustmentDATA();

                // The service default loads only when this PC's ForiService setting is on and the
                // adjustment exists. A percent adjustment fills the percent box with BaseValue *
                // 100, so 0.1 becomes "10" passed to FixedMyNumber. A fixed adjustment fills the
                // amount box instead, and in every other case both controls are disabled.
                // ServiceIsByPercent keeps the kind for the next save.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService"))
                {
               
                    int ServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                    m_AdjustmentDATA = m_AdjustmentDA.GetById(ServiceAdjustmentId);
                    if (m_AdjustmentDATA != null)
                    {
                        ServiceIsByPercent = m_AdjustmentDATA.IsPercent;
                        if (ServiceIsByPercent)
                        {

                            textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((m_AdjustmentDATA.BaseValue * 100).ToString());
                        }
                        else
                        {
                            
                            numericEditBox_Service.Value = m_AdjustmentDATA.BaseValue;
                        }
                    }
                    else
                    {
                        textBox_ServiceDarsad.Enabled = false;
                        numericEditBox_Service.Enabled = false;
                    }
                }
                else
                {
                    textBox_ServiceDarsad.Enabled = false;
                    numericEditBox_Service.Enabled = false;
                }

                // The extra-charge default follows the same rules, using ForiAfzoodeh and
                // ForiAfzoodehAdjustmentId.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
                {
                    m_AdjustmentDATA = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
                    if (m_AdjustmentDATA != null)
                    {
                        AfzoodehIsPercent = m_AdjustmentDATA.IsPercent;
                        if (AfzoodehIsPercent)
                        {

                            textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((m_AdjustmentDATA.BaseValue * 100).ToString());
                        }
                        else
                        {
                            
                            numericEditBox_Afzoodeh.Value = m_AdjustmentDATA.BaseValue;
                        }
                    }
                    else
                    {
                        textBox_AfzoodehDarsad.Enabled = false;
                        numericEditBox_Afzoodeh.Enabled = false;
                    }
                   
                }
                else
                {
                    textBox_AfzoodehDarsad.Enabled = false;
                    numericEditBox_Afzoodeh.Enabled = false;
                }
                // The discount default is loaded first and disabled afterwards if ForiTakhfif is
                // off for this PC. As a result, DiscountIsByPercent and the box values are set
                // even when the controls end up disabled.
                m_AdjustmentDATA = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                if (m_AdjustmentDATA != null)
                {
                    DiscountIsByPercent = m_AdjustmentDATA.IsPercent;
                    if (DiscountIsByPercent)
                    {

                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((m_AdjustmentDATA.BaseValue * 100).ToString());
                    }
                    else
                    {
                       
                        numericEditBox_Discount.Value = m_AdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    textBox_DiscountDarsad.Enabled = false;
                    numericEditBox_Discount.Enabled = false;
                }

                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
                {
                    textBox_DiscountDarsad.Enabled = false;
                    numericEditBox_Discount.Enabled = false;
                }


            }

           
            // All four _HasTajmi flags are false after a save.
            if (_HasTajmiDIGI)
            {
                _HasTajmiDIGI = false;
            }

            if (_HasTajmiDIBAL)
            {
                _HasTajmiDIBAL = false;
            }

            if (_HasTajmiDIGI_MizanNet)
            {
                _HasTajmiDIGI_MizanNet = false;
            }
            if (_HasTajmiRadin)
            {
                _HasTajmiRadin = false;
            }

            //save old value
            int OldCustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            // The customer and user of the saved invoice are read before my_InvoiceDATA is
            // replaced, so the next invoice keeps them. Convert.ToInt32 gives 0 when the combo has
            // no selection.
            int OldUserId = my_InvoiceDATA.UserId;

            //refresh control's data
            my_InvoiceDATA = new InvoiceData();
            // From here the form is in new-invoice mode, so the next save inserts.
            NewMode = true;
            this.Text = "فاكتور رستوران - فروش قطعی";

            // When IsDefaultCustIdForFac is set, the customer from DefaultCustIdForFac replaces
            // the previous one.
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                OldCustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }
            my_InvoiceDATA.CustomerId = OldCustomerId;
            my_InvoiceDATA.UserId = OldUserId;
            if (m_UserDA == null)
            {
                m_UserDA = new UserDA();
            }
            my_InvoiceDATA.theUsers = m_UserDA.GetById(OldUserId);
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetById(OldCustomerId);

            // The balance sign picks the label: above zero shows the debtor text, below zero the
            // creditor text, and zero an empty label. The box always shows the absolute value, so
            // -3,000 appears as 3,000 marked creditor.
            decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(OldCustomerId);

            // If the kept customer passes IsValidCustomer for this invoice type and balance, the
            // form is reset around that customer and focus moves to grid column 4.
            if (IsValidCustomer(my_InvoiceDATA.theCustomer, mych, MandehHesab))
            {
                if (MandehHesab == 0)
                {
                    label_BedBesMandehHesab.Text = "";
                }
                if (MandehHesab > 0)
                {
                    label_BedBesMandehHesab.Text = "بدهكار";
                }
                if (MandehHesab < 0)
                {
                    label_BedBesMandehHesab.Text = "بستانكار";
                }
                comboBox_Customer.SelectedValue = my_InvoiceDATA.CustomerId;
                numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);
                textBox_InvoiceDescription.Text = "";
                maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

                gridEX1.Enabled = true;
                maskedEditBox_InvoiceDate.Enabled = true;
                textBox_InvoiceDescription.Enabled = true;
                gridEX1.Select();
                gridEX1.Col = 4;
            }
            else
            {
                // Otherwise, the first customer from the kharid=1 AND InBlackList=0 query that
                // passes IsValidCustomer is taken. The method then returns at once, skipping the
                // column focus at the end. If none passes, a message is shown and Close is called,
                // and the statements after it still run.
                IList<CustomerData> CustomerDataLst;
                //بار شدن مشتری معتبر
                CustomerDataLst = m_CustomerDA.FindAllCustDATA(" where kharid=1 AND InBlackList=0");
                for (int i = 0; i < CustomerDataLst.Count; i++)
                {
                    // my_InvoiceDATA.CustomerId is set to each candidate in turn as it is tried.
                    my_InvoiceDATA.CustomerId = CustomerDataLst[i].CustomerId;
                    MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(CustomerDataLst[i].CustomerId);
                    if (IsValidCustomer(CustomerDataLst[i], mych, MandehHesab))
                    {

                        my_InvoiceDATA.theCustomer = CustomerDataLst[i];
                        numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);
                        if (MandehHesab == 0)
                        {
                            label_BedBesMandehHesab.Text = "";
                        }
                        if (MandehHesab > 0)
                        {
                            label_BedBesMandehHesab.Text = "بدهكار";
                        }
                        if (MandehHesab < 0)
                        {
                            label_BedBesMandehHesab.Text = "بستانكار";
                        }
                        comboBox_Customer.SelectedValue = my_InvoiceDATA.CustomerId;
                        textBox_InvoiceDescription.Text = "";
                        maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

                        gridEX1.Enabled = true;
                        maskedEditBox_InvoiceDate.Enabled = true;
                        textBox_InvoiceDescription.Enabled = true;
                        gridEX1.Select();
                        gridEX1.Col = 4;
                        return;
                    }

                }
                MessageBox.Show("هيچ مشتري معتبري نداريد");
                Close();
            }

            // Focus returns to the first row, and the column follows the user's ProductList column
            // settings. The first entry naming ProductListProductCode or ProductListProductName
            // with HasShow false picks that column. With no entries the code column is used, and
            // with entries but no match the column stays as it was set above.
            gridEX1.Select();
            gridEX1.Row = 0;
            IList<ListColumnDTO> IListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList"); 
            for (int i = 0; i < IListColumnDTO.Count; i++)
            {
                if (IListColumnDTO[i].Name == "ProductListProductCode" && IListColumnDTO[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;

                }
                else if (IListColumnDTO[i].Name == "ProductListProductName" && IListColumnDTO[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }
            }

            if (IListColumnDTO.Count == 0)
            {
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }
        }

        #endregion
       

    }
}
