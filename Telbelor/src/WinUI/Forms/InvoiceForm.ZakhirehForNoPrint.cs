/*
 * Checks the payment fields of the invoice form and, if they all agree, saves the invoice without
 * a kitchen print or receipt print. It can then send a one-page report to this computer's
 * configured printer. button_SabteFish_Click calls ZakhirehForNoPrintButtonClick, which runs a
 * fixed chain of checks: kit invoice count, non-negative amounts, the total arithmetic, the
 * discount limit, the payment split, the customer, the credit limit and the stock. When a check
 * fails, it shows a message and returns. Only when every check passes does it set the no-print
 * flags, call SabtFori and reset the RFID fields. FirstCrystalReport runs afterwards only when a
 * per-host setting is on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads and rewrites the form's numeric edit boxes and my_SpeedInvoiceDATA. Each failed
        /// check ends the method with a message, so SabtFori is reached only when every earlier
        /// condition holds.
        /// </summary>
        private void ZakhirehForNoPrintButtonClick()
        {
            // IndexOf(...) > 0 counts the substring only when it is found after the first
            // character, so a match at index 0 of SplashForm._Kit is treated as absent here and in
            // every later kit test.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                int CountSpeedInvoice = m_SpeedInvoiceDA.RetCountOfSpeedInvoice();
                // The comparison is strict, so saving is still allowed while the count equals
                // SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi and is blocked only once the
                // count is above it.
                if (CountSpeedInvoice > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                    return;
                }
            }

            // These two UI changes happen before any validation, so they stay in effect even when
            // a later check rejects the invoice.
            numericEditBox_Sood.Value = 0;
            button_SendToPos.Visible = true;



            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                // Recomputes numericEditBox_TotalPrice first, because the RFID rules and the total
                // arithmetic below read that box.
                Refresh_NumericTotalPrice();
            }

            // Only the 'D' and 'S' values of mych go further; for any other value the method ends
            // here silently.
            if (mych == 'D' || mych == 'S')
            {
                // All four boxes must be zero or more. numericEditBox_Pos is not part of this
                // test, and a failure here falls to the negative-amount message at the end of the
                // method.
                if (System.Convert.ToDecimal(numericEditBox_Naghd.Value) >= 0 &&
                    System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) >= 0 &&
                    System.Convert.ToDecimal(numericEditBox_Bon.Value) >= 0 &&
                    System.Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) >= 0)
                {
                    // For personnel food the whole payable amount goes to numericEditBox_Nesiyeh
                    // and every other amount box is zeroed. This makes the later split check Naghd
                    // + Nesiyeh + Pos + Bon == payable pass as long as the Bon box counts as 0.
                    if (checkBox_PersoneliFood.Checked)
                    {
                        numericEditBox_Afzoodeh.Value = 0;
                        numericEditBox_Service.Value = 0;
                        numericEditBox_Discount.Value = 0;
                        numericEditBox_Naghd.Value = 0;
                        numericEditBox_Nesiyeh.Value = System.Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                        numericEditBox_Bon.Value = 0;
                        numericEditBox_Pos.Value = 0;
                    }
                    // The snapshots are taken after the personnel-food reset, so that case
                    // computes with zero service, afzoodeh and discount.
                    decimal tempTotalPrice = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value);
                    decimal tempService = System.Convert.ToDecimal(numericEditBox_Service.Value);
                    decimal tempAfzoodeh = System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    decimal tempDiscount = System.Convert.ToDecimal(numericEditBox_Discount.Value);
                    // When the RFID kit and the AutoShajRFIDAfterZakhirehInvoice setting are both
                    // on, the discount can be moved into SharjRFID instead of reducing the
                    // invoice.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                        decimal tempMinKharidGettingRFID = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        // A minimum of 0 means every invoice moves its discount into SharjRFID,
                        // and the discount used below becomes 0.
                        if (tempMinKharidGettingRFID == 0)
                        {
                            my_SpeedInvoiceDATA.SharjRFID = tempDiscount;
                            numericEditBox_Discount.Value = 0;
                            tempDiscount = 0;
                        }
                        else
                        {
                            // Example with a minimum of 500000: a total of 600000 and a discount
                            // of 30000 gives SharjRFID = 30000 and discount 0. A total of 400000
                            // takes the else branch.
                            if (System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= tempMinKharidGettingRFID)
                            {
                                my_SpeedInvoiceDATA.SharjRFID = tempDiscount;
                                numericEditBox_Discount.Value = 0;
                                tempDiscount = 0;
                            }
                            else
                            {
                                // Under the minimum no charge is recorded. The setting decides
                                // whether the discount is also dropped (true) or stays on the
                                // invoice (false).
                                bool NotChangeTotalPriceAfterDiscount = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                                if (NotChangeTotalPriceAfterDiscount)
                                {
                                    my_SpeedInvoiceDATA.SharjRFID = 0;
                                    numericEditBox_Discount.Value = 0;
                                    tempDiscount = 0;
                                }
                                else
                                {
                                    my_SpeedInvoiceDATA.SharjRFID =0;
                                }

                            }
                        }
                    }
                    else
                    {
                        // Without the RFID auto-charge, no charge is recorded for this invoice.
                        my_SpeedInvoiceDATA.SharjRFID = 0;
                    }
                    decimal tempGhabelePardakht = System.Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    decimal tempGerdShodeh = System.Convert.ToDecimal(numericEditBox_GerdShodeh.Value);
                    // The amount the seller expects is total + service + afzoodeh - discount. For
                    // example, 100000 + 10000 + 9000 - 5000 = 114000.
                    decimal PardakhtForooshandeh = 0;
                    //
                    PardakhtForooshandeh = tempTotalPrice + tempService + tempAfzoodeh - tempDiscount;
                    // When the amounts already match exactly, any value in
                    // numericEditBox_GerdShodeh is cleared so it cannot spoil the next comparison.
                    if (PardakhtForooshandeh == tempGhabelePardakht)
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                        tempGerdShodeh = 0;
                    }
                    // Otherwise the payable amount must equal the expected amount plus the
                    // rounding box. For example, 114000 + (-4000) = 110000 passes with a payable
                    // of 110000, and any other payable shows the sum message.
                    if (PardakhtForooshandeh + tempGerdShodeh == tempGhabelePardakht)
                    {
                        // The discount limit applies only to users flagged with
                        // LimitPercentTakhfifKolli and a positive percent. Example: 10 percent of
                        // a total of 200000 gives 20000, so a discount of 25000 is refused. A
                        // discount already moved to SharjRFID is 0 here and always passes.
                        if (HomePage.CurrentUser_Data.LimitPercentTakhfifKolli)
                        {
                            decimal LimitPercentTakhfif = HomePage.CurrentUser_Data.LimitPercentTakhfifKolliValue;
                            if (LimitPercentTakhfif > 0)
                            {
                                decimal TotalPriceNahai = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value);
                                decimal LimitValue = (TotalPriceNahai * LimitPercentTakhfif) / 100;
                                if (tempDiscount > LimitValue)
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n مقدار تخفیف کلی در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ");
                                    return;
                                }
                            }
                        }

                        decimal PardakhtNaghd =
                            System.Convert.ToDecimal(numericEditBox_Naghd.Value);
                        decimal PardakhtNesiyeh =
                           System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
                        // The Bon amount counts only for a non-return invoice with checkBox_UseBon
                        // ticked; otherwise the box value is left out of the sum.
                        decimal PardakhtBon = 0;
                        if (!_IsBargashti && checkBox_UseBon.Checked)
                            PardakhtBon =System.Convert.ToDecimal(numericEditBox_Bon.Value);
                        decimal PardakhtPos =System.Convert.ToDecimal(numericEditBox_Pos.Value);

                        // This is an exact decimal equality with no tolerance, so cash + credit +
                        // POS + Bon must hit the payable amount to the last unit.
                        if ((PardakhtNaghd + PardakhtNesiyeh + PardakhtPos + PardakhtBon) == tempGhabelePardakht)
                        {
                            // A customer must be selected; with no selection the method shows the
                            // message at the matching else and returns.
                            if (comboBox_Customer.SelectedValue != null)
                            {
                                if (checkBox_PersoneliFood.Checked)
                                {
                                    // Personnel food is allowed only when the selected customer id
                                    // is flagged as personnel.
                                    bool IsPersonel = m_CustomerDA.IsPersonelGetById(System.Convert.ToInt32(comboBox_Customer.SelectedValue));
                                    if (!IsPersonel)
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید ", " ");
                                        return;
                                    }
                                }
                                // Marks this save as no-print for SabtFori. Both flags are set
                                // before the credit and stock checks below, so they remain true if
                                // one of those checks returns early.
                                _NoKitchenPrint = true;
                                _NoPrintJustSabteFish = true;

                                if (mych == 'S' || mych=='D')
                                {
                                    // The credit limit is checked only when part of the invoice is
                                    // on credit and the customer has a positive Etebar. An Etebar
                                    // of 0 skips the check.
                                    if (System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0 && my_SpeedInvoiceDATA.theCustomer.Etebar > 0)
                                    {
                                        int _customerID = System.Convert.ToInt32(comboBox_Customer.SelectedValue);

                                        decimal ParentDramad = m_CustomerDA.RetMandehHesabWithForiNesiyeh(_customerID);

                                        CheckDA m_CheckDA = new CheckDA();
                                        decimal SumCheck = m_CheckDA.SumCheckDaryafti(" AND CustomerSourceId='" + _customerID + "' AND VosoolSanadId=0 ");

                                        // Excludes this invoice's own SpeedInvoiceId, so an
                                        // invoice being edited is not counted both here and
                                        // through numericEditBox_Nesiyeh.
                                        string whereStr = " AND (SpeedInvoiceId <> " + my_SpeedInvoiceDATA.SpeedInvoiceId + ")";
                                        decimal SumNesieh = m_SpeedInvoiceDA.SumNesiehOfCustomer(_customerID, whereStr);
                                        // The exposure is account balance + this invoice's credit
                                        // + received cheques not yet collected (VosoolSanadId=0) +
                                        // other credit invoices. Example: 1000000 + 200000 +
                                        // 300000 + 0 = 1500000, which is above a limit of 1400000.
                                        if ((ParentDramad + System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + +SumCheck + SumNesieh) > my_SpeedInvoiceDATA.theCustomer.Etebar)
                                        {
                                            // The warning depends on the WarningEtebar setting,
                                            // while blocking depends only on the customer's
                                            // FactOutOfEtebar flag. With both off, an over-limit
                                            // invoice still saves silently.
                                            bool ExecuteWarningEtebarInSpeedInvoiceForm = m_SoftwareSettingDA.GetBoolByName("WarningEtebar");
                                            if (ExecuteWarningEtebarInSpeedInvoiceForm)
                                            {
                                                System.Windows.Forms.MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");
                                            }
                                            if (my_SpeedInvoiceDATA.theCustomer.FactOutOfEtebar)
                                            {
                                                System.Windows.Forms.MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n به همین علت ، شما قادر به ثبت فاکتور نخواهید بود ");
                                                return;
                                            }
                                        }
                                    }
                                }
                                else if(mych=='R')
                                {
                                    if (System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0 && my_InvoiceDATA.theCustomer.Etebar > 0)
                                    {
                                        int _customerID = System.Convert.ToInt32(comboBox_Customer.SelectedValue);

                                        decimal ParentDramad = m_CustomerDA.RetMandehHesabWithForiNesiyeh(_customerID);

                                        CheckDA m_CheckDA = new CheckDA();
                                        decimal SumCheck = m_CheckDA.SumCheckDaryafti(" AND CustomerSourceId='" + _customerID + "' AND VosoolSanadId=0 ");

                                        decimal SumNesieh = m_SpeedInvoiceDA.SumNesiehOfCustomer(_customerID, "");
                                        if ((ParentDramad + System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + +SumCheck + SumNesieh) > my_InvoiceDATA.theCustomer.Etebar)
                                        {
                                            bool ExecuteWarningEtebarInSpeedInvoiceForm = m_SoftwareSettingDA.GetBoolByName("WarningEtebar");
                                            if (ExecuteWarningEtebarInSpeedInvoiceForm)
                                            {
                                                System.Windows.Forms.MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");
                                            }
                                            if (my_InvoiceDATA.theCustomer.FactOutOfEtebar)
                                            {
                                                System.Windows.Forms.MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n به همین علت ، شما قادر به ثبت فاکتور نخواهید بود ");
                                                return;
                                            }
                                        }
                                    }
                                }


                                string KalaName = "";
                                // ControlMojodiKalaInSpeedInvoice reports through KalaName the
                                // item whose stock is short, and that name is used in the message
                                // at the else branch.
                                bool thresult = ControlMojodiKalaInSpeedInvoice(out KalaName);
                                // A return invoice ignores the stock result and always goes on to
                                // save.
                                if (_IsBargashti)
                                {
                                    thresult = true;
                                }
                                if (thresult)
                                {
                                    // When an RFID charge is requested, the credit part must be
                                    // covered by money the customer already has. A negative
                                    // account balance means the customer is in credit.
                                    if (SplashForm._Kit.IndexOf("RFID") > 0 && checkBox_GetRFIDSharj.Checked)
                                    {
                                        if (System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                                        {
                                            int CustomerID = System.Convert.ToInt32(comboBox_Customer.SelectedValue);
                                            decimal YourDargah = m_CustomerDA.RetMandehHesabWithForiNesiyeh(CustomerID);
                                            if (YourDargah < 0)
                                            {
                                                YourDargah = Math.Abs(YourDargah);
                                                // Example: a balance of -50000 allows up to 50000 on
                                                // credit, so 60000 is refused. A balance of zero or
                                                // more is refused outright by the else branch.
                                                if (System.Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > YourDargah)
                                                {
                                                    System.Windows.Forms.MessageBox.Show("مبلغ نسیه بیشتر از طلبکاری مشتری شده است ، لطفا مبلغ نسیه را اصلاح فرمایید");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                System.Windows.Forms.MessageBox.Show("این مشتری مبلغی طلبکار نمی باشد");
                                                return;
                                            }

                                        }
                                    }
                                    // The save happens only here, after every check; everything
                                    // below works on the state that follows the save.
                                    SabtFori();

                                    // After saving, each receipt in RepeatedRadinInvoiceList is
                                    // passed to UpdateBeforeScaned, one call per entry.
                                    if (SplashForm._Kit.IndexOf("radin") > 0 && RepeatedRadinInvoiceList != null)
                                    {
                                        ReceiptHeaderDA recHeaderDA = new ReceiptHeaderDA();
                                        for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                                        {
                                            recHeaderDA.UpdateBeforeScaned(RepeatedRadinInvoiceList[i]);
                                        }
                                    }

                                    // Clears the RFID inputs, and under the RFID kit the discount
                                    // percent, so the next invoice starts without them.
                                    textBox_RFID.Text = "";
                                    label_RFID_Message.Text = "";
                                    if (SplashForm._Kit.IndexOf("RFID") > 0)
                                        textBox_DiscountDarsad.Text = "0";
                                    RefreshPanelMovaghat();

                                    // The setting is read per computer, keyed by the trimmed,
                                    // lower-cased host name.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "OpenCashAfterNoPrint"))
                                    {
                                        FirstCrystalReport();
                                        return;
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n موجودی کالای " + KalaName + " \nبرای فروش در انبار موجود نمی باشد ", " ");
                                    return;
                                }
                            }
                            else
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ", " ");
                                return;
                            }
                        }
                        else
                        {
                            // Reached when the payment split does not add up to the payable
                            // amount.
                            MsgBox.ShowMessage(0, "جمع مبالغ نقد ، نسیه و کارت با مبلغ خالص برابر نمی باشد ", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            return;
                        }
                    }
                    else
                    {
                        // Reached when total + service + afzoodeh - discount, with or without
                        // rounding, differs from the payable amount.
                        MsgBox.ShowMessage(0, "جمع جبری مبالغ خالص ، سرویس ، تخفیف و ارزش افزوده با مبلغ قابل پرداخت برابر نمی باشد \nلطفا بررسی فرمایید", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        return;
                    }
                }
                else
                {
                    MsgBox.ShowMessage(0, "مبلغ منفی مورد قبول نمی باشد ", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
            }
        }

        /// <summary>
        /// The button only delegates, so the same flow can be started from code by calling
        /// ZakhirehForNoPrintButtonClick directly.
        /// </summary>
        private void button_SabteFish_Click(object sender, EventArgs e)
        {
            ZakhirehForNoPrintButtonClick();
        }



        /// <summary>
        /// Fills the typed dataset from one query, applies the printer and margins stored for this
        /// host and user, and prints one copy. Any exception is shown as a message and not
        /// rethrown.
        /// </summary>
        private void FirstCrystalReport()
        {
            Telbelor.WinUI.Forms.ReportsForm.FirstCrystalReport report = new ReportsForm.FirstCrystalReport();

            //ReadFromDefaultSQL        
            SqlConnection con = new SqlConnection();
            con.ConnectionString = SplashForm.ConStr;

            SqlCommand com = new SqlCommand();
            com.CommandType = CommandType.Text;
            // The query selects only rows whose CustomerId is 0, so DataTable1 holds at most those
            // rows.
            com.CommandText = "SELECT CustomerId from Customer  where CustomerId =0 ";

            SqlDataAdapter ad = new SqlDataAdapter(com.CommandText, con);
            // A CommandTimeout of 0 lets the query wait without a time limit.
            ad.SelectCommand.CommandTimeout = 0;

            Telbelor.WinUI.Forms.DataSet.FirstCrystalReport_DataSet ds = new Telbelor.WinUI.Forms.DataSet.FirstCrystalReport_DataSet();

            try
            {
                con.Open();
                // The rows go into the table named DataTable1 of the typed dataset; the report
                // later takes the whole dataset as its source.
                ad.Fill(ds.Tables["DataTable1"]);


                // The connection is closed right after the fill, before the slower printing steps.
                con.Close();

                string PrinterName = "";
                string PaperName = "";


                // Printer settings are stored per computer under the keys 1PrinterName and
                // 1PaperName, looked up by the lower-cased host name.
                PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                PaperName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");


                // With no printer configured for this host, nothing is printed and the method
                // returns after the message.
                if (PrinterName == "")
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : \nهیچ چاپگری در کامپیوتر شما، معرفی نشده است", "خطا  ", "تائید", "", "");
                    return;
                }
                report.PrintOptions.PrinterName = PrinterName;

                PageMargins margins;
                margins = new PageMargins();

                // The right and left margins come from this user's settings.
                int RightOmdeh = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");



                int LeftOmdeh = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");



                margins.topMargin = 0;
                // Each stored unit is scaled by 55; for example, a setting of 3 gives a margin of
                // 165. The top and bottom margins are always 0.
                margins.rightMargin = RightOmdeh * 55;
                margins.leftMargin = LeftOmdeh * 55;
                margins.bottomMargin = 0;

                report.PrintOptions.ApplyPageMargins(margins);




                report.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                report.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

                // The data source is set only after every print option, just before printing.
                report.SetDataSource(ds);

                // Section3 of the report is hidden for this print.
                report.Section3.SectionFormat.EnableSuppress = true;

                // Prints one copy, uncollated; start and end pages of 0 print every page.
                report.PrintToPrinter(1, false, 0, 0);


                // Releases the report and the dataset right after printing, then forces a garbage
                // collection and waits for finalizers.
                ds = null;
                report.Close();
                report.Dispose();
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                // Any failure in opening, filling or printing ends here as a message with the
                // exception text.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "");
            }
        }

        private void numericEditBox_Discount_Click(object sender, EventArgs e)
        {

        }
    }
}
