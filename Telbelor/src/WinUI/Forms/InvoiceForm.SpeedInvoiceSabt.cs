/*
 * Saves the quick invoice shown in InvoiceForm: it rebuilds the shared my_SpeedInvoiceDATA from
 * the gridEX1 rows and the payment boxes, inserts or updates it, then prints. SpeedInvoiceSabt
 * first checks _FaktorSabtShod; once a save has set that flag, the next call only resets the form
 * through ClearAfter_FaktorSabtShod. When myeditType is 2, rows and totals are checked, and a
 * failed check returns without saving or clearing, so the user can correct the grid. NewMode
 * chooses between m_SpeedInvoiceDA.Insert and Update. For edits, the stored invoice is loaded
 * before Update so that kitchen reprints can list only what changed, and the type argument then
 * picks customer, receipt and kitchen printing.
 */
#region NameSpaces

using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Telbelor.DA;
using Telbelor.Model.Data;
using ProductDATA = Telbelor.ProductData;
using Telbelor.WinUI.Forms.DataSet;
#endregion
namespace Telbelor.WinUI.Forms
{
 public partial class InvoiceForm : Form
 {
        #region SpeedInvoiceSabt
        /// <summary>
        /// The type argument is stored as StatusId and also picks the branches. A value of 1
        /// enables the stock check and runs the customer and receipt printing block. Any other
        /// value skips those, and kitchen printing then happens only for mych 'D'. The method reads
        /// and writes form state throughout: my_SpeedInvoiceDATA, _FaktorSabtShod, _IsBargashti,
        /// _NoKitchenPrint and the visibility of several controls. It should therefore run on the
        /// UI thread, after the grid and payment boxes hold the invoice to be saved.
        /// </summary>
        void SpeedInvoiceSabt(int type)
        {
            // A successful save sets _FaktorSabtShod to true. Calling again after that (for
            // example pressing the save key twice) does not insert a second invoice; it only
            // clears the form for the next one, and the flag is reset by
            // ClearAfter_FaktorSabtShod.
            if (_FaktorSabtShod)
            {
                 this.ClearAfter_FaktorSabtShod();
                return;
            }
            
            #region Check Together
            
            // Rebuilding from the grid and all the checks happen only when myeditType is 2.
            // Otherwise the block is skipped and my_SpeedInvoiceDATA is saved with whatever it
            // already holds; only Personeli and the save/print steps below still run.
            if (myeditType == 2)
            {
                // The loop below reads rows 0 to RowCount-2, so the grid always carries one extra
                // trailing row. A RowCount of 1 therefore means no item rows at all. The method
                // returns without saving and without clearing the form.
                if (gridEX1.RowCount == 1)
                {
                    return;
                }

                // check available mojodi
                if (type == 1 && mych != 'D' && !this.ControlMojodiKala())
                {
                    // Reached only when type is 1, mych is not 'D' and ControlMojodiKala returns
                    // false. The message names ProData_Current's product, and the save stops
                    // before any totals are touched.
                    System.Windows.Forms.MessageBox.Show("موجودي كالا به حد كافي نيست" +
                                             "\n\nنام کالا = " + this.ProData_Current.ProductName, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                // This local exists only inside the myeditType block. It supplies the adjustment
                // ids and the SarfaslIdForBon setting here. The m_SoftwareSettingDA uses after the
                // block (RFID settings, SabtForiByPcUser, kitchen printing) do not see this
                // instance.
                SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();

                // These totals are built with += in the row loop, so they must start at zero. A
                // previous attempt that returned midway (for example at a rejected row 3) leaves
                // partial sums behind. Without this reset, the retry would add rows 1 and 2 twice.
                my_SpeedInvoiceDATA.TotalProduct = 0;
                my_SpeedInvoiceDATA.SubTotalPrice = 0;
                my_SpeedInvoiceDATA.SumMaliat = 0;
                my_SpeedInvoiceDATA.SumAvarez = 0;
                // Outer_Order and SpeedInvoiceVasetehId are set only for invoice types 'D' and
                // 'S'. For any other mych they keep the values already in my_SpeedInvoiceDATA.
                if (mych == 'D' || mych == 'S')
                {
                    my_SpeedInvoiceDATA.Outer_Order = this.checkBox_BiroonBar.Checked;

                    // The courier id comes from comboBox_Peik only when the checkbox is ticked and
                    // an item is selected. Ticking the box with nothing selected saves 0, the same
                    // as not ticking it.
                    if (this.checkBox_Peik.Checked && this.comboBox_Peik.SelectedValue != null)
                        my_SpeedInvoiceDATA.SpeedInvoiceVasetehId = Convert.ToInt32(this.comboBox_Peik.SelectedValue);
                    else
                        my_SpeedInvoiceDATA.SpeedInvoiceVasetehId = 0;
                }
                // This may be overwritten with 'W' at save time when _IsBargashti is set, so
                // InvoiceType holds mych only for normal invoices.
                my_SpeedInvoiceDATA.InvoiceType = mych;

                // fix the date
                string current_date = System.DateTime.Now.ToString();
                // The date part is taken by cutting the culture-formatted DateTime.Now string at
                // its first space, which drops the time. If the formatted string had no space,
                // IndexOf would return -1 and Substring would throw. The date is then converted to
                // Shamsi and back through m_CommonDA, so StartDate holds whatever that round trip
                // yields. The time of day is stored separately, from CurrentTimeLong.
                current_date = current_date.Substring(0, current_date.IndexOf(' '));
                string date = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(current_date));
                my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(date);
                my_SpeedInvoiceDATA.StartTime = m_InvoiceDA.CurrentTimeLong();
                my_SpeedInvoiceDATA.Description = textBox_InvoiceDescription.Text.Trim();
                // IndexOf must return a position greater than 0, so "RFID" counts only when it
                // occurs after the first character of SplashForm._Kit. For example, a kit string
                // "XRFID" gives 1 and stores the textbox value, while a string starting with
                // "RFID" gives 0 and stores "". The same test gates the RFID charge block after
                // the insert.
                if (SplashForm._Kit.IndexOf("RFID") > 0)
                    my_SpeedInvoiceDATA.RFID = textBox_RFID.Text;
                else
                    my_SpeedInvoiceDATA.RFID = "";
                // Both lists are emptied so that the loop rebuilds them from scratch on every
                // attempt. InsertToGhabzIdList adds to GhabzIdList for each row with a positive
                // GhabzId.
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();
                my_SpeedInvoiceDATA.GhabzIdList.Clear();
                // fix localgridex
                decimal L_DiscountValue = 0;
                // Setting gridEX1.Row moves the current row, and every GetValue call in the body
                // reads from it. After the loop, the grid's current row is left on the last item
                // row. The upper bound RowCount-1 skips the trailing row.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    SpeedInvoiceItemDATA m_SpeedInvoiceItemDATA = new SpeedInvoiceItemDATA();



                    // A row is rejected when TotalPrice or Price is negative or when Few is zero
                    // or less. '/' is replaced by '.' before each Convert.ToDecimal, because the
                    // grid text can use '/' as its decimal mark; "2/5" becomes 2.5. The row number
                    // in the message is i+1, counting from 1. Returning here saves nothing; the
                    // partly built item list is discarded by the Clear on the next attempt.
                    if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) < 0 || Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0 || Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }



                    // TheAnbar and TheProduct are full records loaded by id for each row.
                    // TheProduct is used below for the Personeli check, for product names in
                    // warnings, for IsSaleWithDiscount, and later for PlaceId and KitchenId in the
                    // kitchen change list.
                    m_SpeedInvoiceItemDATA.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    m_SpeedInvoiceItemDATA.TheAnbar = m_AnbarDA.GetById(m_SpeedInvoiceItemDATA.AnbarId);


                    m_SpeedInvoiceItemDATA.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    m_SpeedInvoiceItemDATA.TheProduct = m_ProductDA.GetById(m_SpeedInvoiceItemDATA.ProductId);


                    // With checkBox_PersoneliFood ticked, every row's product must have Personeli
                    // set. The first row that does not stops the save and names the product.
                    if (checkBox_PersoneliFood.Checked && !m_SpeedInvoiceItemDATA.TheProduct.Personeli)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به اینکه گزینه غذاهای پرسنلی را انتخاب نموده اید \n" + m_SpeedInvoiceItemDATA.TheProduct.ProductName + "\n جزء غذاهای پرسنلی نمی باشد ، لطفا این غذا را حذف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }


                    // ProductCode may be null in the grid and is saved as "". UOMName below has no
                    // such null branch and calls ToString directly.
                    if (gridEX1.GetValue("ProductCode") == null)
                        m_SpeedInvoiceItemDATA.ProductCode = "";
                    else
                        m_SpeedInvoiceItemDATA.ProductCode = gridEX1.GetValue("ProductCode").ToString();

                    // BaseUOMId and UOMId are compared in the stock checks. When they differ, Few
                    // is in a non-base unit and gets converted with the product's factor before it
                    // is compared with stock levels.
                    m_SpeedInvoiceItemDATA.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                    
                    m_SpeedInvoiceItemDATA.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                    m_SpeedInvoiceItemDATA.theUOM.UOMId = m_SpeedInvoiceItemDATA.UOMId;
                    m_SpeedInvoiceItemDATA.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();

                    // FewInUOM is read again into L_FewInUOM further down, where it divides Price
                    // to get a per-base-unit price for the purchase price check.
                    m_SpeedInvoiceItemDATA.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                    m_SpeedInvoiceItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));



    // Convert.ToString on a null cell returns an empty string, so both time fields are never null
    // here.
    m_SpeedInvoiceItemDATA.FirstTime = Convert.ToString(gridEX1.GetValue("FirstTime"));
    m_SpeedInvoiceItemDATA.EndTime = Convert.ToString(gridEX1.GetValue("EndTime"));

    // TotalProduct adds Few across rows whatever their units; rows of 2 and 1.5 give 3.5. The
    // total is printed as Few on the cake driver receipt.
    my_SpeedInvoiceDATA.TotalProduct += m_SpeedInvoiceItemDATA.Few;
                    // Fetches Exist, MinValue and ReorderPoint for this warehouse and product. The
                    // two warnings below compare stock after this row's quantity is deducted. They
                    // only show a message; they never stop the save.
                    Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetMinMaxValue_Exist_ReorderPoint_ByAnbarIdProductId(m_SpeedInvoiceItemDATA.AnbarId, m_SpeedInvoiceItemDATA.ProductId);
                    // The minimum check runs only when MinValue is positive and the type is 'S' or
                    // 'D'. In the base unit the deduction is Few itself; otherwise it is Few times
                    // the Pro_UOM ConvertionFactor. For example, Exist 10, MinValue 5 and Few 2 in
                    // a unit with factor 3 gives 10 - 6 = 4 < 5, so a warning shows. The same Few
                    // in the base unit gives 8, which is not below 5, so no warning.
                    if (m_Product_AnbarDATA.MinValue > 0)
                    {
                        if (mych == 'S' || mych == 'D')
                        {
                            if (m_SpeedInvoiceItemDATA.BaseUOMId == m_SpeedInvoiceItemDATA.UOMId)
                            {
                                if (m_Product_AnbarDATA.Exist - m_SpeedInvoiceItemDATA.Few < m_Product_AnbarDATA.MinValue)
                                {
                                    System.Windows.Forms.MessageBox.Show("کالای " + ((ProductDATA)m_SpeedInvoiceItemDATA.TheProduct).ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            else
                            {
                                Pro_UOMDATA m_ProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(m_SpeedInvoiceItemDATA.ProductId, m_SpeedInvoiceItemDATA.UOMId);
                                if (m_Product_AnbarDATA.Exist - m_SpeedInvoiceItemDATA.Few * (decimal)m_ProUOMDATA.ConvertionFactor < m_Product_AnbarDATA.MinValue)
                                {
                                    System.Windows.Forms.MessageBox.Show("کالای " + ((ProductDATA)m_SpeedInvoiceItemDATA.TheProduct).ProductName + " پس از تائید فروش ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                    }
                    // The reorder check uses <= where the minimum check uses <, so reaching the
                    // reorder point exactly also warns. For example, Exist 10, ReorderPoint 8 and
                    // Few 2 gives 8 <= 8, and the warning shows. The conversion factor is looked
                    // up again in its own Pro_UOM query.
                    if (m_Product_AnbarDATA.ReorderPoint > 0)
                    {
                        if (mych == 'S' || mych == 'D')
                        {
                            if (m_SpeedInvoiceItemDATA.BaseUOMId == m_SpeedInvoiceItemDATA.UOMId)
                            {
                                if (m_Product_AnbarDATA.Exist - m_SpeedInvoiceItemDATA.Few <= m_Product_AnbarDATA.ReorderPoint)
                                {
                                    System.Windows.Forms.MessageBox.Show("کالای " + ((ProductDATA)m_SpeedInvoiceItemDATA.TheProduct).ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            else
                            {
                                Pro_UOMDATA m_ProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(m_SpeedInvoiceItemDATA.ProductId, m_SpeedInvoiceItemDATA.UOMId);
                                if (m_Product_AnbarDATA.Exist - (m_SpeedInvoiceItemDATA.Few * (decimal)m_ProUOMDATA.ConvertionFactor) <= m_Product_AnbarDATA.ReorderPoint)
                                {
                                    System.Windows.Forms.MessageBox.Show("کالای " + ((ProductDATA)m_SpeedInvoiceItemDATA.TheProduct).ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                    }

                    // Formatting with N0 and parsing back rounds to a whole amount. 12345.6
                    // becomes the text "12,346" with the current culture's group separator, and
                    // Convert.ToDecimal reads it back as 12346. SubTotalPrice, DiscountValue and
                    // TotalPrice of each row are rounded this way; Price, Maliat and Avarez are
                    // not.
                    m_SpeedInvoiceItemDATA.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                    m_SpeedInvoiceItemDATA.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                    m_SpeedInvoiceItemDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", m_SpeedInvoiceItemDATA.SubTotalPrice));

                    m_SpeedInvoiceItemDATA.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));

                    m_SpeedInvoiceItemDATA.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                    m_SpeedInvoiceItemDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", m_SpeedInvoiceItemDATA.DiscountValue));

                    // L_DiscountValue sums the rounded row discounts. It is compared with the bon
                    // box once all rows have been read.
                    L_DiscountValue += m_SpeedInvoiceItemDATA.DiscountValue;



                    // Maliat and Avarez are taken as shown in the grid, without rounding. They are
                    // summed into SumMaliat and SumAvarez, which were reset to zero before the
                    // loop.
                    m_SpeedInvoiceItemDATA.Maliat = Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.'));
                    my_SpeedInvoiceDATA.SumMaliat += m_SpeedInvoiceItemDATA.Maliat;
                    m_SpeedInvoiceItemDATA.Avarez = Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.'));
                    my_SpeedInvoiceDATA.SumAvarez += m_SpeedInvoiceItemDATA.Avarez;

                    m_SpeedInvoiceItemDATA.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                    m_SpeedInvoiceItemDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", m_SpeedInvoiceItemDATA.TotalPrice));
                    my_SpeedInvoiceDATA.SubTotalPrice += Convert.ToDecimal(string.Format("{0:N0}", m_SpeedInvoiceItemDATA.TotalPrice));

                    if (gridEX1.GetValue("Description") == null)
                        m_SpeedInvoiceItemDATA.Description = "";
                    else
                        m_SpeedInvoiceItemDATA.Description = Convert.ToString(gridEX1.GetValue("Description"));

                    // The grid column is read under the name "PurcachPrice". This value is the one
                    // compared against the per-unit sale price below.
                    m_SpeedInvoiceItemDATA.PurchasePrice = Convert.ToDecimal(gridEX1.GetValue("PurcachPrice").ToString().Replace('/', '.'));
                    decimal L_FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    // For 'S' invoices, Price divided by FewInUOM gives the price per base unit.
                    // For example, 12000 / 12 = 1000 warns when PurchasePrice is 1100. The check
                    // only warns. A FewInUOM of 0 would make the decimal division throw
                    // DivideByZeroException before the message.
                    if (mych == 'S' && m_SpeedInvoiceItemDATA.Price / L_FewInUOM < m_SpeedInvoiceItemDATA.PurchasePrice)
                    {
                        System.Windows.Forms.MessageBox.Show("قیمت کالای " + " " + m_SpeedInvoiceItemDATA.TheProduct.ProductName + "  از آخرین قیمت خرید کمتر شده است" + "\n" + "توجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                    m_SpeedInvoiceItemDATA.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));



                    m_SpeedInvoiceItemDATA.IsSaleWithDiscount = m_SpeedInvoiceItemDATA.TheProduct.IsSaleWithDiscount;
                    m_SpeedInvoiceItemDATA.OtherKitchen = Convert.ToInt32(gridEX1.GetValue("OtherKitchen"));
                    m_SpeedInvoiceItemDATA.KitchenId = Convert.ToInt32(gridEX1.GetValue("KitchenId"));

                    // A row is added only after all its checks pass. A later failing row still
                    // returns, and the list is then rebuilt from empty on the next attempt.
                    my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(m_SpeedInvoiceItemDATA);


                    // Only positive GhabzId values are collected; 0 means the row has none.
                    long GhabzId = Convert.ToInt64(gridEX1.GetValue("GhabzId"));
                    if (GhabzId > 0)
                        this.InsertToGhabzIdList(GhabzId);
                }

                // These are assigned only by the adjustment blocks below, so they are reset first.
                // An empty box then leaves 0 rather than a value from an earlier attempt.
                my_SpeedInvoiceDATA.TotalCharge = 0;
                my_SpeedInvoiceDATA.TotalDiscount = 0;

                my_SpeedInvoiceDATA.StatusId = type;
                // Up to three adjustment records are rebuilt: service, Afzoodeh and Takhfif. A box
                // is included only when its amount is above zero. SpeedInvoiceId is copied from
                // my_SpeedInvoiceDATA as it stands before Insert or Update.
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Clear();

                // Service
                if (Convert.ToDecimal(numericEditBox_Service.Value) > 0)
                {
                    // AdjustmentId comes from the ForiServiceAdjustmentId setting. BaseValue is
                    // the percent textbox divided by 100, so "10" gives 0.10 and "12/5" gives
                    // 0.125. Service is the first charge, so TotalCharge is assigned here rather
                    // than added to.
                    SpeedInvoiceAdjustmentDATA m_SpeedInvoiceAdjustmentDATA_Service = new SpeedInvoiceAdjustmentDATA();
                    m_SpeedInvoiceAdjustmentDATA_Service.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                    m_SpeedInvoiceAdjustmentDATA_Service.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                    m_SpeedInvoiceAdjustmentDATA_Service.Ispercent = this.ServiceIsByPercent;
                    m_SpeedInvoiceAdjustmentDATA_Service.BaseValue = Convert.ToDecimal(textBox_ServiceDarsad.Text.Replace('/', '.')) / 100;
                    m_SpeedInvoiceAdjustmentDATA_Service.Amount = Convert.ToDecimal(numericEditBox_Service.Value);
                    m_SpeedInvoiceAdjustmentDATA_Service.CommentLine = "";

                    my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(m_SpeedInvoiceAdjustmentDATA_Service);

                    my_SpeedInvoiceDATA.TotalCharge = m_SpeedInvoiceAdjustmentDATA_Service.Amount;
                }
                // Afzoodeh
                if (Convert.ToDecimal(numericEditBox_Afzoodeh.Value) > 0)
                {
                    // Afzoodeh is added on top of any service amount. Service 5000 and Afzoodeh
                    // 2000 give a TotalCharge of 7000. Its BaseValue uses the same percent/100
                    // conversion.
                    SpeedInvoiceAdjustmentDATA m_SpeedInvoiceAdjustmentDATA_Afzoodeh = new SpeedInvoiceAdjustmentDATA();
                    m_SpeedInvoiceAdjustmentDATA_Afzoodeh.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                    m_SpeedInvoiceAdjustmentDATA_Afzoodeh.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                    m_SpeedInvoiceAdjustmentDATA_Afzoodeh.Ispercent = this.AfzoodehIsPercent;
                    m_SpeedInvoiceAdjustmentDATA_Afzoodeh.BaseValue = Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) / 100;
                    m_SpeedInvoiceAdjustmentDATA_Afzoodeh.Amount = Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    m_SpeedInvoiceAdjustmentDATA_Afzoodeh.CommentLine = "";

                    my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(m_SpeedInvoiceAdjustmentDATA_Afzoodeh);

                    my_SpeedInvoiceDATA.TotalCharge += m_SpeedInvoiceAdjustmentDATA_Afzoodeh.Amount;
                }
                // Takhfif
                if (Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
                {
                    // Takhfif is the only source of TotalDiscount. Its BaseValue is
                    // textBox_DiscountDarsad divided by 100, read with the same '/' conversion.
                    SpeedInvoiceAdjustmentDATA m_SpeedInvoiceAdjustmentDATA_Takhfif = new SpeedInvoiceAdjustmentDATA();
                    m_SpeedInvoiceAdjustmentDATA_Takhfif.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                    m_SpeedInvoiceAdjustmentDATA_Takhfif.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                    m_SpeedInvoiceAdjustmentDATA_Takhfif.Ispercent = this.DiscountIsByPercent;
                    m_SpeedInvoiceAdjustmentDATA_Takhfif.BaseValue = Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) / 100;
                    m_SpeedInvoiceAdjustmentDATA_Takhfif.Amount = Convert.ToDecimal(numericEditBox_Discount.Value);
                    m_SpeedInvoiceAdjustmentDATA_Takhfif.CommentLine = "";

                    my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(m_SpeedInvoiceAdjustmentDATA_Takhfif);

                    my_SpeedInvoiceDATA.TotalDiscount = m_SpeedInvoiceAdjustmentDATA_Takhfif.Amount;
                }

                // GerdShodeh is added to the total as entered, so it may move the total either way
                // if the box allows negatives.
                my_SpeedInvoiceDATA.GerdShodeh = Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                // The grand total is SubTotalPrice + TotalCharge - TotalDiscount + GerdShodeh. For
                // example, 100000 + 7000 - 3000 + (-500) = 103500. That figure is then sent to the
                // customer display and checked against the payment boxes below.
                my_SpeedInvoiceDATA.TotalPrice = my_SpeedInvoiceDATA.SubTotalPrice + my_SpeedInvoiceDATA.TotalCharge - my_SpeedInvoiceDATA.TotalDiscount + my_SpeedInvoiceDATA.GerdShodeh;
                this.WriteTotalToCustomerDisplay(this.my_SpeedInvoiceDATA.TotalPrice);

                // numericEditBox_Bon fills either Bon or BonBes, depending on checkBox_UseBon. The
                // field that is not chosen is not assigned here and keeps its earlier value.
                my_SpeedInvoiceDATA.FNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
                my_SpeedInvoiceDATA.FNesieh = Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
                if (!checkBox_UseBon.Checked)
                    my_SpeedInvoiceDATA.Bon = Convert.ToDecimal(numericEditBox_Bon.Value);
                else
                    my_SpeedInvoiceDATA.BonBes = Convert.ToDecimal(numericEditBox_Bon.Value);

                // SarfaslIdForBon is looked up only when either bon field is positive.
                if (my_SpeedInvoiceDATA.Bon > 0 || my_SpeedInvoiceDATA.BonBes>0)
                    my_SpeedInvoiceDATA.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");



                // A card amount is stored only when a bank is selected. Without one, Fcart and the
                // bank id are both 0 even if numericEditBox_Pos holds an amount. That amount then
                // no longer counts toward the payment sum.
                if (comboBox_CartBank.SelectedValue != null)
                {
                    my_SpeedInvoiceDATA.Fcart = Convert.ToDecimal(numericEditBox_Pos.Value);
                    my_SpeedInvoiceDATA.BankAccountIdForCart = Convert.ToInt32(comboBox_CartBank.SelectedValue);
                }
                else
                {
                    my_SpeedInvoiceDATA.Fcart = 0;
                    my_SpeedInvoiceDATA.BankAccountIdForCart = 0;
                }


                decimal jam = 0;

                // The payment sum is FNaghd + FNesieh + Fcart. BonBes is added only for invoices
                // that are not _IsBargashti, and Bon is never part of the sum.
                if (_IsBargashti)
                {
                    jam = my_SpeedInvoiceDATA.FNaghd + my_SpeedInvoiceDATA.FNesieh + my_SpeedInvoiceDATA.Fcart;
                }
                else
                {
                    jam = my_SpeedInvoiceDATA.FNaghd + my_SpeedInvoiceDATA.FNesieh + my_SpeedInvoiceDATA.Fcart + my_SpeedInvoiceDATA.BonBes;
                }

                // The comparison is exact decimal equality. For example, a total of 103500 paid as
                // FNaghd 50000 and Fcart 53500 passes, while Fcart 53000 stops the save. Nothing
                // has been written at this point, and the form is not cleared.
                if (my_SpeedInvoiceDATA.TotalPrice != jam)
                {
                    MsgBox.ShowMessage(0, "جمع مبالغ نقد ، نسیه و کارت با مبلغ کل برابر نمی باشد " + "\n" + "لطفا بررسی فرمایید" + "\n" + "به دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }



                // For 'S' invoices with PrintBonPaperInFori set, "bon" in the kit string after its
                // first character (case ignored) and checkBox_UseBon unticked, the summed row
                // discounts must equal the bon box. For example, row discounts of 2000 and 3000
                // need a bon of 5000. When the row discount total is 0, this check is skipped.
                if (mych == 'S' && PrintBonPaperInFori && SplashForm._Kit.ToLower().IndexOf("bon") > 0 && !checkBox_UseBon.Checked)
                    if (L_DiscountValue > 0 && L_DiscountValue != Convert.ToDecimal(this.numericEditBox_Bon.Value))
                    {
                        MsgBox.ShowMessage(0, "جمع تخفیفات سطری با مبلغ بُن ، برابر نمی باشد " + "\n" + "لطفا بررسی فرمایید" + "\n" + "به دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
            }
            #endregion Check Together
            // This runs even when the grid block above was skipped.
            my_SpeedInvoiceDATA.Personeli = checkBox_PersoneliFood.Checked;
            int Id = 0;
            // Stays an empty SpeedInvoiceDATA in NewMode. In edit mode it is replaced by the
            // stored invoice, which the kitchen change list compares against the new items.
            SpeedInvoiceDATA m_SpeedInvoiceDATA_OldData = new SpeedInvoiceDATA();
            #region NewMode
            // In NewMode the current user is stamped on the invoice. The Id returned by Insert is
            // written back into SpeedInvoiceId, and the later printing calls use that Id.
            if (NewMode)
            {
                my_SpeedInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;

                if (this._IsBargashti)
                    my_SpeedInvoiceDATA.InvoiceType = 'W';

                // The else branch does the same as the guard at the top: clear and return without
                // inserting.
                if (!this._FaktorSabtShod)
                {
                    Id = m_SpeedInvoiceDA.Insert(my_SpeedInvoiceDATA);
                    my_SpeedInvoiceDATA.SpeedInvoiceId = Id;
                    // checkBox_UseBon is unticked right after the save and before printing. The
                    // bon-paper condition in the print block therefore always sees it unticked.
                    this.checkBox_UseBon.Checked = false;

                    if (mych == 'S' && SplashForm._Kit.ToLower().IndexOf("bon") > 0)
                    {
                        this.button_EnteghlVajhBon.Visible = true;
                        this.button_EnteghlVajhBon.Enabled = true;
                    }
                    // _CurrentSpeedInvoiceIdForTopButtons keeps the new Id. _FaktorSabtShod marks
                    // the save as done, so the next call to this method only clears the form.
                    this._CurrentSpeedInvoiceIdForTopButtons = Id;
                    this._FaktorSabtShod = true;

                    #region RFID
                    // The RFID charge records are written only after a successful Insert, and only
                    // in NewMode, because they need the new Id. The edit path below never writes
                    // them.
                    if (SplashForm._Kit.IndexOf("RFID") > 0)
                    {
                        RFIDSharjDA m_RFIDSharjDA = new RFIDSharjDA();
                        // A positive SharjRFID on the invoice creates a charge record carrying the
                        // invoice's date, time, total and the two expiry settings. Both settings
                        // are read as integers through GetIdByName. The Insert result decides
                        // between the SMS step and a failure message.
                        if (my_SpeedInvoiceDATA.SharjRFID > 0)
                        {
                            int L_ExpireDayAfterSharjDate = m_SoftwareSettingDA.GetIdByName("ExpireDayAfterSharjDate");
                            int L_RememberSharjRFIDInDay = m_SoftwareSettingDA.GetIdByName("RememberSharjRFIDInDay");
                            RFIDSharjDATA m_RFIDSharjDATA = new RFIDSharjDATA();
                            m_RFIDSharjDATA.CustomerId = my_SpeedInvoiceDATA.CustomerId;
                            m_RFIDSharjDATA.RFID = my_SpeedInvoiceDATA.RFID;
                            m_RFIDSharjDATA.SharjDate = my_SpeedInvoiceDATA.StartDate;
                            m_RFIDSharjDATA.SharjTime = my_SpeedInvoiceDATA.StartTime;
                            m_RFIDSharjDATA.TotalKharid = my_SpeedInvoiceDATA.TotalPrice;
                            m_RFIDSharjDATA.SharjValue = my_SpeedInvoiceDATA.SharjRFID;
                            m_RFIDSharjDATA.Comment = "افزایش شارژ";
                            m_RFIDSharjDATA.UserId = my_SpeedInvoiceDATA.UserId;
                            m_RFIDSharjDATA.SpeedInvoiceId = Id;
                            m_RFIDSharjDATA.ExpireDayAfterSharjDate = L_ExpireDayAfterSharjDate;
                            m_RFIDSharjDATA.RememberSharjRFIDInDay = L_RememberSharjRFIDInDay;
                            long RFIDSharjId = m_RFIDSharjDA.Insert(m_RFIDSharjDATA);
                            if (RFIDSharjId > 0)
                            {
                                //اگر شماره موبایل مشتری را وارد نکردیم
                                #region ارسال پیامک شارژ کارت برای آن مشتری خاص
                                string L_Message;
                                // An empty OfficeMobile shows a message whether or not SMS sending
                                // is enabled. When a number is present, the SendSMSAfterSharjRFID
                                // setting decides whether any SMS is sent.
                                if (my_SpeedInvoiceDATA.theCustomer.OfficeMobile.Trim() != "")
                                {
                                    bool L_SendMessageAfterSharjRFID = m_SoftwareSettingDA.GetBoolByName("SendSMSAfterSharjRFID");
                                    if (L_SendMessageAfterSharjRFID)
                                    {
                                        // The SMS text is built from the customer name, the charge
                                        // amount formatted by FixedMyNumber and RFIDSharjId as the
                                        // tracking number. The day count is included only when
                                        // L_ExpireDayAfterSharjDate is above 0. The date is the
                                        // current date converted to Shamsi.
                                        L_Message = my_SpeedInvoiceDATA.theCustomer.FullName + " ضمن تشکر از خرید شما مبلغ " + m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.SharjRFID.ToString()) + " ریال بابت خرید امروز به حسابتان شارژ شد ";
                                        L_Message += "\n شماره پیگیری=" + RFIDSharjId.ToString() + " ";
                                        if (L_ExpireDayAfterSharjDate > 0)
                                        {
                                            L_Message += "\nو " + L_ExpireDayAfterSharjDate.ToString() + " روز فرصت دارید تا از آن استفاده نمایید ";
                                        }
                                        L_Message += "\nمورخه : " + m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        SendSMSToOneCustomerFromSpeed(my_SpeedInvoiceDATA.theCustomer, L_Message, true);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\nشماره موبایل مشتری " + my_SpeedInvoiceDATA.theCustomer.FullName + " ثبت نشده است ", "اشکال در ارسال پیامک", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                                #endregion
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("شارژ مشتری ثبت نشد");
                            }
                        }
                        // When the "get RFID charge" box is ticked and there is a credit amount, a
                        // second charge record is written. Its value is the negative of the
                        // credit box.
                        if (checkBox_GetRFIDSharj.Checked && Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                        {
                            // This record runs independently of the SharjRFID record above. It
                            // leaves ExpireDayAfterSharjDate and RememberSharjRFIDInDay at the
                            // defaults of a new RFIDSharjDATA. Its Insert result is not examined
                            // and no SMS follows. For example, numericEditBox_Nesiyeh at 20000
                            // stores a SharjValue of -20000.
                            RFIDSharjDATA m_RFIDSharjDATA = new RFIDSharjDATA();
                            m_RFIDSharjDATA.CustomerId = my_SpeedInvoiceDATA.CustomerId;
                            m_RFIDSharjDATA.RFID = my_SpeedInvoiceDATA.RFID;
                            m_RFIDSharjDATA.SharjDate = my_SpeedInvoiceDATA.StartDate;
                            m_RFIDSharjDATA.SharjTime = my_SpeedInvoiceDATA.StartTime;
                            m_RFIDSharjDATA.TotalKharid = my_SpeedInvoiceDATA.TotalPrice;
                            m_RFIDSharjDATA.SharjValue = -1 * Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
                            m_RFIDSharjDATA.Comment = "";
                            m_RFIDSharjDATA.UserId = my_SpeedInvoiceDATA.UserId;
                            m_RFIDSharjDATA.SpeedInvoiceId = Id;
                            m_RFIDSharjDA.Insert(m_RFIDSharjDATA);
                        }
                    }

                }
                else
                {
                    this.ClearAfter_FaktorSabtShod();
                    return;
                }

                // After a saved _IsBargashti invoice, the form is switched back to a normal quick
                // sale: the flag is cleared, hidden controls are shown again and the title text is
                // reset. The temporary-save button stays visible only for supervisors or users
                // with MovaghatSpeedInvoice.
                if (Id > 0 && this._IsBargashti)
                {
                    this._IsBargashti = false;
                    this.checkBox_PersoneliFood.Visible = true;
                    this.checkBox_BiroonBar.Visible = true;
                    this.checkBox_Peik.Visible = true;
                    this.checkBox_Peik.Checked = false;
                    this.button_ZakhirehFori.Visible = true;
                    this.button_ZakhirehFori.Enabled = true;
                    this.button_ZakhirehMovaghat.Text = "ذخیره موقت";

                    if (!HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.MovaghatSpeedInvoice)
                    {
                        this.button_ZakhirehMovaghat.Visible = false;
                        this.button_ZakhirehMovaghat.Enabled = false;
                    }

                    this.button_EnteghlVajhPos.Visible = true;

                    this.label8.Visible = true;
                    this.label26.Visible = true;
                    this.numericEditBox_Pos.Visible = true;
                    this.label10.Visible = true;
                    this.comboBox_CartBank.Visible = true;

                    this.Text = "فاکتور فروش فوری";
                    this.toolStripLabel2.Text = "فاکتور فروش فوری";
                }
                #endregion
            }
            #endregion NewMode
            #region EditMode
            else
            {
                // When the SabtForiByPcUser setting is on, editing reassigns the invoice to the
                // current user. Otherwise the UserId already in my_SpeedInvoiceDATA is kept.
                bool SabtForiByPcUser = m_SoftwareSettingDA.GetBoolByName("SabtForiByPcUser");
                if (SabtForiByPcUser)
                {
                    my_SpeedInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
                }

                // The stored invoice must be loaded before Update overwrites it. Loading it
                // afterwards would make the kitchen change list compare the new items with
                // themselves and find no changes.
                Id = my_SpeedInvoiceDATA.SpeedInvoiceId;
                m_SpeedInvoiceDATA_OldData = m_SpeedInvoiceDA.GetById(Id);

                //check Editable
                int EditableByGhabz = 0;

                if (this._IsBargashti)
                    my_SpeedInvoiceDATA.InvoiceType = 'W';

                if (!this._FaktorSabtShod)
                {
                    // Update reports through EditableByGhabz: -1 shows the deleted-by-another-user
                    // message, and any other nonzero value shows the changed-by-another-user
                    // message. Those messages come after _FaktorSabtShod is already set, and the
                    // method goes on to print regardless.
                    m_SpeedInvoiceDA.Update(my_SpeedInvoiceDATA, out EditableByGhabz);
                    this._FaktorSabtShod = true;
                    this.checkBox_UseBon.Checked = false;

                    if (mych == 'S' && SplashForm._Kit.ToLower().IndexOf("bon") > 0)
                    {
                        this.button_EnteghlVajhBon.Visible = true;
                        this.button_EnteghlVajhBon.Enabled = true;
                    }
                }
                else
                {
                    this.ClearAfter_FaktorSabtShod();
                    return;
                }


                if (EditableByGhabz == -1)
                {
                    System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else
                    if (EditableByGhabz != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                // Same return to normal quick-sale mode as after an insert, but without a check on
                // Id.
                if(this._IsBargashti)
                {
                    this._IsBargashti = false;
                    this.checkBox_PersoneliFood.Visible = true;
                    this.checkBox_BiroonBar.Visible = true;
                    this.checkBox_Peik.Visible = true;
                    this.checkBox_Peik.Checked = false;
                    this.button_ZakhirehFori.Visible = true;
                    this.button_ZakhirehFori.Enabled = true;
                    this.button_ZakhirehMovaghat.Text = "ذخیره موقت";

                    if(!HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.MovaghatSpeedInvoice)
                    {
                        this.button_ZakhirehMovaghat.Visible = false;
                        this.button_ZakhirehMovaghat.Enabled = false;
                    }

                    this.button_EnteghlVajhPos.Visible = true;

                    this.label8.Visible = true;
                    this.label26.Visible = true;
                    this.numericEditBox_Pos.Visible = true;
                    this.label10.Visible = true;
                    this.comboBox_CartBank.Visible = true;

                    this.Text = "فاکتور فروش فوری";
                    this.toolStripLabel2.Text = "فاکتور فروش فوری";
                }
                
            }
            #endregion
            // The customer display is written again after the save, so it also shows the total
            // when the grid block was skipped.
            this.WriteTotalToCustomerDisplay(this.my_SpeedInvoiceDATA.TotalPrice);

            #region Print
            
            // Customer printing, receipts and kitchen printing after a type 1 save. m_SetupNetDA
            // is created on first use and then reused.
            if (type == 1)
            {
                if (this.m_SetupNetDA == null) this.m_SetupNetDA = new SetupNetDA();
                if (mych == 'S')
                {
                    #region EachRow
                    // Per-PC settings are keyed by the trimmed, lower-case host name, so each
                    // machine can configure its own printing. With PrintEachRowOfInvoice on, one
                    // slip is printed per unit of each item on the SpeedInvoiceSarbarg1 printer.
                    // Few is cast to int, so 2.7 prints 2 slips and 0.5 prints none.
                    bool L_PrintEachRowOfInvoice = this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice");
                    if (L_PrintEachRowOfInvoice)
                    {
                        string PrinterName_Sarbarg1 = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                        string DateForPrint = m_CommonDA.MiladiToShamsi(my_SpeedInvoiceDATA.StartDate);
                        string TimeForPrint = my_SpeedInvoiceDATA.StartTime;
                        for (int iii = 0; iii < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; iii++)
                        {
                            int SpeedInvoiceIdForPrint = my_SpeedInvoiceDATA.SpeedInvoiceId;
                            string ProductNameForPrint = my_SpeedInvoiceDATA.theSpeedInvoiceItem[iii].TheProduct.ProductName;
                            decimal PriceForPrint = my_SpeedInvoiceDATA.theSpeedInvoiceItem[iii].Price;
                            for (int i = 0; i < (int)my_SpeedInvoiceDATA.theSpeedInvoiceItem[iii].Few; i++)
                            {
                                this.PrintEachRowOfInvoiceSeparate(PrinterName_Sarbarg1, SpeedInvoiceIdForPrint, DateForPrint, TimeForPrint, ProductNameForPrint, PriceForPrint);
                            }
                        }
                    }
                    #endregion EachRow
                    // FewOfSpeedInvoicePrint is a per-user setting. The loop counts copies from 1
                    // and passes the copy number i to each print call. TypeOfPrintFori is read
                    // again on every copy, so a change made while the prompt is open takes effect
                    // on the next copy.
                    if (!_NoPrintJustSabteFish)
                    {
                        int FewForPrint = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint");
                        for (int i = 1; i <= FewForPrint; i++)
                        {
                            int L_TypeOfPrintFori = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori");
                            //1=txt
                            //2=cristal
                            //3=بپرس
                            switch (L_TypeOfPrintFori)
                            {
                                // Besides the customer print, this case also prints the open
                                // receipts, the fish slip and the cake driver receipt. All of
                                // these sit inside the copy loop, so with two copies configured
                                // each of them prints twice.
                                case 1:
                                    {
                                    this.SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, i, true);

                                    // L_FewPrintGhabz only switches receipt printing on or off;
                                    // the number of receipts printed is the number of ids
                                    // FindGhabList returns. The filter passed in limits them to
                                    // unconfirmed (TaeedShodeh = 0) receipts of the invoice's
                                    // user. Each receipt is loaded with a new GhabzDA before
                                    // PrintGhabz.
                                    int L_FewPrintGhabz = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintGhabz");
                                    if (L_FewPrintGhabz > 0)
                                    {
                                        SpeedInvoice_GhabzDA m_SpeedInvoice_GhabzDA = new SpeedInvoice_GhabzDA();
                                        IList<long> L_GhabzIdList = m_SpeedInvoice_GhabzDA.FindGhabList(Id, " AND ( TaeedShodeh = 0 ) AND ( UserId=" + my_SpeedInvoiceDATA.UserId + ")");
                                        for (int j = 0; j < L_GhabzIdList.Count; j++)
                                        {
                                            GhabzDA m_GhabzDA = new GhabzDA();
                                            GhabzDATA m_GhabzDATA = m_GhabzDA.GetById(L_GhabzIdList[j]);
                                            PrintGhabz(m_GhabzDATA, Id);
                                        }
                                    }

                                    bool L_ForFishPrinting = this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
                                    if (L_ForFishPrinting)
                                    {
                                        this.Print_ForFishPrinting(my_SpeedInvoiceDATA);
                                    }
                                    // The cake driver receipt needs _TahvilCake, a loaded
                                    // my_SefareshCake, and a courier both ticked and selected.
                                    // ProductCode is read from item index 0, so the order must
                                    // have at least one item.
                                    if (_TahvilCake && this.my_SefareshCake != null)
                                    {
                                        if (this.checkBox_Peik.Checked && this.comboBox_Peik.SelectedValue!=null)
                                        {                                            
                                            Telbelor.WinUI.Forms.DataSet.SefareshCakeTahvilToDriver_DataSet L_DataSet = new Telbelor.WinUI.Forms.DataSet.SefareshCakeTahvilToDriver_DataSet();
                                            DataRow L_DataRow = L_DataSet.Tables["SefareshCakeTahvilToDriverDT"].NewRow();
                                            L_DataRow["SefareshCakeId"] = my_SefareshCake.SefareshCakeId;
                                            L_DataRow["SefareshCakeNumber"] = my_SefareshCake.SefareshCakeNumber;
                                            L_DataRow["SefareshDate"] = my_SefareshCake.SefareshDate;
                                            L_DataRow["SefareshTime"] = my_SefareshCake.SefareshTime;
                                            L_DataRow["TahvilDate"] = my_SefareshCake.TahvilDate;
                                            L_DataRow["TahvilTime"] = my_SefareshCake.TahvilTime;
                                            L_DataRow["ProductCode"] = my_SefareshCake.TheSefareshCakeItem[0].ProductCode;
                                            L_DataRow["SefareshDahandehName"] = my_SefareshCake.SefareshDahandehName;
                                            L_DataRow["SefareshDahandehTel"] = my_SefareshCake.SefareshDahandehTel;
                                            L_DataRow["TahivilGirandehName"] = my_SefareshCake.TahivilGirandehName;
                                            L_DataRow["TahivilGirandehTel"] = my_SefareshCake.TahivilGirandehTel;
                                            L_DataRow["Few"] = my_SpeedInvoiceDATA.TotalProduct;
                                            // The service amount is treated as Kerayeh and taken
                                            // out of the printed total, and the balance subtracts
                                            // both deposits from the full total. For example, a
                                            // total of 500000, service 30000 and deposits 200000 +
                                            // 100000 give TotalPrice 470000, Kerayeh 30000,
                                            // PishPardakht 300000 and Mandeh 200000.
                                            L_DataRow["TotalPrice"] = my_SpeedInvoiceDATA.TotalPrice-Convert.ToDecimal(this.numericEditBox_Service.Value);
                                            L_DataRow["PishPardakht"] = (my_SefareshCake.BeyanehNaghd + my_SefareshCake.BeyanehCart);
                                            L_DataRow["Kerayeh"] = Convert.ToDecimal(this.numericEditBox_Service.Value);
                                            L_DataRow["Mandeh"] = my_SpeedInvoiceDATA.TotalPrice - (my_SefareshCake.BeyanehNaghd + my_SefareshCake.BeyanehCart);
                                            L_DataRow["UserName"] = HomePage.CurrentUser_Data.UserName;
                                            L_DataRow["TahvilAddress"] = my_SefareshCake.TahvilAddress;
                                            L_DataRow["DriverName"] = this.comboBox_Peik.Text;
                                            L_DataSet.Tables["SefareshCakeTahvilToDriverDT"].Rows.Add(L_DataRow);
                                            // The driver receipt prints only when the user answers
                                            // yes. Answering no discards the built dataset.
                                            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا رسید راننده چاپ گردد ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                            {
                                                this.SefareshCakeTahvilToDriverPrint(L_DataSet);
                                            }
                                        }
                                    }
                                    break;
                                    }
                                case 2:
                                    this.SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, i, false);
                                    break;
                                // Asking on each copy opens QuestionFori_RasmiPrintForm and reads
                                // its static _TypeOfPrint after the dialog closes. Choice 1
                                // repeats the receipt and fish-slip steps but not the cake
                                // receipt. Closing the dialog without OK prints nothing for that
                                // copy.
                                case 3:
                                    QuestionFori_RasmiPrintForm L_QuestionFori_RasmiPrintForm = new QuestionFori_RasmiPrintForm();
                                    if (L_QuestionFori_RasmiPrintForm.ShowDialog() == DialogResult.OK)
                                    {
                                        switch (QuestionFori_RasmiPrintForm._TypeOfPrint)
                                        {
                                            case 1:
                                                this.SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, i, true);

                                                int L_FewPrintGhabz = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintGhabz");
                                                if (L_FewPrintGhabz > 0)
                                                {
                                                    SpeedInvoice_GhabzDA m_SpeedInvoice_GhabzDA = new SpeedInvoice_GhabzDA();
                                                    IList<long> L_GhabzIdList = m_SpeedInvoice_GhabzDA.FindGhabList(Id, " AND ( TaeedShodeh = 0 ) AND ( UserId=" + my_SpeedInvoiceDATA.UserId + ")");
                                                    for (int j = 0; j < L_GhabzIdList.Count; j++)
                                                    {
                                                        GhabzDA m_GhabzDA = new GhabzDA();
                                                        GhabzDATA m_GhabzDATA = m_GhabzDA.GetById(L_GhabzIdList[j]);
                                                        PrintGhabz(m_GhabzDATA, Id);
                                                    }
                                                }

                                                bool L_ForFishPrinting = this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
                                                if (L_ForFishPrinting)
                                                {
                                                    this.Print_ForFishPrinting(my_SpeedInvoiceDATA);
                                                }
                                                break;
                                            case 2:
                                                this.SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, i, false);
                                                break;
                                            default:
                                                this.SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, i, true);
                                                break;
                                        }

                                    }
                                    break;
                                // Any unrecognised TypeOfPrintFori value prints like case 1 but
                                // without the receipt, fish-slip and cake extras.
                                default:
                                    this.SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, i, true);
                                    break;
                            }

                            
                        }



                    }
                    else//فقط فيش چاپ ميگردد
                    {
                        // With _NoPrintJustSabteFish set, the customer copies are skipped and only
                        // the fish slip can print, if the ForFishPrinting setting is on for this
                        // PC.
                        bool L_ForFishPrinting = this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
                        if (L_ForFishPrinting)
                        {
                            this.Print_ForFishPrinting(my_SpeedInvoiceDATA);
                            
                        }
                    }

                    // The bon paper needs a positive Bon, which was filled only when
                    // checkBox_UseBon was unticked during the grid build. The checkbox itself was
                    // already unticked by the save step.
                    if (mych == 'S' && PrintBonPaperInFori && SplashForm._Kit.ToLower().IndexOf("bon") > 0 && !this.checkBox_UseBon.Checked && my_SpeedInvoiceDATA.Bon > 0)
                        this.PrintBonPaper(my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StartDate, my_SpeedInvoiceDATA.Bon, my_SpeedInvoiceDATA.theUser.UserName);
                }
                else
                {

                    // For types other than 'S', the copy count comes from the per-PC
                    // FewPrintCustomer setting instead of the per-user one. The loop counts from
                    // 0, and printing goes through RestSpeedInvoicePrintForCustomer using the
                    // saved Id rather than the in-memory invoice.
                    if (!_NoPrintJustSabteFish)
                    {
                        int FewForPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");//مشتریان
                        for (int i = 0; i < FewForPrint; i++)
                        {
                            int L_TypeOfPrintFori = this.m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori");
                            //1=txt
                            //2=cristal
                            //3=بپرس
                            switch (L_TypeOfPrintFori)
                            {
                                case 1:
                                    RestSpeedInvoicePrintForCustomer(Id, true);
                                    break;
                                case 2:
                                    RestSpeedInvoicePrintForCustomer(Id, false);
                                    break;
                                case 3:
                                    QuestionFori_RasmiPrintForm L_QuestionFori_RasmiPrintForm = new QuestionFori_RasmiPrintForm();
                                    if (L_QuestionFori_RasmiPrintForm.ShowDialog() == DialogResult.OK)
                                    {
                                        switch (QuestionFori_RasmiPrintForm._TypeOfPrint)
                                        {
                                            case 1:
                                                RestSpeedInvoicePrintForCustomer(Id, true);
                                                break;
                                            case 2:
                                                RestSpeedInvoicePrintForCustomer(Id, false);
                                                break;
                                            default:
                                                RestSpeedInvoicePrintForCustomer(Id, true);
                                                break;
                                        }

                                    }
                                    break;
                                default:
                                    RestSpeedInvoicePrintForCustomer(Id, true);
                                    break;
                            }
                           
                        }
                    }

                    // Kitchen printing after a save needs PrintAfterF11 on for this PC and
                    // _NoKitchenPrint unset. A new invoice prints in full. An edited one asks
                    // whether to send only the changes.
                    bool L_PrintAfterF11 = this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAfterF11");
                    if (L_PrintAfterF11 && !_NoKitchenPrint)
                    {
                        if (NewMode)
                        {
                            RestSpeedInvoicePrintForKitchen(Id);
                        }
                        else
                        {
                            if (MsgBox.ShowMessage(0, "آیا فقط تغییر یافته ها ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            {
                                #region Tefkik
                                // Old and new items are matched on the pair of ProductId and
                                // Description, taking the first match only. An old item with no
                                // match is listed as removed with its old Few. A match with a
                                // higher or lower Few is listed with the difference as a positive
                                // number. An equal Few produces no row. For example, an old
                                // "kabab" of 2 becomes 3 and gives one added row with Few 1.
                                KitchenEdited_DataSet m_KitchenEdited_DataSet = new KitchenEdited_DataSet();
                                for (int i = 0; i < m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem.Count; i++)
                                {
                                    bool mojudKonar = true;
                                    decimal FewEdit = 0;
                                    for (int j = 0; j < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; j++)
                                    {
                                        // Changing only the Description breaks the match. The old
                                        // line then appears as removed and the new line as added.
                                        // When the new invoice has two lines with the same pair,
                                        // only the first is compared here.
                                        if (m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].ProductId == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].ProductId
                                            && m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Description == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Description)
                                        {
                                            mojudKonar = false;
                                            FewEdit = my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Few - m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Few;
                                            break;
                                        }
                                    }
                                    if (mojudKonar)
                                    {
                                        DataRow m_DataRow = m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].NewRow();
                                        m_DataRow["TitleId"] = 1;
                                        m_DataRow["TitleName"] = "حذف شده ها";
                                        m_DataRow["ProductId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].ProductId;
                                        m_DataRow["ProductName"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                        m_DataRow["Few"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Few;
                                        m_DataRow["ItemDescription"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Description;
                                        m_DataRow["Description"] = m_SpeedInvoiceDATA_OldData.Description;
                                        m_DataRow["LocationName"] = m_SpeedInvoiceDATA_OldData.TheLocation.LocationName;
                                        m_DataRow["FewGuest"] = m_SpeedInvoiceDATA_OldData.FewGuest;
                                        m_DataRow["SpeedInvoiceId"] = m_SpeedInvoiceDATA_OldData.SpeedInvoiceId;
                                        m_DataRow["StartDate"] = m_SpeedInvoiceDATA_OldData.StartDate;
                                        m_DataRow["StartTime"] = m_SpeedInvoiceDATA_OldData.StartTime;

                                        m_DataRow["CustomerName"] = m_SpeedInvoiceDATA_OldData.theCustomer.FirstName + " " + m_SpeedInvoiceDATA_OldData.theCustomer.LastName;
                                        m_DataRow["UserName"] = m_SpeedInvoiceDATA_OldData.theUser.UserName;
                                        m_DataRow["DeskNumber"] = m_SpeedInvoiceDATA_OldData.DeskNumber;
                                        m_DataRow["PlaceId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                        m_DataRow["Outer_Order"] = m_SpeedInvoiceDATA_OldData.Outer_Order;
                                        m_DataRow["KitchenId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                        m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Add(m_DataRow);
                                    }
                                    else
                                        if (FewEdit > 0)
                                        {
                                            DataRow m_DataRow = m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].NewRow();
                                            m_DataRow["TitleId"] = 2;
                                            m_DataRow["TitleName"] = "اضافه شده ها";
                                            m_DataRow["ProductId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].ProductId;
                                            m_DataRow["ProductName"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                            m_DataRow["Few"] = FewEdit;
                                            m_DataRow["ItemDescription"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Description;
                                            m_DataRow["Description"] = m_SpeedInvoiceDATA_OldData.Description;
                                            m_DataRow["LocationName"] = m_SpeedInvoiceDATA_OldData.TheLocation.LocationName;
                                            m_DataRow["FewGuest"] = m_SpeedInvoiceDATA_OldData.FewGuest;
                                            m_DataRow["SpeedInvoiceId"] = m_SpeedInvoiceDATA_OldData.SpeedInvoiceId;
                                            m_DataRow["StartDate"] = m_SpeedInvoiceDATA_OldData.StartDate;
                                            m_DataRow["StartTime"] = m_SpeedInvoiceDATA_OldData.StartTime;

                                            m_DataRow["CustomerName"] = m_SpeedInvoiceDATA_OldData.theCustomer.FirstName + " " + m_SpeedInvoiceDATA_OldData.theCustomer.LastName;
                                            m_DataRow["UserName"] = m_SpeedInvoiceDATA_OldData.theUser.UserName;
                                            m_DataRow["DeskNumber"] = m_SpeedInvoiceDATA_OldData.DeskNumber;
                                            m_DataRow["PlaceId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                            m_DataRow["Outer_Order"] = m_SpeedInvoiceDATA_OldData.Outer_Order;
                                            m_DataRow["KitchenId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                            m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Add(m_DataRow);
                                        }
                                        else
                                            if (FewEdit < 0)
                                            {
                                                DataRow m_DataRow = m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].NewRow();
                                                m_DataRow["TitleId"] = 3;
                                                m_DataRow["TitleName"] = "کم شده ها";
                                                m_DataRow["ProductId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].ProductId;
                                                m_DataRow["ProductName"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                                m_DataRow["Few"] = Math.Abs(FewEdit);
                                                m_DataRow["ItemDescription"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Description;
                                                m_DataRow["Description"] = m_SpeedInvoiceDATA_OldData.Description;
                                                m_DataRow["LocationName"] = m_SpeedInvoiceDATA_OldData.TheLocation.LocationName;
                                                m_DataRow["FewGuest"] = m_SpeedInvoiceDATA_OldData.FewGuest;
                                                m_DataRow["SpeedInvoiceId"] = m_SpeedInvoiceDATA_OldData.SpeedInvoiceId;
                                                m_DataRow["StartDate"] = m_SpeedInvoiceDATA_OldData.StartDate;
                                                m_DataRow["StartTime"] = m_SpeedInvoiceDATA_OldData.StartTime;

                                                m_DataRow["CustomerName"] = m_SpeedInvoiceDATA_OldData.theCustomer.FirstName + " " + m_SpeedInvoiceDATA_OldData.theCustomer.LastName;
                                                m_DataRow["UserName"] = m_SpeedInvoiceDATA_OldData.theUser.UserName;
                                                m_DataRow["DeskNumber"] = m_SpeedInvoiceDATA_OldData.DeskNumber;
                                                m_DataRow["PlaceId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                                m_DataRow["Outer_Order"] = m_SpeedInvoiceDATA_OldData.Outer_Order;
                                                m_DataRow["KitchenId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                                m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Add(m_DataRow);
                                            }
                                }
                                // Second pass: new items with no matching old item are listed as
                                // added with their full Few. Unlike the first pass, these rows
                                // take the header fields (description, location, customer, user,
                                // desk) from the new invoice, not from the stored one.
                                for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                                {
                                    bool mojudKonar = true;
                                    for (int j = 0; j < m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem.Count; j++)
                                    {
                                        if (my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId == m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[j].ProductId
                                            && my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description == m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[j].Description)
                                        {
                                            mojudKonar = false;
                                            break;
                                        }
                                    }
                                    if (mojudKonar)
                                    {
                                        DataRow m_DataRow = m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].NewRow();
                                        m_DataRow["TitleId"] = 2;
                                        m_DataRow["TitleName"] = "اضافه شده ها";
                                        m_DataRow["ProductId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId;
                                        m_DataRow["ProductName"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                        m_DataRow["Few"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                                        m_DataRow["ItemDescription"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                                        m_DataRow["Description"] = my_SpeedInvoiceDATA.Description;
                                        m_DataRow["LocationName"] = my_SpeedInvoiceDATA.TheLocation.LocationName;
                                        m_DataRow["FewGuest"] = my_SpeedInvoiceDATA.FewGuest;
                                        m_DataRow["SpeedInvoiceId"] = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                        m_DataRow["StartDate"] = my_SpeedInvoiceDATA.StartDate;
                                        m_DataRow["StartTime"] = my_SpeedInvoiceDATA.StartTime;

                                        m_DataRow["CustomerName"] = my_SpeedInvoiceDATA.theCustomer.FirstName + " " + my_SpeedInvoiceDATA.theCustomer.LastName;
                                        m_DataRow["UserName"] = my_SpeedInvoiceDATA.theUser.UserName;
                                        m_DataRow["DeskNumber"] = my_SpeedInvoiceDATA.DeskNumber;
                                        m_DataRow["PlaceId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                        m_DataRow["Outer_Order"] = my_SpeedInvoiceDATA.Outer_Order;
                                        m_DataRow["KitchenId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                        m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Add(m_DataRow);
                                    }
                                }
                                // The changes dataset goes to the kitchen only when at least one
                                // difference was found. Otherwise nothing prints, not even the
                                // full order.
                                if (m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Count > 0)
                                {
                                    this.RestSpeedInvoiceEditedPrintForKitchen(m_KitchenEdited_DataSet);
                                }
                                #endregion Tefkik
                            }
                            else
                            {
                                RestSpeedInvoicePrintForKitchen(Id);
                            }
                        }
                    }
                    // _NoKitchenPrint is cleared after every non-'S' type 1 save, so a suppressed
                    // kitchen print applies to one save only.
                    this._NoKitchenPrint = false;
                }


                // m_MyPcDefaultDA is replaced with a new instance here. The later
                // ShowSpeedInvoiceIdMovaghat lookup in the other branch uses the field as it
                // already is.
                m_MyPcDefaultDA = new MyPcDefaultDA();
                
                // With ShowSpeedInvoiceId on for this PC, the saved Id is shown in a modal
                // SpeedInvoiceNumberForm. The form is cleared only after that dialog closes.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId"))
                {
                    SpeedInvoiceNumberForm m_NumberForm = new SpeedInvoiceNumberForm(Id.ToString());
                    m_NumberForm.ShowDialog();
                
                }
            }
            #endregion
            else
            {
                //چاپ مجدد  در آشپزخانه ها
                if (mych == 'D')
                {
                    // For 'D' invoices saved without a type 1 print, a new invoice can print the
                    // customer paper. It prints FewPrintOfCustomerPaper times when
                    // DoPrintOfCustomerPaper is on.
                    if (NewMode && m_SoftwareSettingDA.GetBoolByName("DoPrintOfCustomerPaper"))
                    {
                        int PrintCount = m_SoftwareSettingDA.GetIdByName("FewPrintOfCustomerPaper");
                        for (int i = 0; i < PrintCount; i++)
                        {
                            this.PrintPaperOfCustomer(Id);
                        }
                    }
                    

                    DialogResult L_KitchenItem = DialogResult.No;

                    // NoQuestionForKithchenPrinting skips the question and counts as a yes.
                    // Answering no skips all kitchen printing for this save.
                    bool NoQuestionForKithchenPrinting = m_SoftwareSettingDA.GetBoolByName("NoQuestionForKithchenPrinting");
                    if (NoQuestionForKithchenPrinting)
                    {
                        L_KitchenItem = DialogResult.Yes;
                    }
                    else
                    {
                        L_KitchenItem = MsgBox.ShowMessage(0, "آیا کل سفارش ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                    if (L_KitchenItem == DialogResult.Yes)
                    {
                        // A new invoice prints the whole order. An edited one offers the same
                        // change list as the type 1 path, built from m_SpeedInvoiceDATA_OldData
                        // loaded before Update, with the same ProductId plus Description matching.
                        if (NewMode)
                        {
                            RestSpeedInvoicePrintForKitchen(Id);
                        }
                        else
                        if (MsgBox.ShowMessage(0, "آیا فقط تغییر یافته ها ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            #region Tefkik
                            KitchenEdited_DataSet m_KitchenEdited_DataSet = new KitchenEdited_DataSet();
                            for (int i = 0; i < m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem.Count; i++)
                            {
                                bool mojudKonar = true;
                                decimal FewEdit = 0;
                                for (int j = 0; j < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].ProductId == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].ProductId
                                        && m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Description == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Description)
                                    {
                                        mojudKonar = false;
                                        FewEdit = my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Few - m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Few;
                                        break;
                                    }
                                }
                                if (mojudKonar)
                                {
                                    DataRow m_DataRow = m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].NewRow();
                                    m_DataRow["TitleId"] = 1;
                                    m_DataRow["TitleName"] = "حذف شده ها";
                                    m_DataRow["ProductId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].ProductId;
                                    m_DataRow["ProductName"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    m_DataRow["Few"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Few;
                                    m_DataRow["ItemDescription"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Description;
                                    m_DataRow["Description"] = m_SpeedInvoiceDATA_OldData.Description;
                                    m_DataRow["LocationName"] = m_SpeedInvoiceDATA_OldData.TheLocation.LocationName;
                                    m_DataRow["FewGuest"] = m_SpeedInvoiceDATA_OldData.FewGuest;
                                    m_DataRow["SpeedInvoiceId"] = m_SpeedInvoiceDATA_OldData.SpeedInvoiceId;
                                    m_DataRow["StartDate"] = m_SpeedInvoiceDATA_OldData.StartDate;
                                    m_DataRow["StartTime"] = m_SpeedInvoiceDATA_OldData.StartTime;

                                    m_DataRow["CustomerName"] = m_SpeedInvoiceDATA_OldData.theCustomer.FirstName + " " + m_SpeedInvoiceDATA_OldData.theCustomer.LastName;
                                    m_DataRow["UserName"] = m_SpeedInvoiceDATA_OldData.theUser.UserName;
                                    m_DataRow["DeskNumber"] = m_SpeedInvoiceDATA_OldData.DeskNumber;
                                    m_DataRow["PlaceId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    m_DataRow["Outer_Order"] = m_SpeedInvoiceDATA_OldData.Outer_Order;
                                    m_DataRow["KitchenId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                    m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Add(m_DataRow);
                                }
                                else
                                    if (FewEdit > 0)
                                    {
                                        DataRow m_DataRow = m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].NewRow();
                                        m_DataRow["TitleId"] = 2;
                                        m_DataRow["TitleName"] = "اضافه شده ها";
                                        m_DataRow["ProductId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].ProductId;
                                        m_DataRow["ProductName"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                        m_DataRow["Few"] = FewEdit;
                                        m_DataRow["ItemDescription"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Description;
                                        m_DataRow["Description"] = m_SpeedInvoiceDATA_OldData.Description;
                                        m_DataRow["LocationName"] = m_SpeedInvoiceDATA_OldData.TheLocation.LocationName;
                                        m_DataRow["FewGuest"] = m_SpeedInvoiceDATA_OldData.FewGuest;
                                        m_DataRow["SpeedInvoiceId"] = m_SpeedInvoiceDATA_OldData.SpeedInvoiceId;
                                        m_DataRow["StartDate"] = m_SpeedInvoiceDATA_OldData.StartDate;
                                        m_DataRow["StartTime"] = m_SpeedInvoiceDATA_OldData.StartTime;

                                        m_DataRow["CustomerName"] = m_SpeedInvoiceDATA_OldData.theCustomer.FirstName + " " + m_SpeedInvoiceDATA_OldData.theCustomer.LastName;
                                        m_DataRow["UserName"] = m_SpeedInvoiceDATA_OldData.theUser.UserName;
                                        m_DataRow["DeskNumber"] = m_SpeedInvoiceDATA_OldData.DeskNumber;
                                        m_DataRow["PlaceId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                        m_DataRow["Outer_Order"] = m_SpeedInvoiceDATA_OldData.Outer_Order;
                                        m_DataRow["KitchenId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                        m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Add(m_DataRow);
                                    }
                                    else
                                        if (FewEdit < 0)
                                        {
                                            DataRow m_DataRow = m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].NewRow();
                                            m_DataRow["TitleId"] = 3;
                                            m_DataRow["TitleName"] = "کم شده ها";
                                            m_DataRow["ProductId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].ProductId;
                                            m_DataRow["ProductName"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                            m_DataRow["Few"] = Math.Abs(FewEdit);
                                            m_DataRow["ItemDescription"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].Description;
                                            m_DataRow["Description"] = m_SpeedInvoiceDATA_OldData.Description;
                                            m_DataRow["LocationName"] = m_SpeedInvoiceDATA_OldData.TheLocation.LocationName;
                                            m_DataRow["FewGuest"] = m_SpeedInvoiceDATA_OldData.FewGuest;
                                            m_DataRow["SpeedInvoiceId"] = m_SpeedInvoiceDATA_OldData.SpeedInvoiceId;
                                            m_DataRow["StartDate"] = m_SpeedInvoiceDATA_OldData.StartDate;
                                            m_DataRow["StartTime"] = m_SpeedInvoiceDATA_OldData.StartTime;

                                            m_DataRow["CustomerName"] = m_SpeedInvoiceDATA_OldData.theCustomer.FirstName + " " + m_SpeedInvoiceDATA_OldData.theCustomer.LastName;
                                            m_DataRow["UserName"] = m_SpeedInvoiceDATA_OldData.theUser.UserName;
                                            m_DataRow["DeskNumber"] = m_SpeedInvoiceDATA_OldData.DeskNumber;
                                            m_DataRow["PlaceId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                            m_DataRow["Outer_Order"] = m_SpeedInvoiceDATA_OldData.Outer_Order;
                                            m_DataRow["KitchenId"] = m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                            m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Add(m_DataRow);
                                        }
                            }
                            for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                            {
                                bool mojudKonar = true;
                                for (int j = 0; j < m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId == m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[j].ProductId
                                        && my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description == m_SpeedInvoiceDATA_OldData.theSpeedInvoiceItem[j].Description)
                                    {
                                        mojudKonar = false;
                                        break;
                                    }
                                }
                                if (mojudKonar)
                                {
                                    DataRow m_DataRow = m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].NewRow();
                                    m_DataRow["TitleId"] = 2;
                                    m_DataRow["TitleName"] = "اضافه شده ها";
                                    m_DataRow["ProductId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId;
                                    m_DataRow["ProductName"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    m_DataRow["Few"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                                    m_DataRow["ItemDescription"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                                    m_DataRow["Description"] = my_SpeedInvoiceDATA.Description;
                                    m_DataRow["LocationName"] = my_SpeedInvoiceDATA.TheLocation.LocationName;
                                    m_DataRow["FewGuest"] = my_SpeedInvoiceDATA.FewGuest;
                                    m_DataRow["SpeedInvoiceId"] = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    m_DataRow["StartDate"] = my_SpeedInvoiceDATA.StartDate;
                                    m_DataRow["StartTime"] = my_SpeedInvoiceDATA.StartTime;

                                    m_DataRow["CustomerName"] = my_SpeedInvoiceDATA.theCustomer.FirstName + " " + my_SpeedInvoiceDATA.theCustomer.LastName;
                                    m_DataRow["UserName"] = my_SpeedInvoiceDATA.theUser.UserName;
                                    m_DataRow["DeskNumber"] = my_SpeedInvoiceDATA.DeskNumber;
                                    m_DataRow["PlaceId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    m_DataRow["Outer_Order"] = my_SpeedInvoiceDATA.Outer_Order;
                                    m_DataRow["KitchenId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                                    m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Add(m_DataRow);
                                }
                            }
                            if (m_KitchenEdited_DataSet.Tables["KitchenEditedDT"].Rows.Count > 0)
                            {
                                this.RestSpeedInvoiceEditedPrintForKitchen(m_KitchenEdited_DataSet);
                            }
                            #endregion Tefkik
                        }
                        else
                        {
                            RestSpeedInvoicePrintForKitchen(Id);
                        }
                    }
                }
                // This check runs for every type other than 1, not only for 'D'. It uses the
                // ShowSpeedInvoiceIdMovaghat setting rather than ShowSpeedInvoiceId.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat"))
                {
                    SpeedInvoiceNumberForm m_NumberForm = new SpeedInvoiceNumberForm(Id.ToString());
                    m_NumberForm.ShowDialog();

                }
            }
            // Reached only after a save. The early returns from failed checks skip this call and
            // leave the grid filled for correction, while the early returns taken when the invoice
            // was already saved call ClearAfter_FaktorSabtShod themselves.
            this.ClearAfter_FaktorSabtShod();
        }
        #endregion
     
  }
}
