/*
 * Saves the invoice being edited on the restaurant sales form, then handles printing and resets
 * the form for the next sale. SpeedInvoiceSabt reads each grid row into my_SpeedInvoiceDATA and
 * rejects bad rows. It adds the service, extra-charge and discount adjustments and requires the
 * payment split to equal the total. It then inserts a new invoice or updates an existing one with
 * a concurrency check. Next come the customer copies and kitchen orders, with edited invoices able
 * to print only the changes, steered by per-machine settings keyed on the host name. It finally
 * replaces my_SpeedInvoiceDATA with a fresh invoice and sets NewMode, so the next call inserts
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.DataSet;
using Kiccc.Ing.PcPos;
using System.Net.Mail;
using Microsoft.Office.Interop.Excel;


namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        /// <summary>
        /// Returns the saved invoice id, or 0 when there are no rows, validation fails, the payment
        /// split does not balance or the update hits a concurrency conflict. A 0 return leaves the
        /// form and grid as they were, so the user can correct the data and save again. The type
        /// argument becomes StatusId; only type 1 takes the customer-print branch, and every other
        /// value takes the kitchen-question branch.
        /// </summary>
        private int SpeedInvoiceSabt(int type)
        {
            gridEX1.Row = 1;
            // The item loop below stops before the last grid row, so a row count of 1 means there
            // are no item rows to save.
            if (gridEX1.RowCount == 1)
            {
                return 0;
            }


            // Totals are recomputed from scratch on every call, because an earlier attempt may
            // have stopped part way through the loop.
            my_SpeedInvoiceDATA.TotalProduct = 0;
            my_SpeedInvoiceDATA.SubTotalPrice = 0;
            // The outside-order flag is copied from the checkbox on every save, not only for new
            // invoices.
            my_SpeedInvoiceDATA.Outer_Order = checkBox_BiroonBar.Checked;

            // The delivery agent is set only when the delivery box is checked and an agent is
            // chosen. Otherwise SpeedInvoiceVasetehId and its loaded customer keep whatever values
            // my_SpeedInvoiceDATA already had.
            if (this.checkBox_Peik.Checked && this.comboBox_Peik.SelectedValue != null)
            {
                my_SpeedInvoiceDATA.SpeedInvoiceVasetehId = Convert.ToInt32(this.comboBox_Peik.SelectedValue);
                my_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh = m_CustomerDA.GetById(my_SpeedInvoiceDATA.SpeedInvoiceVasetehId);
            }

            // Every invoice saved here gets the fixed invoice type 'D'.
            my_SpeedInvoiceDATA.InvoiceType = 'D';

            // Keeps only the text before the first space of the current date-time string, which is
            // the date part, so the time of day is dropped.
            string currentMiladiSysDate = DateTime.Now.ToString();
            currentMiladiSysDate = currentMiladiSysDate.Substring(0, currentMiladiSysDate.IndexOf(' '));

            // The date goes to the Shamsi calendar and back, so StartDate is exactly the value
            // ShamsiToMiladi yields for today's Shamsi date. The time of day is stored separately
            // in StartTime.
            string currentShamsiSysDate =
                m_CommonDA.MiladiToShamsi(Convert.ToDateTime(currentMiladiSysDate));



            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(currentShamsiSysDate);
            my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();

            my_SpeedInvoiceDATA.Description = this.textBox_InvoiceDescription.Text;

            // Clearing first makes each attempt rebuild the item list, so items from an earlier
            // aborted save are not added twice.
            my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();
            // The last grid row is skipped; only the rows before it become invoice items.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                // Moving the current row is what makes the following GetValue calls read this
                // row's cells.
                gridEX1.Row = i;
                var mySpeedInvoiceItemDATA = new SpeedInvoiceItemDATA();
                // Grid values may use '/' as the decimal mark, so it is swapped for '.' before
                // parsing. A line is rejected when its subtotal or price is negative or its
                // quantity is zero or negative, so a free line with price 0 is allowed but a
                // quantity of 0 is not. Row numbers in the message are 1-based.
                if (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) < 0 ||
                    Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0 ||
                    Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                {
                    MsgBox.ShowMessageFarsi(0,
                                            "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1) +
                                            " منفی شده است ، لطفا اصلاح فرمایید",
                                            " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                    return 0;
                }


                // The store and product are loaded from the database for each row, and later steps
                // read TheProduct (Personeli, IsSaleWithDiscount, ProductName, PlaceId,
                // KitchenId). This assumes GetById returns an object for every id in the grid.
                mySpeedInvoiceItemDATA.AnbarId =
                    Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                mySpeedInvoiceItemDATA.TheAnbar = m_AnbarDA.GetById(mySpeedInvoiceItemDATA.AnbarId);


                // آیتم های فاکتور

                mySpeedInvoiceItemDATA.ProductId =
                    Convert.ToInt32(gridEX1.GetValue("ProductId"));
                mySpeedInvoiceItemDATA.TheProduct = m_ProductDA.GetById(mySpeedInvoiceItemDATA.ProductId);

                // When the staff-meal box is checked, every product on the invoice must be flagged
                // Personeli. The first product that is not flagged aborts the whole save with a
                // message naming it.
                if (checkBox_PersoneliFood.Checked == true && mySpeedInvoiceItemDATA.TheProduct.Personeli == false)
                {
                    MsgBox.ShowMessageFarsi(0,
                                            "کاربر گرامی : \n\nبا توجه به اینکه گزینه غذاهای پرسنلی را انتخاب نموده اید \n" +
                                            mySpeedInvoiceItemDATA.TheProduct.ProductName +
                                            "\n جزء غذاهای پرسنلی نمی باشد ، لطفا این غذا را حذف نمایید ",
                                            " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                    return 0;
                }

                // A missing product code is stored as an empty string rather than null.
                if (gridEX1.GetValue("ProductCode") == null)
                {
                    mySpeedInvoiceItemDATA.ProductCode = "";
                }
                else
                {
                    mySpeedInvoiceItemDATA.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                }
                // Both the base unit and the sale unit come from the same UOMId column. With
                // FewInUOM fixed at 1, the quantity in the base unit equals Few.
                mySpeedInvoiceItemDATA.BaseUOMId =
                    Convert.ToInt32(gridEX1.GetValue("UOMId"));
                mySpeedInvoiceItemDATA.UOMId =
                    Convert.ToInt32(gridEX1.GetValue("UOMId"));

                mySpeedInvoiceItemDATA.theUOM = m_UOMDA.GetById(mySpeedInvoiceItemDATA.UOMId);

                mySpeedInvoiceItemDATA.FewInUOM = 1;


                // TotalProduct is the sum of quantities over all lines. For example, lines of 2
                // and 1.5 give 3.5.
                mySpeedInvoiceItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                my_SpeedInvoiceDATA.TotalProduct += mySpeedInvoiceItemDATA.Few;




                mySpeedInvoiceItemDATA.Price =
                    Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                mySpeedInvoiceItemDATA.SubTotalPrice =
                    Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));

                // Formatting with "{0:N0}" and parsing the text back rounds the line subtotal to a
                // whole amount; group separators in the formatted text are accepted by the parse.
                // For example, 12345.6 becomes "12,346" and then 12346.
                mySpeedInvoiceItemDATA.SubTotalPrice =
                    Convert.ToDecimal(string.Format("{0:N0}", mySpeedInvoiceItemDATA.SubTotalPrice));

                // The item's TotalPrice keeps the unrounded grid subtotal. The invoice subtotal
                // below adds the rounded value, so the invoice total is a sum of whole amounts.
                mySpeedInvoiceItemDATA.TotalPrice =
                    Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                my_SpeedInvoiceDATA.SubTotalPrice +=
                    Convert.ToDecimal(string.Format("{0:N0}", mySpeedInvoiceItemDATA.TotalPrice));




                if (gridEX1.GetValue("Description") == null)
                {
                    mySpeedInvoiceItemDATA.Description = "";
                }
                else
                {
                    mySpeedInvoiceItemDATA.Description =
                     Convert.ToString(gridEX1.GetValue("Description"));
                }

                // Purchase price and average purchase price are read from the grid columns
                // "PurcachPrice" and "AvePurchasePrice" using the same '/'-to-'.' parsing.
                mySpeedInvoiceItemDATA.PurchasePrice = Convert.ToDecimal(gridEX1.GetValue("PurcachPrice").ToString().Replace('/', '.'));
                mySpeedInvoiceItemDATA.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
                //فروش بدون تخفیف


                mySpeedInvoiceItemDATA.IsSaleWithDiscount = mySpeedInvoiceItemDATA.TheProduct.IsSaleWithDiscount;
                // An item is added only after all its checks pass, but earlier rows stay in the
                // list if a later row aborts; the Clear at the start of the next call discards
                // them.
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(mySpeedInvoiceItemDATA);
            }


            // Charge and discount are reset here because the service and discount blocks below
            // assign instead of adding. Without the reset, a zero service or discount would leave
            // the previous attempt's value.
            my_SpeedInvoiceDATA.TotalCharge = 0;
            my_SpeedInvoiceDATA.TotalDiscount = 0;

            // StatusId records the type argument, which also picks the printing branch further
            // down.
            my_SpeedInvoiceDATA.StatusId = type;





            // The adjustment list is rebuilt from the three amount boxes on every save. Each block
            // runs only for a positive amount, so a zero box adds no adjustment row.
            my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Clear();
            if (Convert.ToDecimal(numericEditBox_Service.Value) > 0)
            {
                var r1 = new SpeedInvoiceAdjustmentDATA();
                r1.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                // The adjustment id comes from a software setting; the percent flag and the
                // percent value come from form state, while Amount is the computed amount box.
                r1.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                r1.Ispercent = this.ServiceIsByPercent;
                r1.BaseValue = Convert.ToDecimal(numericEditBox_ServiceDarsad.Value);
                r1.Amount = Convert.ToDecimal(numericEditBox_Service.Value);
                r1.CommentLine = "";
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(r1);
                // Service sets TotalCharge and the extra charge below adds to it, so TotalCharge
                // is service plus extra charge. For example, 10000 and 9000 give 19000.
                my_SpeedInvoiceDATA.TotalCharge = r1.Amount;
            }
            if (Convert.ToDecimal(numericEditBox_Afzoodeh.Value) > 0)
            {
                var r2 = new SpeedInvoiceAdjustmentDATA();
                r2.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                r2.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                r2.Ispercent = this.AfzoodehIsPercent;
                r2.BaseValue = Convert.ToDecimal(numericEditBox_AfzoodehDarsad.Value);
                r2.Amount = Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                r2.CommentLine = "";
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(r2);
                my_SpeedInvoiceDATA.TotalCharge += r2.Amount;
            }
            // The discount is kept apart from the charges so it can be subtracted in the total.
            if (Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
            {
                var r3 = new SpeedInvoiceAdjustmentDATA();
                r3.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                r3.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                r3.Ispercent = this.DiscountIsByPercent;
                r3.BaseValue = Convert.ToDecimal(numericEditBox_DiscountDarsad.Value);
                r3.Amount = Convert.ToDecimal(numericEditBox_Discount.Value);
                r3.CommentLine = "";
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(r3);
                my_SpeedInvoiceDATA.TotalDiscount = r3.Amount;
            }


            // For example, a subtotal of 100000 with charges of 19000 and a discount of 5000 gives
            // a TotalPrice of 114000.
            my_SpeedInvoiceDATA.TotalPrice =
                        my_SpeedInvoiceDATA.SubTotalPrice + my_SpeedInvoiceDATA.TotalCharge
                        - my_SpeedInvoiceDATA.TotalDiscount;

            // Cash and credit are always taken from their boxes.
            my_SpeedInvoiceDATA.FNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
            my_SpeedInvoiceDATA.FNesieh = Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
            // The card amount counts only when a bank account is selected. With no account, any
            // value in the POS box is ignored and the other payments must cover the whole total.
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



            // The payments must equal the total exactly. Bon is not set in this method, so it adds
            // whatever value my_SpeedInvoiceDATA already holds. For example, a total of 114000
            // passes with 100000 cash, 14000 card and zero credit and Bon, but fails by a single
            // unit of difference.
            if (my_SpeedInvoiceDATA.TotalPrice != my_SpeedInvoiceDATA.FNaghd + my_SpeedInvoiceDATA.FNesieh + my_SpeedInvoiceDATA.Bon + my_SpeedInvoiceDATA.Fcart)
            {
                MsgBox.ShowMessage(0, "جمع مبالغ نقد ، نسیه و کارت با مبلغ کل برابر نمی باشد \nلطفا بررسی فرمایید\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود "
                , " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return 0;
            }


            // The staff-meal flag is stored on the invoice only after all checks have passed.
            my_SpeedInvoiceDATA.Personeli = checkBox_PersoneliFood.Checked;

            int returnInt = 0; ;
            // In new mode this old invoice stays empty. It is only filled and compared with the
            // new one when an existing invoice is updated.
            SpeedInvoiceDATA my_SpeedInvoice_Old = new SpeedInvoiceDATA();
            // A new invoice gets the current user and is inserted; the value Insert returns is
            // used as the invoice id for printing and is returned. An edit keeps the loaded
            // UserId.
            if (NewMode)
            {
                my_SpeedInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
                returnInt = m_SpeedInvoiceDA.Insert(my_SpeedInvoiceDATA);
            }
            else
            {
                // The stored copy is loaded before Update, so it still holds the items as they
                // were before this save. The kitchen change list is built from it.
                returnInt = my_SpeedInvoiceDATA.SpeedInvoiceId;
                my_SpeedInvoice_Old = m_SpeedInvoiceDA.GetById(returnInt);
                int rowOfId = 0;
                // rowOfId reports a concurrency result: -1 means the row was deleted by another
                // user, and any other non-zero value means another user changed it. Both show
                // a message and stop here, so nothing is printed and the form is not reset.
                m_SpeedInvoiceDA.Update(my_SpeedInvoiceDATA, out rowOfId);

                if (rowOfId == -1)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return 0;
                }
                else if (rowOfId != 0)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return 0;
                }
            }


            // The customer display shows the final total once the save has succeeded.
            WriteTotalToCustomerDisplay(my_SpeedInvoiceDATA.TotalPrice);


            // Type 1 prints customer copies and then kitchen orders when the per-machine setting
            // PrintAfterF11 allows it. All per-machine settings are looked up by the trimmed,
            // lower-cased host name.
            if (type == 1)
            {
                // When _NoPrintJustSabteFish is true, customer copies are skipped, but the kitchen
                // print below still runs.
                if (_NoPrintJustSabteFish == false)
                {
                    //فاکتور مشتری
                    int fewPrintCustomer = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                    // The number of customer copies is a per-machine setting; a value of 0 or less
                    // prints none.
                    for (int o = 0; o < fewPrintCustomer; o++)
                    {
                        // The print type is read again for each copy. Values 1 and 2 call
                        // RestSpeedInvoicePrintForCustomer with true and false, and any other
                        // value except 3 falls back to true.
                        int returnExecute_SelectPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori");
                        switch (returnExecute_SelectPrint)
                        {
                            case 1:

                                RestSpeedInvoicePrintForCustomer(returnInt, true);
                                break;
                            case 2:

                                RestSpeedInvoicePrintForCustomer(returnInt, false);
                                break;

                            // Type 3 asks the user for each copy. Closing the dialog with anything
                            // but OK prints nothing for that copy, and the loop goes on to the
                            // next one.
                            case 3:
                                var myQuestionFori_RasmiPrintForm = new QuestionFori_RasmiPrintForm();
                                if (myQuestionFori_RasmiPrintForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // The choice is read from a static field of the dialog class,
                                    // not from the dialog instance.
                                    switch (QuestionFori_RasmiPrintForm._TypeOfPrint)
                                    {
                                        case 1:

                                            RestSpeedInvoicePrintForCustomer(returnInt, true);
                                            break;
                                        case 2:

                                            RestSpeedInvoicePrintForCustomer(returnInt, false);
                                            break;
                                        default:
                                            RestSpeedInvoicePrintForCustomer(returnInt, true);
                                            break;
                                    }
                                }
                                break;
                            default:
                                RestSpeedInvoicePrintForCustomer(returnInt, true);
                                break;
                        }
                    }
                }

                //فاکتور آشپزخانه
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAfterF11") == true && _NoKitchenPrint == false)
                {
                    // A new invoice sends the whole order to the kitchen. An edited one asks
                    // whether to print only the changes or the whole order again.
                    if (NewMode == true)
                    {
                        RestSpeedInvoicePrintForKitchen(returnInt);
                    }
                    else
                    {
                        DialogResult itPrintOnlyOrder;
                        itPrintOnlyOrder = MsgBox.ShowMessage(0, "آیا فقط تغییر یافته ها ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", "بله", "خیر-همه", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        if (itPrintOnlyOrder == DialogResult.Yes)
                        {

                            // Builds the kitchen change list in two passes. The first goes over
                            // the old items and records removals and quantity changes; the second
                            // goes over the new items and records lines that did not exist before.
                            KitchenEdited_DataSet myKitchenEditedDataSet = new KitchenEdited_DataSet();

                            // Each old item is matched to the first new item with the same
                            // ProductId and Description. If two lines share both values, each old
                            // line is compared with that first new line only.
                            for (int i = 0; i < my_SpeedInvoice_Old.theSpeedInvoiceItem.Count; i++)
                            {
                                bool NewRow = true;
                                decimal Few = 0;
                                for (int j = 0; j < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (my_SpeedInvoice_Old.theSpeedInvoiceItem[i].ProductId == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].ProductId &&
                                        my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Description == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Description)
                                    {
                                        NewRow = false;
                                        // Few is the new quantity minus the old one for the
                                        // matched line. For example, old 2 and new 3 give 1, which
                                        // becomes an "added" row with quantity 1; an equal
                                        // quantity adds no row.
                                        Few = my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Few - my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Few;
                                        break;
                                    }
                                }

                                // An old item with no match is listed as removed (TitleId 1) with
                                // its full old quantity.
                                if (NewRow == true)
                                {
                                    // Rows from this pass take the header fields, such as
                                    // location, customer, user, table and date, from the invoice
                                    // as it was before the save. TheLocation, theCustomer and
                                    // theUser on that object must be loaded, or these lines fail.
                                    DataRow r = myKitchenEditedDataSet.Tables["KitchenEditedDT"].NewRow();
                                    r["TitleId"] = 1;
                                    r["TitleName"] = "حذف شده ها";
                                    r["ProductId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].ProductId;
                                    r["ProductName"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    r["Few"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Few;
                                    r["ItemDescription"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Description;
                                    r["Description"] = my_SpeedInvoice_Old.Description;
                                    r["LocationName"] = my_SpeedInvoice_Old.TheLocation.LocationName;
                                    r["FewGuest"] = my_SpeedInvoice_Old.FewGuest;
                                    r["SpeedInvoiceId"] = my_SpeedInvoice_Old.SpeedInvoiceId;
                                    r["StartDate"] = my_SpeedInvoice_Old.StartDate;
                                    r["StartTime"] = my_SpeedInvoice_Old.StartTime;
                                    r["CustomerName"] = my_SpeedInvoice_Old.theCustomer.FirstName + " " + my_SpeedInvoice_Old.theCustomer.LastName;
                                    r["UserName"] = my_SpeedInvoice_Old.theUser.UserName;
                                    r["DeskNumber"] = my_SpeedInvoice_Old.DeskNumber;
                                    r["PlaceId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    r["Outer_Order"] = my_SpeedInvoice_Old.Outer_Order;
                                    r["KitchenId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Add(r);
                                }
                                else if (Few > 0)
                                {
                                    // An increase is listed under TitleId 2 with only the extra
                                    // quantity.
                                    DataRow r = myKitchenEditedDataSet.Tables["KitchenEditedDT"].NewRow();
                                    r["TitleId"] = 2;
                                    r["TitleName"] = "اضافه شده ها";
                                    r["ProductId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].ProductId;
                                    r["ProductName"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    r["Few"] = Few;
                                    r["ItemDescription"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Description;
                                    r["Description"] = my_SpeedInvoice_Old.Description;
                                    r["LocationName"] = my_SpeedInvoice_Old.TheLocation.LocationName;
                                    r["FewGuest"] = my_SpeedInvoice_Old.FewGuest;
                                    r["SpeedInvoiceId"] = my_SpeedInvoice_Old.SpeedInvoiceId;
                                    r["StartDate"] = my_SpeedInvoice_Old.StartDate;
                                    r["StartTime"] = my_SpeedInvoice_Old.StartTime;
                                    r["CustomerName"] = my_SpeedInvoice_Old.theCustomer.FirstName + " " + my_SpeedInvoice_Old.theCustomer.LastName;
                                    r["UserName"] = my_SpeedInvoice_Old.theUser.UserName;
                                    r["DeskNumber"] = my_SpeedInvoice_Old.DeskNumber;
                                    r["PlaceId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    r["Outer_Order"] = my_SpeedInvoice_Old.Outer_Order;
                                    r["KitchenId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Add(r);
                                }
                                else if (Few < 0)
                                {
                                    // A decrease is listed under TitleId 3. The quantity is stored
                                    // as a positive number through Math.Abs, for example -2
                                    // becomes 2.
                                    DataRow r = myKitchenEditedDataSet.Tables["KitchenEditedDT"].NewRow();
                                    r["TitleId"] = 3;
                                    r["TitleName"] = "کم شده ها";
                                    r["ProductId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].ProductId;
                                    r["ProductName"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    r["Few"] = Math.Abs(Few);
                                    r["ItemDescription"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Description;
                                    r["Description"] = my_SpeedInvoice_Old.Description;
                                    r["LocationName"] = my_SpeedInvoice_Old.TheLocation.LocationName;
                                    r["FewGuest"] = my_SpeedInvoice_Old.FewGuest;
                                    r["SpeedInvoiceId"] = my_SpeedInvoice_Old.SpeedInvoiceId;
                                    r["StartDate"] = my_SpeedInvoice_Old.StartDate;
                                    r["StartTime"] = my_SpeedInvoice_Old.StartTime;
                                    r["CustomerName"] = my_SpeedInvoice_Old.theCustomer.FirstName + " " + my_SpeedInvoice_Old.theCustomer.LastName;
                                    r["UserName"] = my_SpeedInvoice_Old.theUser.UserName;
                                    r["DeskNumber"] = my_SpeedInvoice_Old.DeskNumber;
                                    r["PlaceId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    r["Outer_Order"] = my_SpeedInvoice_Old.Outer_Order;
                                    r["KitchenId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Add(r);
                                }
                            }

                            // New items with no old line of the same ProductId and Description are
                            // listed as added with their full quantity.
                            for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                            {
                                bool NewRow = true;
                                for (int j = 0; j < my_SpeedInvoice_Old.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId == my_SpeedInvoice_Old.theSpeedInvoiceItem[j].ProductId &&
                                        my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description == my_SpeedInvoice_Old.theSpeedInvoiceItem[j].Description)
                                    {
                                        NewRow = false;
                                        break;
                                    }
                                }

                                if (NewRow == true)
                                {
                                    DataRow r = myKitchenEditedDataSet.Tables["KitchenEditedDT"].NewRow();
                                    r["TitleId"] = 2;
                                    r["TitleName"] = "اضافه شده ها";
                                    r["ProductId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId;
                                    r["ProductName"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    r["Few"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                                    r["ItemDescription"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                                    // Unlike the first pass, these rows take their header fields
                                    // from the current invoice, so its TheLocation, theCustomer
                                    // and theUser must be set.
                                    r["Description"] = my_SpeedInvoiceDATA.Description;
                                    r["LocationName"] = my_SpeedInvoiceDATA.TheLocation.LocationName;
                                    r["FewGuest"] = my_SpeedInvoiceDATA.FewGuest;
                                    r["SpeedInvoiceId"] = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    r["StartDate"] = my_SpeedInvoiceDATA.StartDate;
                                    r["StartTime"] = my_SpeedInvoiceDATA.StartTime;
                                    r["CustomerName"] = my_SpeedInvoiceDATA.theCustomer.FirstName + " " + my_SpeedInvoiceDATA.theCustomer.LastName;
                                    r["UserName"] = my_SpeedInvoiceDATA.theUser.UserName;
                                    r["DeskNumber"] = my_SpeedInvoiceDATA.DeskNumber;
                                    r["PlaceId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    r["Outer_Order"] = my_SpeedInvoiceDATA.Outer_Order;
                                    r["KitchenId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Add(r);
                                }
                            }


                            // The change report prints only when at least one difference was
                            // found; an edit with no item changes sends nothing to the kitchen.
                            if (myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Count > 0)
                            {
                                RestSpeedInvoiceEditedPrintForKitchen(myKitchenEditedDataSet);
                            }


                        }
                        else
                        {
                            RestSpeedInvoicePrintForKitchen(returnInt);
                        }
                    }
                }
                // _NoKitchenPrint is cleared after each type 1 save, so it suppresses the kitchen
                // print for one save only; the other branch does not read it.
                _NoKitchenPrint = false;

                // A fresh MyPcDefaultDA replaces the field before the invoice-number setting is
                // read, and the rest of the method uses this new instance.
                m_MyPcDefaultDA = new MyPcDefaultDA();
                // ابراز شماره فاکتور
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId") == true)
                {
                    // The number form is modal, so the method waits here until the user closes it.
                    SpeedInvoiceNumberForm my_SpeedInvoiceNumberForm = new SpeedInvoiceNumberForm(returnInt.ToString());
                    my_SpeedInvoiceNumberForm.ShowDialog();
                }

            }
            else
            {
                // Every type other than 1 prints no customer copy. Whether the kitchen print runs
                // depends on the application-wide NoQuestionForKithchenPrinting setting or on the
                // user's answer; PrintAfterF11 and _NoKitchenPrint are not consulted.
                DialogResult MsgBoxResult = DialogResult.No;
                bool NoQuestionForKithchenPrinting = m_SoftwareSettingDA.GetBoolByName("NoQuestionForKithchenPrinting");
                if (NoQuestionForKithchenPrinting == true)
                {
                    MsgBoxResult = DialogResult.Yes;
                }
                else
                {
                    MsgBoxResult = MsgBox.ShowMessage(0, "آیا کل سفارش ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }

                if (MsgBoxResult == DialogResult.Yes)
                {
                    // The kitchen printing below follows the same rules as the type 1 branch: the
                    // full order for a new invoice, and for an edit either the change list or the
                    // full order.
                    if (NewMode == true)
                    {
                        RestSpeedInvoicePrintForKitchen(returnInt);
                    }
                    else
                    {
                        DialogResult itPrintOnlyOrder;
                        itPrintOnlyOrder = MsgBox.ShowMessage(0, "آیا فقط تغییر یافته ها ، در آشپزخانه( ها ) چاپ گردد ؟", "چاپ سفارش", "بله", "خیر-همه", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        if (itPrintOnlyOrder == DialogResult.Yes)
                        {

                            // Builds the same two-pass change list as the type 1 branch, with
                            // identical matching on ProductId and Description and the same TitleId
                            // values.
                            KitchenEdited_DataSet myKitchenEditedDataSet = new KitchenEdited_DataSet();

                            // Old items become removed, added or reduced rows according to the
                            // quantity difference, with header fields from the invoice as it was
                            // before the save.
                            for (int i = 0; i < my_SpeedInvoice_Old.theSpeedInvoiceItem.Count; i++)
                            {
                                bool NewRow = true;
                                decimal Few = 0;
                                for (int j = 0; j < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (my_SpeedInvoice_Old.theSpeedInvoiceItem[i].ProductId == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].ProductId &&
                                        my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Description == my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Description)
                                    {
                                        NewRow = false;
                                        Few = my_SpeedInvoiceDATA.theSpeedInvoiceItem[j].Few - my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Few;
                                        break;
                                    }
                                }

                                if (NewRow == true)
                                {
                                    DataRow r = myKitchenEditedDataSet.Tables["KitchenEditedDT"].NewRow();
                                    r["TitleId"] = 1;
                                    r["TitleName"] = "حذف شده ها";
                                    r["ProductId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].ProductId;
                                    r["ProductName"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    r["Few"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Few;
                                    r["ItemDescription"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Description;
                                    r["Description"] = my_SpeedInvoice_Old.Description;
                                    r["LocationName"] = my_SpeedInvoice_Old.TheLocation.LocationName;
                                    r["FewGuest"] = my_SpeedInvoice_Old.FewGuest;
                                    r["SpeedInvoiceId"] = my_SpeedInvoice_Old.SpeedInvoiceId;
                                    r["StartDate"] = my_SpeedInvoice_Old.StartDate;
                                    r["StartTime"] = my_SpeedInvoice_Old.StartTime;
                                    r["CustomerName"] = my_SpeedInvoice_Old.theCustomer.FirstName + " " + my_SpeedInvoice_Old.theCustomer.LastName;
                                    r["UserName"] = my_SpeedInvoice_Old.theUser.UserName;
                                    r["DeskNumber"] = my_SpeedInvoice_Old.DeskNumber;
                                    r["PlaceId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    r["Outer_Order"] = my_SpeedInvoice_Old.Outer_Order;
                                    r["KitchenId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Add(r);
                                }
                                else if (Few > 0)
                                {
                                    DataRow r = myKitchenEditedDataSet.Tables["KitchenEditedDT"].NewRow();
                                    r["TitleId"] = 2;
                                    r["TitleName"] = "اضافه شده ها";
                                    r["ProductId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].ProductId;
                                    r["ProductName"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    r["Few"] = Few;
                                    r["ItemDescription"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Description;
                                    r["Description"] = my_SpeedInvoice_Old.Description;
                                    r["LocationName"] = my_SpeedInvoice_Old.TheLocation.LocationName;
                                    r["FewGuest"] = my_SpeedInvoice_Old.FewGuest;
                                    r["SpeedInvoiceId"] = my_SpeedInvoice_Old.SpeedInvoiceId;
                                    r["StartDate"] = my_SpeedInvoice_Old.StartDate;
                                    r["StartTime"] = my_SpeedInvoice_Old.StartTime;
                                    r["CustomerName"] = my_SpeedInvoice_Old.theCustomer.FirstName + " " + my_SpeedInvoice_Old.theCustomer.LastName;
                                    r["UserName"] = my_SpeedInvoice_Old.theUser.UserName;
                                    r["DeskNumber"] = my_SpeedInvoice_Old.DeskNumber;
                                    r["PlaceId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    r["Outer_Order"] = my_SpeedInvoice_Old.Outer_Order;
                                    r["KitchenId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Add(r);
                                }
                                else if (Few < 0)
                                {
                                    DataRow r = myKitchenEditedDataSet.Tables["KitchenEditedDT"].NewRow();
                                    r["TitleId"] = 3;
                                    r["TitleName"] = "کم شده ها";
                                    r["ProductId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].ProductId;
                                    r["ProductName"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    r["Few"] = Math.Abs(Few);
                                    r["ItemDescription"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].Description;
                                    r["Description"] = my_SpeedInvoice_Old.Description;
                                    r["LocationName"] = my_SpeedInvoice_Old.TheLocation.LocationName;
                                    r["FewGuest"] = my_SpeedInvoice_Old.FewGuest;
                                    r["SpeedInvoiceId"] = my_SpeedInvoice_Old.SpeedInvoiceId;
                                    r["StartDate"] = my_SpeedInvoice_Old.StartDate;
                                    r["StartTime"] = my_SpeedInvoice_Old.StartTime;
                                    r["CustomerName"] = my_SpeedInvoice_Old.theCustomer.FirstName + " " + my_SpeedInvoice_Old.theCustomer.LastName;
                                    r["UserName"] = my_SpeedInvoice_Old.theUser.UserName;
                                    r["DeskNumber"] = my_SpeedInvoice_Old.DeskNumber;
                                    r["PlaceId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    r["Outer_Order"] = my_SpeedInvoice_Old.Outer_Order;
                                    r["KitchenId"] = my_SpeedInvoice_Old.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Add(r);
                                }
                            }

                            // New lines with no old counterpart are added with their full
                            // quantity, using the current invoice's header fields.
                            for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                            {
                                bool NewRow = true;
                                for (int j = 0; j < my_SpeedInvoice_Old.theSpeedInvoiceItem.Count; j++)
                                {
                                    if (my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId == my_SpeedInvoice_Old.theSpeedInvoiceItem[j].ProductId &&
                                        my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description == my_SpeedInvoice_Old.theSpeedInvoiceItem[j].Description)
                                    {
                                        NewRow = false;
                                        break;
                                    }
                                }

                                if (NewRow == true)
                                {
                                    DataRow r = myKitchenEditedDataSet.Tables["KitchenEditedDT"].NewRow();
                                    r["TitleId"] = 2;
                                    r["TitleName"] = "اضافه شده ها";
                                    r["ProductId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId;
                                    r["ProductName"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                                    r["Few"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                                    r["ItemDescription"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                                    r["Description"] = my_SpeedInvoiceDATA.Description;
                                    r["LocationName"] = my_SpeedInvoiceDATA.TheLocation.LocationName;
                                    r["FewGuest"] = my_SpeedInvoiceDATA.FewGuest;
                                    r["SpeedInvoiceId"] = my_SpeedInvoiceDATA.SpeedInvoiceId;
                                    r["StartDate"] = my_SpeedInvoiceDATA.StartDate;
                                    r["StartTime"] = my_SpeedInvoiceDATA.StartTime;
                                    r["CustomerName"] = my_SpeedInvoiceDATA.theCustomer.FirstName + " " + my_SpeedInvoiceDATA.theCustomer.LastName;
                                    r["UserName"] = my_SpeedInvoiceDATA.theUser.UserName;
                                    r["DeskNumber"] = my_SpeedInvoiceDATA.DeskNumber;
                                    r["PlaceId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                                    r["Outer_Order"] = my_SpeedInvoiceDATA.Outer_Order;
                                    r["KitchenId"] = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                                    myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Add(r);
                                }
                            }


                            // As above, nothing is printed when the invoice's items did not
                            // change.
                            if (myKitchenEditedDataSet.Tables["KitchenEditedDT"].Rows.Count > 0)
                            {
                                RestSpeedInvoiceEditedPrintForKitchen(myKitchenEditedDataSet);
                            }
                        }
                        else
                        {
                            RestSpeedInvoicePrintForKitchen(returnInt);
                        }
                    }
                }

                // ابراز شماره فاکتور
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat") == true)
                {
                    // This branch uses its own per-machine setting, ShowSpeedInvoiceIdMovaghat, to
                    // decide whether to show the invoice number.
                    SpeedInvoiceNumberForm my_SpeedInvoiceNumberForm = new SpeedInvoiceNumberForm(returnInt.ToString());
                    my_SpeedInvoiceNumberForm.ShowDialog();
                }
            }




            // The grid is cleared unless the per-machine setting DellInvoiceRows is true, in which
            // case its rows are kept for the next invoice.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
            {
                gridEX1.ClearItems();
            }


            // The displayed total is recomputed after the grid may have been cleared.
            Refresh_NumericTotalPrice();


            // All adjustment and payment amounts are zeroed before the default adjustments are
            // reloaded below.
            numericEditBox_Service.Value = 0;
            numericEditBox_Afzoodeh.Value = 0;
            numericEditBox_Discount.Value = 0;

            numericEditBox_Naghd.Value = 0;
            numericEditBox_Nesiyeh.Value = 0;
            numericEditBox_Pos.Value = 0;
            // The outside-order box is cleared after each save unless the per-machine setting
            // NoChangeStateOfOuti is true.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti") == false)
            {
                checkBox_BiroonBar.Checked = false;
            }



            // Each of the three adjustments is reloaded the same way. When the per-machine flag is
            // on and the adjustment exists, its IsPercent is stored in the form field and its
            // BaseValue goes to the percent box or the amount box. Otherwise both boxes are
            // disabled. These blocks only ever disable boxes and never enable them.
            AdjustmentDA myAdjDa = new AdjustmentDA();
            AdjustmentDATA myAdj = new AdjustmentDATA();

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService") == true)
            {
                int iD = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                myAdj = myAdjDa.GetById(iD);
                if (myAdj != null)
                {
                    this.ServiceIsByPercent = myAdj.IsPercent;
                    // The percent flag stored here is the one the next save copies into the
                    // adjustment's Ispercent.
                    if (ServiceIsByPercent)
                        numericEditBox_ServiceDarsad.Value = myAdj.BaseValue;
                    else
                        numericEditBox_Service.Value = myAdj.BaseValue;
                }
                else
                {
                    // Both boxes are disabled when the setting id does not resolve to an
                    // adjustment.
                    numericEditBox_ServiceDarsad.Enabled = false;
                    numericEditBox_Service.Enabled = false;
                }
            }
            else
            {
                numericEditBox_ServiceDarsad.Enabled = false;
                numericEditBox_Service.Enabled = false;
            }


            // The extra-charge defaults follow the same pattern, using ForiAfzoodeh and
            // ForiAfzoodehAdjustmentId.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh") == true)
            {
                int iD = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                myAdj = myAdjDa.GetById(iD);
                if (myAdj != null)
                {
                    this.AfzoodehIsPercent = myAdj.IsPercent;
                    if (AfzoodehIsPercent)
                        numericEditBox_AfzoodehDarsad.Value = myAdj.BaseValue;
                    else
                        numericEditBox_Afzoodeh.Value = myAdj.BaseValue;
                }
                else
                {
                    numericEditBox_AfzoodehDarsad.Enabled = false;
                    numericEditBox_Afzoodeh.Enabled = false;
                }
            }
            else
            {
                numericEditBox_AfzoodehDarsad.Enabled = false;
                numericEditBox_Afzoodeh.Enabled = false;
            }

            // The discount defaults follow the same pattern, using ForiTakhfif and
            // ForiTakhfifAdjustmentId.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") == true)
            {
                int iD = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                myAdj = myAdjDa.GetById(iD);
                if (myAdj != null)
                {
                    this.DiscountIsByPercent = myAdj.IsPercent;
                    if (DiscountIsByPercent)
                        numericEditBox_DiscountDarsad.Value = myAdj.BaseValue;
                    else
                        numericEditBox_Discount.Value = myAdj.BaseValue;
                }
                else
                {
                    numericEditBox_DiscountDarsad.Enabled = false;
                    numericEditBox_Discount.Enabled = false;
                }
            }
            else
            {
                numericEditBox_DiscountDarsad.Enabled = false;
                numericEditBox_Discount.Enabled = false;
            }


            // The selected customer is read before my_SpeedInvoiceDATA is replaced, so the next
            // invoice starts with the same customer unless a default customer is configured.
            var customerId = Convert.ToInt32(comboBox_Customer.SelectedValue);


            // The user id of the saved invoice is carried over: the current user for an insert, or
            // the stored invoice's user after an edit.
            int theUserId = my_SpeedInvoiceDATA.UserId;
            // A fresh invoice object together with NewMode set to true makes the next call insert
            // a new invoice instead of updating this one.
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            NewMode = true;
            this.Text = "فاكتور رستوران - فروش فوري";


            // When IsDefaultCustIdForFac is on, the DefaultCustIdForFac setting replaces the
            // customer that was selected.
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                customerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }


            my_SpeedInvoiceDATA.CustomerId = customerId;
            my_SpeedInvoiceDATA.UserId = theUserId;
            // m_UserDA is created on first use if it has not been set yet.
            if (m_UserDA == null)
            {
                m_UserDA = new UserDA();
            }
            my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(theUserId);
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(customerId);

            //اسم مشتری و اطلاعات مشتری در فاکتور
            comboBox_Customer.SelectedValue = my_SpeedInvoiceDATA.CustomerId;
            // The customer code is read from the loaded customer, so the customer id must exist in
            // the database, or this line fails.
            textBox_CustomerCode.Text = my_SpeedInvoiceDATA.theCustomer.CustomerCode;
            // Focus returns to the grid at its first row, ready for the next order.
            gridEX1.Select();
            gridEX1.Row = 0;



            // Picks the grid column that gets focus from the user's saved ProductList column
            // settings. The first entry named ProductListProductCode or ProductListProductName
            // whose HasShow is false selects the ProductCode or the ProductName column and ends
            // the search.
            IList<ListColumnDTO> _List = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
            for (int i = 0; i < _List.Count; i++)
            {
                if (_List[i].Name == "ProductListProductCode" && _List[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;
                }
                else if (_List[i].Name == "ProductListProductName" && _List[i].HasShow == false)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }
            }

            // With no saved settings the focus goes to ProductCode. If settings exist but none
            // match, the current column is left unchanged.
            if (_List.Count == 0)
            {
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }





            // Returns the id from Insert for a new invoice or the existing SpeedInvoiceId for an
            // edit; every early exit above returns 0.
            return returnInt;
        }
    }
}
