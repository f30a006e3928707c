/*
 * Builds and saves a kiosk sale invoice from the rows of gridEX1, then prints it and, for types
 * other than 'S', sends orders to the kitchen. ZakhirehForiClick rebuilds the shared
 * my_SpeedInvoiceDATA object from the grid and the form's adjustment boxes, warns about stock and
 * prices, and stops before saving if any line or the card payment does not check out. NewMode
 * decides between insert and update, and an update keeps the stored copy so edited kitchen orders
 * can print only their differences. Print counts and modes come from per-host settings keyed by
 * the lower-cased host name and from per-user settings. PrintEachRowOfInvoiceSeparate prints one
 * Crystal ticket per unit sold when the host asks for that.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Net;
using System.Net.NetworkInformation;
using Microsoft.Win32;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        /// <summary>
        /// Handles one save of the current kiosk invoice, with my_SpeedInvoiceDATA as the working
        /// object between the grid and the data layer. Each early return leaves the grid and the
        /// object as they are, and ClearAfter_FaktorSabtShod runs only once every check, the save
        /// and the printing have passed.
        /// </summary>
        private void ZakhirehForiClick()
        {
            // The same my_SpeedInvoiceDATA instance is reused on each call, so the running totals
            // and the item, ghabz and adjustment lists are reset before the grid is read again.
            // SpeedInvoiceId is not reset, because the update branch further down needs it to find
            // the stored invoice.
            my_SpeedInvoiceDATA.TotalProduct = 0;
            my_SpeedInvoiceDATA.SubTotalPrice = 0;
            my_SpeedInvoiceDATA.SumMaliat = 0;
            my_SpeedInvoiceDATA.SumAvarez = 0;
            my_SpeedInvoiceDATA.Outer_Order = false;
            my_SpeedInvoiceDATA.InvoiceType = _InvoiceType;
            // Keeps the text before the first space of the current date-time string, which drops
            // the time part, then converts it to shamsi and back through m_CommonDA. StartDate
            // therefore holds a date with no time of day, and StartTime is taken separately.
            string currentDateSt = DateTime.Now.ToString();
            currentDateSt = currentDateSt.Substring(0, currentDateSt.IndexOf(' '));
            string shamsiDateSt = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(currentDateSt));
            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(shamsiDateSt);
            my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();
            my_SpeedInvoiceDATA.Description = "";
            my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();
            my_SpeedInvoiceDATA.GhabzIdList.Clear();
            decimal SumDiscount = 0;

            // Reads rows 0 through RowCount - 2, so the last grid row is never turned into an
            // invoice item. With 4 rows, rows 0, 1 and 2 are read.
            for (int i = 0; i < this.gridEX1.RowCount - 1; i++)
            {
                // Making row i the current row is what makes each GetValue call below read from
                // that row.
                this.gridEX1.Row = i;
                Model.Data.SpeedInvoiceItemDATA dr = new Telbelor.Model.Data.SpeedInvoiceItemDATA();
                // Before anything else is read from a row, it must have a TotalPrice and Price of
                // at least zero and a Few above zero. Otherwise a warning names the row (counted
                // from 1) and the method returns before saving, with the totals partly summed.
                // Each '/' in the cell text becomes '.' before conversion, here and for every
                // number read from the grid.
                if (Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) < 0 || Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0 || Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The warehouse and product are loaded from the data layer for each row.
                // TheProduct is used later for warning texts, IsSaleWithDiscount, ticket names and
                // kitchen rows.
                dr.AnbarId = Convert.ToInt32(this.gridEX1.GetValue("AnbarId"));
                dr.TheAnbar = m_AnbarDA.GetById(dr.AnbarId);
                dr.ProductId = Convert.ToInt32(this.gridEX1.GetValue("ProductId"));
                dr.TheProduct = m_ProductDA.GetById(dr.ProductId);
                // A null ProductCode cell is stored as an empty string so later code never sees
                // null.
                if (this.gridEX1.GetValue("ProductCode") == null)
                    dr.ProductCode = "";
                else
                    dr.ProductCode = this.gridEX1.GetValue("ProductCode").ToString();
                dr.BaseUOMId = Convert.ToInt32(this.gridEX1.GetValue("BaseUOMId"));
                dr.UOMId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                dr.theUOM.UOMId = dr.UOMId;
                dr.theUOM.UOMName = this.gridEX1.GetValue("UOMName").ToString();
                dr.FewInUOM = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                dr.Few = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                dr.FirstTime = Convert.ToString(this.gridEX1.GetValue("FirstTime"));
                dr.EndTime = Convert.ToString(this.gridEX1.GetValue("EndTime"));
                // TotalProduct adds up Few across all lines, whatever unit each line uses.
                my_SpeedInvoiceDATA.TotalProduct += dr.Few;
                // Stock figures for this warehouse and product feed the two warnings below. These
                // warnings only inform the user; they never stop the save.
                Model.Data.Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetMinMaxValue_Exist_ReorderPoint_ByAnbarIdProductId(dr.AnbarId, dr.ProductId);
                // The minimum-stock warning applies only when MinValue is set above zero and the
                // invoice type is 'S' or 'D'. Example in the base unit: Exist 10, Few 3, MinValue
                // 8 gives 7 < 8, so the warning shows.
                if (myProduct_AnbarDATA.MinValue > 0)
                {
                    if (_InvoiceType == 'S' || _InvoiceType == 'D')
                    {
                        if (dr.BaseUOMId == dr.UOMId)
                        {
                            if (myProduct_AnbarDATA.Exist - dr.Few < myProduct_AnbarDATA.MinValue)
                            {
                                MessageBox.Show("کالای " + dr.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            // In another unit, the quantity is scaled to the base unit with the
                            // product's ConvertionFactor before comparing. Example: Exist 10, Few
                            // 2, factor 6 gives 10 - 12 = -2, below any positive MinValue.
                            Model.Data.Pro_UOMDATA myPro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(dr.ProductId, dr.UOMId);
                            if (myProduct_AnbarDATA.Exist - dr.Few * myPro_UOMDATA.ConvertionFactor < myProduct_AnbarDATA.MinValue)
                            {
                                MessageBox.Show("کالای " + dr.TheProduct.ProductName + " پس از تائید فروش ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                }
                // The reorder check mirrors the minimum check but uses <=, so stock that lands
                // exactly on ReorderPoint also triggers the warning. Example: Exist 10, Few 4,
                // ReorderPoint 6 gives 6 <= 6.
                if (myProduct_AnbarDATA.ReorderPoint > 0)
                {
                    if (_InvoiceType == 'S' || _InvoiceType == 'D')
                    {
                        if (dr.BaseUOMId == dr.UOMId)
                        {
                            if (myProduct_AnbarDATA.Exist - dr.Few <= myProduct_AnbarDATA.ReorderPoint)
                            {
                                MessageBox.Show("کالای " + dr.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            Model.Data.Pro_UOMDATA myPro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(dr.ProductId, dr.UOMId);
                            if (myProduct_AnbarDATA.Exist - dr.Few * myPro_UOMDATA.ConvertionFactor <= myProduct_AnbarDATA.ReorderPoint)
                            {
                                MessageBox.Show("کالای " + dr.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                }
                dr.Price = Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                dr.SubTotalPrice = Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                // Formatting with N0 rounds to a whole number with group separators, and
                // Convert.ToDecimal parses it back, so the stored value has no fraction. Example:
                // 1234.6 becomes "1,235" and then 1235. DiscountValue and TotalPrice go through
                // the same step.
                dr.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", dr.SubTotalPrice));
                dr.DiscountPercent = Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                dr.DiscountValue = Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                dr.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", dr.DiscountValue));
                // The discount is added only after rounding, so SumDiscount is a sum of whole
                // numbers.
                SumDiscount += dr.DiscountValue;
                dr.Maliat = Convert.ToDecimal(this.gridEX1.GetValue("Maliat").ToString().Replace('/', '.'));
                // SumMaliat and SumAvarez are reset at the top of this method and add up the
                // line values here.
                my_SpeedInvoiceDATA.SumMaliat += dr.Maliat;
                dr.Avarez = Convert.ToDecimal(this.gridEX1.GetValue("Avarez").ToString().Replace('/', '.'));
                my_SpeedInvoiceDATA.SumAvarez += dr.Avarez;
                dr.TotalPrice = Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                dr.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", dr.TotalPrice));
                // The invoice SubTotalPrice is the sum of the rounded line TotalPrice values. The
                // Price and SubTotalPrice columns are not part of this sum.
                my_SpeedInvoiceDATA.SubTotalPrice += Convert.ToDecimal(string.Format("{0:N0}", dr.TotalPrice));
                // A null Description cell is stored as an empty string. This matters later,
                // because the kitchen diff matches lines on ProductId together with Description.
                if (this.gridEX1.GetValue("Description") == null)
                    dr.Description = "";
                else
                    dr.Description = Convert.ToString(this.gridEX1.GetValue("Description"));
                dr.PurchasePrice = Convert.ToDecimal(this.gridEX1.GetValue("PurcachPrice").ToString().Replace('/', '.'));
                // For type 'S', the unit price is Price divided by FewInUOM, and the user is
                // warned when it falls below PurchasePrice. Example: Price 12000 with FewInUOM 12
                // gives 1000, which warns if PurchasePrice is 1100. A FewInUOM of 0 makes the
                // decimal division throw.
                decimal mytar = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                if (_InvoiceType == 'S' && dr.Price / mytar < dr.PurchasePrice)
                {
                    MessageBox.Show("قیمت کالای  " + dr.TheProduct.ProductName + "  از آخرین قیمت خرید کمتر شده است\nتوجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
                dr.AvePurchasePrice = Convert.ToDecimal(this.gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
                dr.IsSaleWithDiscount = dr.TheProduct.IsSaleWithDiscount;
                dr.OtherKitchen = Convert.ToInt32(this.gridEX1.GetValue("OtherKitchen"));
                dr.KitchenId = Convert.ToInt32(this.gridEX1.GetValue("KitchenId"));
                // The item is added only after all its fields are set and its checks have passed.
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(dr);
            }
            // Adjustments are rebuilt from scratch on each save. Each one is added only when its
            // numeric box holds a value above zero.
            my_SpeedInvoiceDATA.TotalCharge = 0;
            my_SpeedInvoiceDATA.TotalDiscount = 0;
            my_SpeedInvoiceDATA.StatusId = 1;
            my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Clear();
            // Service starts TotalCharge with its amount. BaseValue turns the percent text into a
            // fraction, so "10" becomes 0.1. Ispercent comes from ServiceIsByPercent.
            if (Convert.ToDecimal(numericEditBox_Service.Value) > 0)
            {
                SpeedInvoiceAdjustmentDATA dr = new SpeedInvoiceAdjustmentDATA();
                dr.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                dr.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                dr.Ispercent = ServiceIsByPercent;
                dr.BaseValue = Convert.ToDecimal(textBox_ServiceDarsad.Text.Replace('/', '.')) / 100;
                dr.Amount = Convert.ToDecimal(numericEditBox_Service.Value);
                dr.CommentLine = "";
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(dr);
                my_SpeedInvoiceDATA.TotalCharge = dr.Amount;
            }
            // The Afzoodeh amount is added on top of any service charge. With service 10000 and
            // Afzoodeh 2000, TotalCharge is 12000; without service it is 2000.
            if (Convert.ToDecimal(numericEditBox_Afzoodeh.Value) > 0)
            {
                SpeedInvoiceAdjustmentDATA dr = new SpeedInvoiceAdjustmentDATA();
                dr.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                dr.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                dr.Ispercent = AfzoodehIsPercent;
                dr.BaseValue = Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) / 100;
                dr.Amount = Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                dr.CommentLine = "";
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(dr);
                my_SpeedInvoiceDATA.TotalCharge += dr.Amount;
            }
            // The discount adjustment alone sets TotalDiscount. The line-level DiscountValue
            // amounts do not enter this total.
            if (Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
            {
                SpeedInvoiceAdjustmentDATA dr = new SpeedInvoiceAdjustmentDATA();
                dr.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                dr.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                dr.Ispercent = DiscountIsByPercent;
                dr.BaseValue = Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) / 100;
                dr.Amount = Convert.ToDecimal(numericEditBox_Discount.Value);
                dr.CommentLine = "";
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(dr);
                my_SpeedInvoiceDATA.TotalDiscount = dr.Amount;
            }

            my_SpeedInvoiceDATA.GerdShodeh = Convert.ToDecimal(numericEditBox_GerdShodeh.Value);
            // The payable total is the line subtotal plus charges, minus the invoice discount,
            // plus GerdShodeh. Example: 100000 + 12000 - 5000 + 0 = 107000.
            my_SpeedInvoiceDATA.TotalPrice = my_SpeedInvoiceDATA.SubTotalPrice + my_SpeedInvoiceDATA.TotalCharge - my_SpeedInvoiceDATA.TotalDiscount + my_SpeedInvoiceDATA.GerdShodeh;
            // The customer display shows the total before the payment checks, so the customer sees
            // it even if the save stops.
            WriteTotalToCustomerDisplay(my_SpeedInvoiceDATA.TotalPrice);
            // This path records the whole payment as card: cash and credit are zeroed, and the
            // card amount and POS account come from the form.
            my_SpeedInvoiceDATA.FNaghd = 0;
            my_SpeedInvoiceDATA.FNesieh = 0;
            my_SpeedInvoiceDATA.Fcart = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
            my_SpeedInvoiceDATA.BankAccountIdForCart = KioskConnectedPosId;
            // The card amount must equal the computed total exactly. Otherwise an error shows and
            // nothing is saved. Example: total 107000 with payable 106000 stops here.
            if (my_SpeedInvoiceDATA.TotalPrice != my_SpeedInvoiceDATA.Fcart)
            {
                MsgBox.ShowMessage(0, "جمع مبالغ نقد و کارت با مبلغ کل برابر نمی باشد \nلطفا بررسی فرمایید\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            decimal test = 0;
            // The second check also adds BonBes, which this method never sets. Whatever value is
            // left on my_SpeedInvoiceDATA from elsewhere must be zero for this check to pass once
            // the card amount equals the total.
            test = my_SpeedInvoiceDATA.FNaghd + my_SpeedInvoiceDATA.FNesieh + my_SpeedInvoiceDATA.Fcart + my_SpeedInvoiceDATA.BonBes;
            if (my_SpeedInvoiceDATA.TotalPrice != test)
            {
                MsgBox.ShowMessage(0, "جمع مبالغ نقد ، نسیه و کارت با مبلغ کل برابر نمی باشد \nلطفا بررسی فرمایید\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            my_SpeedInvoiceDATA.Personeli = false;
            int SpeedInvoiceId = 0;
            // myOldFaktore stays an empty object for new invoices. It is filled only on update,
            // where the kitchen diff reads it.
            Model.Data.SpeedInvoiceDATA myOldFaktore = new Model.Data.SpeedInvoiceDATA();
            // A new invoice is inserted under the current user, and the returned id is written
            // back into my_SpeedInvoiceDATA for printing, ghabz lookup and the number dialog.
            if (NewMode)
            {
                my_SpeedInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
                SpeedInvoiceId = m_SpeedInvoiceDA.Insert(my_SpeedInvoiceDATA);
                my_SpeedInvoiceDATA.SpeedInvoiceId = SpeedInvoiceId;
            }
            else
            {
                SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                // The stored invoice is read before Update, so it holds the state before this
                // edit. The kitchen diff compares against it.
                myOldFaktore = m_SpeedInvoiceDA.GetById(SpeedInvoiceId);
                int Rowchange = 0;
                m_SpeedInvoiceDA.Update(my_SpeedInvoiceDATA, out Rowchange);
                // A Rowchange of -1 means the invoice was deleted, and any other non-zero value
                // means someone else changed it. Both cases show a message and return before
                // printing, so the entered lines stay on screen.
                if (Rowchange == -1)
                {
                    System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else if (Rowchange != 0)
                {
                    System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
            }
            // The total is sent to the customer display again once the save has succeeded.
            WriteTotalToCustomerDisplay(my_SpeedInvoiceDATA.TotalPrice);
            // m_SetupNetDA is created only if it does not exist yet, because the per-user print
            // settings below read from it.
            if (m_SetupNetDA == null)
                m_SetupNetDA = new SetupNetDA();
            if (_InvoiceType == 'S')
            {
                // Per-row printing is a setting of this host. Each item prints (int)Few separate
                // tickets, so the count is truncated: Few 2.5 gives 2 tickets and Few 0.5 gives
                // none. The header value read from SpeedInvoiceSarbarg1 is passed as each ticket's
                // title.
                bool PrintEachRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice");
                if (PrintEachRow)
                {
                    string Printer = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                    string shamsiInvoiceDate = m_CommonDA.MiladiToShamsi(my_SpeedInvoiceDATA.StartDate);
                    string invoiceTime = my_SpeedInvoiceDATA.StartTime;
                    for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                    {
                        int _SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                        string _ProductName = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                        decimal _Price = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Price;
                        for (int s = 0; s < (int)my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few; s++)
                        {
                            PrintEachRowOfInvoiceSeparate(Printer, _SpeedInvoiceId, shamsiInvoiceDate, invoiceTime, _ProductName, _Price);
                        }
                    }
                }
                // When _NoPrintJustSabteFish is false, the customer invoice prints
                // FewOfSpeedInvoicePrint times for this user. QazQ counts from 1 and is passed to
                // the print method, and a setting of 0 prints nothing. TypeOfPrintFori is read
                // again on each pass.
                if (!_NoPrintJustSabteFish)
                {
                    int FewPrintFactorSales = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint");

                    for (int QazQ = 1; QazQ <= FewPrintFactorSales; QazQ++)
                    {

                        int TypeOfPrintFactor = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori");
                        switch (TypeOfPrintFactor)
                        {
                            // Mode 1 prints the invoice with true and also prints each matching
                            // ghabz and the ForFish print. This happens inside the copy loop, so
                            // those extras print once per copy.
                            case 1:
                                SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, QazQ, true);
                                int FewPrintGhabt = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintGhabz");
                                if (FewPrintGhabt > 0)
                                {
                                    SpeedInvoice_GhabzDA a = new DA.SpeedInvoice_GhabzDA();
                                    // The filter selects this invoice's ghabz rows whose
                                    // TaeedShodeh is 0 and whose UserId matches the invoice's
                                    // user. Each id is loaded and printed separately.
                                    IList<long> MyList = a.FindGhabList(SpeedInvoiceId, " AND ( TaeedShodeh = 0 ) AND ( UserId=" + my_SpeedInvoiceDATA.UserId + ")");
                                    for (int i = 0; i < MyList.Count; i++)
                                    {
                                        GhabzDA d = new GhabzDA();
                                        GhabzDATA ghabz = d.GetById(MyList[i]);
                                        PrintGhabz(ghabz, SpeedInvoiceId);
                                    }
                                }
                                bool ForFish_PrintJadid = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
                                if (ForFish_PrintJadid)
                                {
                                    Print_ForFishPrinting(my_SpeedInvoiceDATA);
                                }
                                break;
                            case 2:
                                SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, QazQ, false);
                                break;
                            // Mode 3 asks the user on each copy. The choice is read from the
                            // static QuestionFori_RasmiPrintForm._TypeOfPrint after an OK, and
                            // choices other than 1 and 2 fall back to printing with true. Closing
                            // the dialog without OK prints nothing for that copy.
                            case 3:
                                QuestionFori_RasmiPrintForm FrmQuestionFori_RasmiPrintForm = new QuestionFori_RasmiPrintForm();
                                if (FrmQuestionFori_RasmiPrintForm.ShowDialog() == DialogResult.OK)
                                {
                                    switch (QuestionFori_RasmiPrintForm._TypeOfPrint)
                                    {
                                        case 1:
                                            SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, QazQ, true);
                                            FewPrintGhabt = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintGhabz");
                                            if (FewPrintGhabt > 0)
                                            {
                                                SpeedInvoice_GhabzDA a = new DA.SpeedInvoice_GhabzDA();
                                                IList<long> MyList = a.FindGhabList(SpeedInvoiceId, " AND ( TaeedShodeh = 0 ) AND ( UserId=" + my_SpeedInvoiceDATA.UserId + ")");
                                                for (int i = 0; i < MyList.Count; i++)
                                                {
                                                    GhabzDA d = new GhabzDA();
                                                    GhabzDATA ghabz = d.GetById(MyList[i]);
                                                    PrintGhabz(ghabz, SpeedInvoiceId);
                                                }
                                            }
                                            ForFish_PrintJadid = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
                                            if (ForFish_PrintJadid)
                                            {
                                                Print_ForFishPrinting(my_SpeedInvoiceDATA);
                                            }
                                            break;
                                        case 2:
                                            SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, QazQ, false);
                                            break;
                                        default: SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, QazQ, true);
                                            break;
                                    }
                                }
                                break;
                            // Unknown mode values print the same way as mode 1, but without the
                            // ghabz and ForFish extras.
                            default:
                                SpeedInvoicePrintForCustomer_NEW(my_SpeedInvoiceDATA, QazQ, true);
                                break;
                        }
                    }
                }
                else
                {
                    // Even when customer printing is turned off, the ForFish print still runs if
                    // this host enables it.
                    bool ForFish_PrintJadid = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
                    if (ForFish_PrintJadid)
                    {
                        Print_ForFishPrinting(my_SpeedInvoiceDATA);
                    }
                }
            }
            else
            {
                if (!_NoPrintJustSabteFish)
                {
                    // Types other than 'S' use the host setting FewPrintCustomer for the copy
                    // count, with the loop counting from 0. The print method takes the saved id
                    // and reloads the invoice, not the in-memory object.
                    int FewPrintSpeedInvoice = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");

                    for (int QazQ = 0; QazQ < FewPrintSpeedInvoice; QazQ++)
                    {
                        int TypeOfPrintFactor = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori");
                        switch (TypeOfPrintFactor)
                        {
                            case 1:
                                RestSpeedInvoicePrintForCustomer(SpeedInvoiceId, true);
                                break;
                            case 2:
                                RestSpeedInvoicePrintForCustomer(SpeedInvoiceId, false);
                                break;
                            case 3:
                                QuestionFori_RasmiPrintForm FrmQuestionFori_RasmiPrintForm = new QuestionFori_RasmiPrintForm();
                                if (FrmQuestionFori_RasmiPrintForm.ShowDialog() == DialogResult.OK)
                                {
                                    switch (QuestionFori_RasmiPrintForm._TypeOfPrint)
                                    {
                                        case 1:
                                            RestSpeedInvoicePrintForCustomer(SpeedInvoiceId, true);
                                            break;
                                        case 2:
                                            RestSpeedInvoicePrintForCustomer(SpeedInvoiceId, false);
                                            break;
                                        default: RestSpeedInvoicePrintForCustomer(SpeedInvoiceId, true);
                                            break;
                                    }
                                }
                                break;
                            default:
                                RestSpeedInvoicePrintForCustomer(SpeedInvoiceId, true);
                                break;
                        }

                    }
                }
                // Kitchen printing needs the host setting PrintAfterF11 and _NoKitchenPrint to be
                // false. A new invoice sends the whole order, while an edit asks whether to send
                // only the changes.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAfterF11") && !_NoKitchenPrint)
                {
                    if (NewMode)
                        RestSpeedInvoicePrintForKitchen(SpeedInvoiceId);
                    else
                    {
                        if (MsgBox.ShowMessage(0, "آیا فقط تغییر یافته ها ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            // The diff pairs lines by ProductId together with Description, and it
                            // uses only the first match. If the same product and description
                            // appear twice, only the first line on the other side is compared.
                            // Header fields come from the old invoice in the first pass and from
                            // the new one in the second.
                            DataSet.KitchenEdited_DataSet KitchenEditedDS = new DataSet.KitchenEdited_DataSet();
                            // First pass, over the old lines. No match gives TitleId 1 with the
                            // old quantity. A match gives the new Few minus the old Few: above
                            // zero is TitleId 2 with the difference, below zero is TitleId 3 with
                            // its absolute value, and zero adds no row. Example: old 3 and new 5
                            // gives TitleId 2 with Few 2.
                            for (int i = 0; i < myOldFaktore.theSpeedInvoiceItem.Count; i++)
                            {
                                bool finded = true;
                                decimal Tedad = 0;
                                for (int j = 0; j < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (myOldFaktore.theSpeedInvoiceItem[i].ProductId == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].ProductId
                                       &&
                                       myOldFaktore.theSpeedInvoiceItem[i].Description == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Description
                                        )
                                    {
                                        finded = false;
                                        Tedad = my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Few - myOldFaktore.theSpeedInvoiceItem[i].Few;
                                        break;
                                    }
                                }

                                if (finded) //یعنی این کالا پیدا نشد پس حذف شده است
                                {
                                    System.Data.DataRow KitchenEdited_row = KitchenEditedDS.Tables["KitchenEditedDT"].NewRow();
                                    KitchenEdited_row["TitleId"] = 1;
                                    KitchenEdited_row["TitleName"] = "حذف شده ها";
                                    KitchenEdited_row["ProductId"] = myOldFaktore.theSpeedInvoiceItem[i].ProductId;
                                    KitchenEdited_row["ProductName"] = myOldFaktore.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    KitchenEdited_row["Few"] = myOldFaktore.theSpeedInvoiceItem[i].Few;
                                    KitchenEdited_row["ItemDescription"] = myOldFaktore.theSpeedInvoiceItem[i].Description;
                                    KitchenEdited_row["Description"] = myOldFaktore.Description;
                                    KitchenEdited_row["LocationName"] = myOldFaktore.TheLocation.LocationName;
                                    KitchenEdited_row["FewGuest"] = myOldFaktore.FewGuest;
                                    KitchenEdited_row["SpeedInvoiceId"] = myOldFaktore.SpeedInvoiceId;
                                    KitchenEdited_row["StartDate"] = myOldFaktore.StartDate;
                                    KitchenEdited_row["StartTime"] = myOldFaktore.StartTime;
                                    KitchenEdited_row["CustomerName"] = myOldFaktore.theCustomer.FirstName + " " + myOldFaktore.theCustomer.LastName;
                                    KitchenEdited_row["UserName"] = myOldFaktore.theUser.UserName;
                                    KitchenEdited_row["DeskNumber"] = myOldFaktore.DeskNumber;
                                    KitchenEdited_row["PlaceId"] = myOldFaktore.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    KitchenEdited_row["Outer_Order"] = myOldFaktore.Outer_Order;
                                    KitchenEdited_row["KitchenId"] = myOldFaktore.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    KitchenEditedDS.Tables["KitchenEditedDT"].Rows.Add(KitchenEdited_row);
                                }
                                else if (Tedad > 0)
                                {
                                    System.Data.DataRow KitchenEdited_row = KitchenEditedDS.Tables["KitchenEditedDT"].NewRow();
                                    KitchenEdited_row["TitleId"] = 2;
                                    KitchenEdited_row["TitleName"] = "اضافه شده ها";
                                    KitchenEdited_row["ProductId"] = myOldFaktore.theSpeedInvoiceItem[i].ProductId;
                                    KitchenEdited_row["ProductName"] = myOldFaktore.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    KitchenEdited_row["Few"] = Tedad;
                                    KitchenEdited_row["ItemDescription"] = myOldFaktore.theSpeedInvoiceItem[i].Description;
                                    KitchenEdited_row["Description"] = myOldFaktore.Description;
                                    KitchenEdited_row["LocationName"] = myOldFaktore.TheLocation.LocationName;
                                    KitchenEdited_row["FewGuest"] = myOldFaktore.FewGuest;
                                    KitchenEdited_row["SpeedInvoiceId"] = myOldFaktore.SpeedInvoiceId;
                                    KitchenEdited_row["StartDate"] = myOldFaktore.StartDate;
                                    KitchenEdited_row["StartTime"] = myOldFaktore.StartTime;
                                    KitchenEdited_row["CustomerName"] = myOldFaktore.theCustomer.FirstName + " " + myOldFaktore.theCustomer.LastName;
                                    KitchenEdited_row["UserName"] = myOldFaktore.theUser.UserName;
                                    KitchenEdited_row["DeskNumber"] = myOldFaktore.DeskNumber;
                                    KitchenEdited_row["PlaceId"] = myOldFaktore.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    KitchenEdited_row["Outer_Order"] = myOldFaktore.Outer_Order;
                                    KitchenEdited_row["KitchenId"] = myOldFaktore.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    KitchenEditedDS.Tables["KitchenEditedDT"].Rows.Add(KitchenEdited_row);
                                    //تعداد جدیدی که اضافه شده است
                                }
                                else if (Tedad < 0)
                                {
                                    System.Data.DataRow KitchenEdited_row = KitchenEditedDS.Tables["KitchenEditedDT"].NewRow();
                                    KitchenEdited_row["TitleId"] = 3;
                                    KitchenEdited_row["TitleName"] = "کم شده ها";
                                    KitchenEdited_row["ProductId"] = myOldFaktore.theSpeedInvoiceItem[i].ProductId;
                                    KitchenEdited_row["ProductName"] = myOldFaktore.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    KitchenEdited_row["Few"] = Math.Abs(Tedad);
                                    KitchenEdited_row["ItemDescription"] = myOldFaktore.theSpeedInvoiceItem[i].Description;
                                    KitchenEdited_row["Description"] = myOldFaktore.Description;
                                    KitchenEdited_row["LocationName"] = myOldFaktore.TheLocation.LocationName;
                                    KitchenEdited_row["FewGuest"] = myOldFaktore.FewGuest;
                                    KitchenEdited_row["SpeedInvoiceId"] = myOldFaktore.SpeedInvoiceId;
                                    KitchenEdited_row["StartDate"] = myOldFaktore.StartDate;
                                    KitchenEdited_row["StartTime"] = myOldFaktore.StartTime;
                                    KitchenEdited_row["CustomerName"] = myOldFaktore.theCustomer.FirstName + " " + myOldFaktore.theCustomer.LastName;
                                    KitchenEdited_row["UserName"] = myOldFaktore.theUser.UserName;
                                    KitchenEdited_row["DeskNumber"] = myOldFaktore.DeskNumber;
                                    KitchenEdited_row["PlaceId"] = myOldFaktore.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    KitchenEdited_row["Outer_Order"] = myOldFaktore.Outer_Order;
                                    KitchenEdited_row["KitchenId"] = myOldFaktore.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    KitchenEditedDS.Tables["KitchenEditedDT"].Rows.Add(KitchenEdited_row);
                                }
                            }
                            // Second pass, over the new lines. Lines with no old counterpart are
                            // added as TitleId 2 with their full quantity. Matched lines are
                            // skipped, since the first pass already covered them.
                            for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                            {
                                bool finded = true;
                                for (int j = 0; j < myOldFaktore.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId == myOldFaktore.theSpeedInvoiceItem[j].ProductId
                                      &&
                                      my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description == myOldFaktore.theSpeedInvoiceItem[j].Description
                                        )
                                    {
                                        finded = false;
                                        break;
                                    }
                                }
                                if (finded) //یعنی این کالا پیدا نشد پس اضافه شده است به جدید
                                {
                                    System.Data.DataRow KitchenEdited_row = KitchenEditedDS.Tables["KitchenEditedDT"].NewRow();
                                    KitchenEdited_row["TitleId"] = 2;//بع معنای جدید اضافه شده
                                    KitchenEdited_row["TitleName"] = "اضافه شده ها";
                                    KitchenEdited_row["ProductId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId;
                                    KitchenEdited_row["ProductName"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    KitchenEdited_row["Few"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                                    KitchenEdited_row["ItemDescription"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                                    KitchenEdited_row["Description"] = my_SpeedInvoiceDATA.Description;
                                    KitchenEdited_row["LocationName"] = my_SpeedInvoiceDATA.TheLocation.LocationName;
                                    KitchenEdited_row["FewGuest"] = my_SpeedInvoiceDATA.FewGuest;
                                    KitchenEdited_row["SpeedInvoiceId"] = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    KitchenEdited_row["StartDate"] = my_SpeedInvoiceDATA.StartDate;
                                    KitchenEdited_row["StartTime"] = my_SpeedInvoiceDATA.StartTime;
                                    KitchenEdited_row["CustomerName"] = my_SpeedInvoiceDATA.theCustomer.FirstName + " " + my_SpeedInvoiceDATA.theCustomer.LastName;
                                    KitchenEdited_row["UserName"] = my_SpeedInvoiceDATA.theUser.UserName;
                                    KitchenEdited_row["DeskNumber"] = my_SpeedInvoiceDATA.DeskNumber;
                                    KitchenEdited_row["PlaceId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    KitchenEdited_row["Outer_Order"] = my_SpeedInvoiceDATA.Outer_Order;
                                    KitchenEdited_row["KitchenId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    KitchenEditedDS.Tables["KitchenEditedDT"].Rows.Add(KitchenEdited_row);
                                }
                            }
                            // The edited-kitchen print runs only when at least one difference row
                            // exists. An edit that leaves every quantity the same sends nothing to
                            // the kitchen.
                            if (KitchenEditedDS.Tables["KitchenEditedDT"].Rows.Count > 0)
                            {
                                RestSpeedInvoiceEditedPrintForKitchen(KitchenEditedDS);
                            }
                        }
                        else
                            RestSpeedInvoicePrintForKitchen(SpeedInvoiceId);
                    }
                }
                // The flag is reset after each save of a type other than 'S', so skipping the
                // kitchen print applies to one save only.
                _NoKitchenPrint = false;
            }
            // m_MyPcDefaultDA is replaced with a new instance here, so later calls in this form
            // use the new one.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // A host setting can show the saved invoice id in a modal dialog. The screen is
            // cleared only after that dialog closes.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId"))
            {
                SpeedInvoiceNumberForm frm = new SpeedInvoiceNumberForm(SpeedInvoiceId.ToString());
                frm.ShowDialog();
            }
            ClearAfter_FaktorSabtShod();
        }

        /// <summary>
        /// Prints one ticket for one unit of one product through a Crystal report. The per-row loop
        /// in ZakhirehForiClick calls it once per whole unit of Few. Only the print step is inside
        /// try, so a printer error shows a message and the caller goes on to the next ticket, while
        /// setup errors propagate.
        /// </summary>
        private void PrintEachRowOfInvoiceSeparate(string myTitle, int BelitId, string myDate, string myTime, string ProductName, decimal SalePrice)
        {
            ReportsForm.Belit_CrystalReport myReport = new ReportsForm.Belit_CrystalReport();
            System.Drawing.Printing.PrinterSettings SelectedPrinter = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument myPrintDocument = new System.Drawing.Printing.PrintDocument();
            string Host = System.Net.Dns.GetHostName().Trim().ToLower();
            // Both the printer name and the paper name are read from the host key "1PrinterName".
            // When the name is empty, a fresh PrinterSettings supplies the system default printer
            // and paper, and the key is updated with the printer name and then with the paper
            // name.
            string stringDefaultPrinter = m_MyPcDefaultDA.GetStringByName(Host, "1PrinterName");
            string stringDefaultSize = m_MyPcDefaultDA.GetStringByName(Host, "1PrinterName");
            if (stringDefaultPrinter == "")
            {
                stringDefaultPrinter = SelectedPrinter.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Host, "1PrinterName", stringDefaultPrinter);
                stringDefaultSize = SelectedPrinter.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Host, "1PrinterName", stringDefaultSize);
            }
            myPrintDocument.PrinterSettings.PrinterName = stringDefaultPrinter;
            myReport.PrintOptions.PrinterName = stringDefaultPrinter;
            CrystalDecisions.Shared.PageMargins marginMyPage = new CrystalDecisions.Shared.PageMargins();
            // Margins are whole setting values multiplied by 55, and the left and right sides get
            // a fixed 275 added. Example: TopMargin 2 gives 110, and RightMargin 1 gives 275 + 55
            // = 330.
            marginMyPage.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            marginMyPage.rightMargin = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
            marginMyPage.leftMargin = 275;
            marginMyPage.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            myReport.PrintOptions.ApplyPageMargins(marginMyPage);
            // The paper is chosen by matching its name against the printer's paper sizes, using
            // the first match's RawKind. With no match, the report keeps its own paper size.
            foreach (System.Drawing.Printing.PaperSize ps in myPrintDocument.PrinterSettings.PaperSizes)
                if (ps.PaperName == stringDefaultSize)
                {
                    myReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)Convert.ToInt32(ps.RawKind);
                    break;
                }
            myReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            myReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // These parameter names must match the ones defined in Belit_CrystalReport. BelitId
            // receives the invoice id.
            myReport.SetParameterValue("myTitle", myTitle);
            myReport.SetParameterValue("BelitId", BelitId);
            myReport.SetParameterValue("myDate", myDate);
            myReport.SetParameterValue("myTime", myTime);
            myReport.SetParameterValue("ProductName", ProductName);
            myReport.SetParameterValue("SalePrice", SalePrice);
            try
            {
                // Prints one copy (no collation, all pages), then closes and disposes the report
                // and forces a collection before the next ticket is built.
                myReport.PrintToPrinter(1, false, 0, 0);
                myReport.Close();
                myReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception exPPP)
            {
                MessageBox.Show(exPPP.Message);
            }
        }
    }
}
