/*
 * Queues SMS texts for a customer and reads or rewrites invoice items for one product. Each
 * database method opens its own SqlConnection from _ConSTR and fills a DataSet table named
 * "Invoice" or reads one scalar. On failure it shows the error in a message box rather than
 * throwing, so the caller gets an empty DataSet or zero. The four update methods share one
 * pattern: select the InvoiceIds of F or R invoices that hold the product, optionally narrowed by
 * AnbarId and a start date, then run one UPDATE per selected row on the same open connection. No
 * transaction is used, so updates already run stay in place when a later one fails.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.DTO;

using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor
{
    public partial class InvoiceDA
    {

        /// <summary>
        /// Writes one SMSCenter row for the customer's OfficeMobile and, when both this PC and the
        /// customer allow it, one extra row per number returned by MobileNumberDA. It returns
        /// early, without inserting, when the customer has no mobile, when the
        /// SendSMS/NahveErsalSMS settings don't select mode 1, or when no sender number is set.
        /// Every insert sets SendSMS to false. No network send happens in this method; rows are
        /// only handed to mySMSCenterDA.Insert.
        /// </summary>
        public void SendSMSToOneCustomerFromSpeed(CustomerData theCustomer, string _SMSText, bool _SendMandehTarafAzGhabl)
        {

            Telbelor.DA.MyPcDefaultDA myMyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            Telbelor.DA.SoftwareSettingDA mySoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            Telbelor.DA.InvoicePrintSettingDA myInvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();

            CustomerDA myCustomerDA = new CustomerDA();
            Telbelor.DA.CommonDA myCommonDA = new Telbelor.DA.CommonDA();


            Telbelor.DA.SMSCenterDA mySMSCenterDA = new Telbelor.DA.SMSCenterDA();

            // These hold the customer's number and text for the first row; tmpMessage is extended
            // later for the extra copies, so the first row always gets the shorter text.
            string tmpMobileNumber = "";
            string tmpMessage = "";
            // Only an exact empty string stops here; a null OfficeMobile is not equal to "" and
            // passes this check. The warning names the customer by FirstName and LastName.
            if ( theCustomer.OfficeMobile =="")
            {

                MsgBox.ShowMessage(
                        0, 
                          " برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName
                         +" شماره موبایلی ثبت نشده است "
                         , "اخطار  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                return;
            }

            // The branches are chosen from two settings: SendSMS true with NahveErsalSMS 0 returns
            // silently, SendSMS true with NahveErsalSMS 1 queues rows, and every other combination
            // (SendSMS false, or any other mode) falls to the final else and shows an information
            // message. Each setting is read again in the else-if, so a settings change between
            // reads can shift the branch taken.
            if (mySoftwareSettingDA.GetBoolByName("SendSMS") == true && mySoftwareSettingDA.GetIdByName("NahveErsalSMS") == 0)
            {
                // Mode 0 ends the call with no message and no row, unlike the other exits.
                return ;
            }
            else if (mySoftwareSettingDA.GetBoolByName("SendSMS") == true && mySoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
            {

                // Rows are not queued without a sender number. An empty ShomarehFerestandeh
                // setting shows a warning and returns before anything is written.
                string ShomarehFerestandeh = mySoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (ShomarehFerestandeh == "")
                {
                    MsgBox.ShowMessage(
                 0,
                 "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.smspanel.example دریافت نمائید .",
                 "شماره فرستنده",
                 "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    return ;
                }

                string msisdn = "";
                string message = "";

                // The stored text is the caller's text, a newline, then the MyName setting; for
                // example "Balance due" and MyName "Shop" give "Balance due\nShop".
                message = _SMSText;
                message = message + "\n" + mySoftwareSettingDA.GetStringByName("MyName");
                msisdn = theCustomer.OfficeMobile;

                tmpMobileNumber = msisdn;
                tmpMessage = message;


                try
                {
                    // First row: the customer's own copy, tied to the current user and the
                    // customer's CustomerId.
                    SMSCenterDATA myNewSMSCenterDATA = new SMSCenterDATA();
                    myNewSMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                    myNewSMSCenterDATA.Number = tmpMobileNumber;
                    myNewSMSCenterDATA.Message = tmpMessage;
                    myNewSMSCenterDATA.SendSMS = false;
                    // The current time is turned into a Shamsi string by MiladiToShamsi and back
                    // by ShamsiToMiladi, and that result becomes InsertDate; InsertTime comes
                    // separately from CurrentTimeLong.
                    string MiladiTarikh = myCommonDA.MiladiToShamsi(System.DateTime.Now);
                    myNewSMSCenterDATA.InsertDate = myCommonDA.ShamsiToMiladi(MiladiTarikh);
                    myNewSMSCenterDATA.InsertTime = myCommonDA.CurrentTimeLong();
                    myNewSMSCenterDATA.CustomerId  = theCustomer.CustomerId;
                    mySMSCenterDA.Insert(myNewSMSCenterDATA);

                    // The per-PC switch is looked up by this machine's host name, trimmed and
                    // lower-cased, so the same PC always maps to the same setting whatever case
                    // the name has.
                    bool MyPcSendToMobileJanebi = myMyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                    // Extra copies need both the PC setting and the customer's own
                    // SmsToMobileJanebi flag; either one false means only the customer row is
                    // written.
                    if (MyPcSendToMobileJanebi == true && theCustomer.SmsToMobileJanebi == true)
                    {
                        // The extra copies carry the base message plus the current UserName and
                        // the customer's name, so each reader can tell who queued it and for whom.
                        tmpMessage = tmpMessage + " کاربر:" + HomePage.CurrentUser_Data.UserName + " ، ";
                        tmpMessage = tmpMessage + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;

                        Telbelor.DA.MobileNumberDA myMobileNumberDA = new Telbelor.DA.MobileNumberDA();
                        // Each number in the returned list gets its own row with the same extended
                        // text; an empty list writes no extra rows.
                        IList<Telbelor.Model.DTO.MobileNumberDTO> theMobileNumbers = myMobileNumberDA.FindDTO("");

                        if (theMobileNumbers.Count > 0)
                        {
                            string[] tmpNumbers = new string[theMobileNumbers.Count];
                            string[] tmpFinalMessages = new string[theMobileNumbers.Count];
                            // Each iteration fills tmpNumbers[i] and tmpFinalMessages[i] and uses
                            // them at once for that iteration's row.
                            for (int i = 0; i < theMobileNumbers.Count; i = i + 1)
                            {
                                tmpNumbers[i] = theMobileNumbers[i].MobileNumber;
                                tmpFinalMessages[i] = tmpMessage;

                                // A fresh SMSCenterDATA is built for each number so each Insert
                                // receives its own object rather than a reused one with changed
                                // fields.
                                myNewSMSCenterDATA = new SMSCenterDATA();
                                myNewSMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                                myNewSMSCenterDATA.Number = tmpNumbers[i];
                                myNewSMSCenterDATA.Message = tmpFinalMessages[i];
                                myNewSMSCenterDATA.SendSMS = false;
                                 // InsertDate and InsertTime are taken again per row, so rows
                                 // queued in one call can differ in time.
                                 MiladiTarikh = myCommonDA.MiladiToShamsi(System.DateTime.Now);
                                myNewSMSCenterDATA.InsertDate = myCommonDA.ShamsiToMiladi(MiladiTarikh);
                                myNewSMSCenterDATA.InsertTime = myCommonDA.CurrentTimeLong();
                                myNewSMSCenterDATA.CustomerId = theCustomer.CustomerId;
                                mySMSCenterDA.Insert(myNewSMSCenterDATA);
                            }
                        }




                    }

                    // Success path: all rows have been handed to Insert and the method ends.
                    return ;
                }
                catch (Exception ex)
                {
                    // Any exception from the inserts or lookups is shown with MessageBox.Show.
                    // Rows already inserted before the failure remain, because nothing is rolled
                    // back.
                    MessageBox.Show(ex.Message);
                }
                
                
                
            }
            else 
            {
                // Reached when SendSMS is off or NahveErsalSMS is neither 0 nor 1. It only tells
                // the user where to turn sending on; nothing is written.
                MsgBox.ShowMessage(
                      0,
                      "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی "
                     + "تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ،"
                    + " \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد " + "\n"
                    + " را علامتدار کنید .",
                     " تائیدیه ",
                     "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                
                return ;
            }
        }



        /// <summary>
        /// Lists the InvoiceId and InvoiceDate of every K or X invoice that has an item for
        /// ProductId, oldest date first and ties broken by InvoiceId. On error the message is shown
        /// and the DataSet is returned without an "Invoice" table, so callers that index
        /// ds.Tables["Invoice"] get null.
        /// </summary>
        public DataSet FindAllInvoiceKX(int ProductId)
        {
            DataSet ds = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The join yields one row per matching InvoiceItem, so an invoice with the
                    // product on two lines appears twice.
                    cmd.CommandText
                        = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceDate "
                    + " FROM         dbo.Invoice INNER JOIN                           dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                    + "  WHERE     (dbo.Invoice.InvoiceType = 'K' OR "
                    + "                           dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = @ProductId) "
                    + " ORDER BY dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId "                       
                        ;

                    // ProductId is sent as a parameter, not pasted into the SQL text.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                        {

                            myAdapter.SelectCommand = cmd;
                            // A CommandTimeout of 0 means ADO.NET waits without limit for the
                            // query to finish.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill puts the rows into a table named "Invoice"; no matching rows
                            // gives an empty table, not a missing one.
                            myAdapter.Fill(ds, "Invoice");

                        }


                    }
                    catch (Exception ex)
                    {

                        // Open or query failures are shown to the user and swallowed, and the
                        // method still returns ds.
                        MsgBox.ShowMessage(
                         0, ex.Message, "خطا  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }

                }
            }

            return ds;

        }
        /// <summary>
        /// Returns InvoiceIds of K invoices whose item for ProductId has a positive Price,
        /// DiscountPercent under 100 and positive TotalPrice, highest InvoiceId first. Row 0, when
        /// present, is therefore the newest such invoice by id rather than by date.
        /// </summary>
        public DataSet FindLastInvoiceK(int ProductId)
        {
            DataSet ds = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The three item filters drop zero-price, fully discounted and zero-total
                    // lines; for example, a line at Price 5000 with DiscountPercent 100 is skipped
                    // even though its Price is positive.
                    cmd.CommandText
                        = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId "
                    + " FROM         dbo.Invoice INNER JOIN                           dbo.InvoiceItem "
                    + " ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  "
                    + " WHERE     (dbo.Invoice.InvoiceType = 'K') AND "
                    + " (dbo.InvoiceItem.ProductId = @ProductId)  "
                    + " AND ( dbo.InvoiceItem.Price >0 ) "
                    + " AND (dbo.InvoiceItem.DiscountPercent < 100 ) "
                    + " AND (dbo.InvoiceItem.TotalPrice >0 ) "
                    + " ORDER BY  dbo.Invoice.InvoiceId DESC "
                        ;

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                        {

                            myAdapter.SelectCommand = cmd;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(ds, "Invoice");

                        }


                    }
                    catch (Exception ex)
                    {

                        // As in the other queries, errors are shown and an empty DataSet is
                        // returned.
                        MsgBox.ShowMessage(
                         0, ex.Message, "خطا  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }

                }
            }

            return ds;

        }



        /// <summary>
        /// Reads Price divided by FewInUOM for the given invoice and product line, that is, the
        /// price per unit inside the unit of measure. It returns 0 when no line matches or when any
        /// error occurs, so 0 can mean either "none" or "failed".
        /// </summary>
        public decimal GetPriceByFewInUOMInvoiceK (    int InvoiceId ,   
                               int ProductId )    

        {

            decimal PriceByFewInUOM = 0;
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Example: Price 120000 with FewInUOM 12 gives 10000. The FewInUOM >= 1
                    // condition keeps the divisor at 1 or more and so prevents division by zero.
                    // The inner join also requires a matching Product row. With several matching
                    // lines and no ORDER BY, which line is used is not fixed.
                    cmd.CommandText = "SELECT  dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM AS PriceByFewInUOM "
                   + "FROM         dbo.InvoiceItem INNER JOIN "
                   + " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId "
                   + " WHERE     (dbo.InvoiceItem.InvoiceId = @InvoiceId) AND (dbo.InvoiceItem.ProductId = @ProductId) "

                   + "        AND (dbo.InvoiceItem.FewInUOM >= 1) "

                        ;
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);         
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);





                    try
                    {
                        con.Open();
                        // ExecuteScalar returns the first column of the first row, or null when no
                        // row matches; in that case the initial 0 is returned.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {

                            // A NULL Price arrives as DBNull, which is not null, so
                            // Convert.ToDecimal throws; the catch below shows the error and 0 is
                            // returned.
                            PriceByFewInUOM = Convert.ToDecimal(result);


                        }


                    }
                    catch (Exception ex)
                    {

                        // Errors are shown rather than thrown, and PriceByFewInUOM keeps whatever
                        // it held, which is 0 unless the conversion finished.
                        MsgBox.ShowMessage(
                         0, ex.Message, "خطا  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }

                }
            }

            return PriceByFewInUOM;

        }




        /// <summary>
        /// Returns the item lines of every K or X invoice for ProductId up to ToDate, in date then
        /// InvoiceId order. Each row carries AnbarId, UOMId, Few, Price and DiscountValue with the
        /// invoice id and type.
        /// </summary>
        public DataSet FindAllInvoiceKXBeforOneDate(int ProductId, DateTime ToDate)
        {
            DataSet ds = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // One row per InvoiceItem, so a product on several lines of one invoice gives
                    // several rows, each with its own AnbarId and quantities.
                    cmd.CommandText
                        = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType, "
                   + "  dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price "
                   + "  , dbo.InvoiceItem.DiscountValue "
                        + "  FROM         dbo.Invoice INNER JOIN"
                         + "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                        + " WHERE (dbo.Invoice.InvoiceType = 'K' OR dbo.Invoice.InvoiceType = 'X') AND "
                     + "  (dbo.InvoiceItem.ProductId = @ProductId)  AND (dbo.Invoice.InvoiceDate<=@ToDate) " +
                     " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId "


                        ;



                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    // Only the date part of ToDate is sent, so the time part is dropped and the
                    // whole ToDate day is included.
                    cmd.Parameters.AddWithValue("@ToDate", ToDate.Date);

                    try
                    {
                        // The connection is opened before Fill, so the adapter uses it as given
                        // and the using block closes it.
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                        {

                            myAdapter.SelectCommand = cmd;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(ds, "Invoice");

                        }


                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(
                         0, ex.Message, "خطا  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }

                }
            }

            return ds;

        }


        /// <summary>
        /// Sets AvePurchasePrice to NewAve on the product's lines in every F or R invoice from
        /// _InvoiceDate on, or in all of them when _InvoiceDate is empty. Lines of every warehouse
        /// are changed, since AnbarId is not part of either query.
        /// </summary>
        public void UpdateAvePriceInForooshInvoiceAfterOnDateTimeNew( int _ProductId, decimal NewAve
            , string _InvoiceDate)
        {
            DataSet ds = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Only an exact empty string selects the no-date query; null takes this
                    // branch.
                    if (_InvoiceDate != "")
                    {
                        cmd.CommandText
                                 = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId "
                                 + "  FROM         dbo.Invoice INNER JOIN"
                                  + "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                                 + " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND "
                              + "  (dbo.InvoiceItem.ProductId = @ProductId) AND "
                              + "  InvoiceDate>=@InvoiceDate " +
                              " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId "


                                 ;

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                        // Only the first 10 characters are sent, dropping anything after a
                        // 10-character date. A string shorter than 10 characters makes Substring
                        // throw before the try below, so that exception reaches the caller.
                        cmd.Parameters.AddWithValue("@InvoiceDate", Convert.ToString(_InvoiceDate).Substring(0, 10));


                    }
                    else
                    {
                        // With no date, every F or R invoice holding the product is selected.
                        cmd.CommandText
                                 = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId "
                                 + "  FROM         dbo.Invoice INNER JOIN"
                                  + "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                                 + " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND "
                              + "  (dbo.InvoiceItem.ProductId = @ProductId) " +
                              " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId "


                                 ;

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);

                    }







                    try
                    {
                        // This one open connection serves both the select and every UPDATE below.
                        // Fill has already read all rows before the loop starts, so no reader is
                        // open while the updates run.
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                        {

                            myAdapter.SelectCommand = cmd;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(ds, "Invoice");

                        }


                        // Rows follow the query order, date then InvoiceId. An invoice that
                        // appears twice because of two item lines receives the same UPDATE twice,
                        // with the same end result.
                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {




                            using (SqlCommand cmd1 = new SqlCommand())
                            {
                                cmd1.Connection = con;
                                cmd1.CommandType = CommandType.Text;
                                // The UPDATE matches by InvoiceId and ProductId only, so all of
                                // the product's lines on that invoice get NewAve, whatever their
                                // warehouse.
                                cmd1.CommandText
                                    = " Update  dbo.InvoiceItem "
                                       + " Set AvePurchasePrice=@AvePurchasePrice"
                                       + " WHERE ( InvoiceId = @InvoiceId )  " +
                                       " AND ( ProductId = @ProductId )"

                                    ;

                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@AvePurchasePrice", NewAve);
                                cmd1.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));

                                cmd1.Parameters.AddWithValue("@ProductId", _ProductId);


                                // Each UPDATE has its own try, so one failing row is reported and
                                // the loop goes on with the next; earlier updates are kept.
                                try
                                {

                                    cmd1.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }


                            }


                        }




                    }
                    catch (Exception ex)
                    {

                        // Reached when opening, filling or the date handling fails inside the try;
                        // no updates run in that case.
                        MsgBox.ShowMessage(
                         0, ex.Message, "خطا  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }

                }
            }


        }


        /// <summary>
        /// Same flow as UpdateAvePriceInForooshInvoiceAfterOnDateTimeNew, but writes
        /// NewPurchasePrice into PurchasePrice. An empty _InvoiceDate selects all F or R invoices
        /// for the product; otherwise only those on or after the first 10 characters of the date.
        /// All warehouses are affected.
        /// </summary>
        public void UpdatePurchasePriceInForooshInvoiceAfterOnDateTimeNew(int _ProductId, decimal NewPurchasePrice
            , string _InvoiceDate)
        {
            DataSet ds = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    if (_InvoiceDate != "")
                    {
                        cmd.CommandText
                                 = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId "
                                 + "  FROM         dbo.Invoice INNER JOIN"
                                  + "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                                 + " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND "
                              + "  (dbo.InvoiceItem.ProductId = @ProductId) AND "
                              + "  InvoiceDate>=@InvoiceDate " +
                              " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId "


                                 ;

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                        // Needs at least 10 characters; a shorter non-empty string throws outside
                        // the try and reaches the caller.
                        cmd.Parameters.AddWithValue("@InvoiceDate", Convert.ToString(_InvoiceDate).Substring(0, 10));


                    }
                    else
                    {
                        cmd.CommandText
                                 = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId "
                                 + "  FROM         dbo.Invoice INNER JOIN"
                                  + "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                                 + " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND "
                              + "  (dbo.InvoiceItem.ProductId = @ProductId) " +
                              " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId "


                                 ;

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);

                    }



                    try
                    {
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                        {

                            myAdapter.SelectCommand = cmd;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(ds, "Invoice");

                        }


                        // One UPDATE per selected row on the still-open connection. Duplicate
                        // InvoiceIds repeat an identical update.
                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {




                            using (SqlCommand cmd1 = new SqlCommand())
                            {
                                cmd1.Connection = con;
                                cmd1.CommandType = CommandType.Text;
                                // Matches lines by InvoiceId and ProductId only, so every line of
                                // the product on that invoice is set to NewPurchasePrice.
                                cmd1.CommandText
                                    = " Update  dbo.InvoiceItem "
                                       + " Set PurchasePrice=@PurchasePrice"
                                       + " WHERE ( InvoiceId = @InvoiceId )  " +
                                       " AND ( ProductId = @ProductId )"

                                    ;

                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@PurchasePrice", NewPurchasePrice);
                                cmd1.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));

                                cmd1.Parameters.AddWithValue("@ProductId", _ProductId);



                                // A failed row is shown and skipped; the remaining rows are still
                                // updated.
                                try
                                {

                                    cmd1.ExecuteNonQuery();

                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }


                            }


                        }




                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(
                         0, ex.Message, "خطا  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }

                }
            }


        }

        /// <summary>
        /// Sets AvePurchasePrice to NewAve on the product's lines in one warehouse (AnbarId) for F
        /// or R invoices dated on or after _InvoiceDate. Unlike the "New" variant, there is no
        /// no-date branch here.
        /// </summary>
        public void UpdateAvePriceInForooshInvoiceAfterOnDateTime(int _AnbarId, int _ProductId, decimal NewAve
            , string _InvoiceDate)
        {
            DataSet ds = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText
                        = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId "
                        + "  FROM         dbo.Invoice INNER JOIN"
                         + "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                        + " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND "
                     + "  (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) AND "
                     + "  InvoiceDate>=@InvoiceDate " +
                     " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId "


                        ;

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    // _InvoiceDate is passed whole, without truncation, and an empty string is
                    // sent as is rather than dropping the date filter.
                    cmd.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                        {

                            myAdapter.SelectCommand = cmd;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(ds, "Invoice");

                        }


                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {




                            using (SqlCommand cmd1 = new SqlCommand())
                            {
                                cmd1.Connection = con;
                                cmd1.CommandType = CommandType.Text;
                                // The extra AnbarId condition limits the change to this
                                // warehouse's lines, even when the same invoice holds the product
                                // in other warehouses.
                                cmd1.CommandText
                                    = " Update  dbo.InvoiceItem "
                                       + " Set AvePurchasePrice=@AvePurchasePrice"
                                       + " WHERE ( InvoiceId = @InvoiceId ) AND " +
                                       " ( AnbarId = @AnbarId ) AND " +
                                       " ( ProductId = @ProductId )"

                                    ;

                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@AvePurchasePrice", NewAve);
                                cmd1.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                cmd1.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                cmd1.Parameters.AddWithValue("@ProductId", _ProductId);


                                // Per-row errors are shown and the loop continues; there is no
                                // rollback of rows already changed.
                                try
                                {

                                    cmd1.ExecuteNonQuery();
                                }
                                catch(Exception ex )
                                {
                                    MessageBox.Show(ex.Message);
                                }


                            }


                        }




                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(
                         0, ex.Message, "خطا  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }

                }
            }


        }

        /// <summary>
        /// Warehouse-limited counterpart for PurchasePrice: selects F or R invoices in _AnbarId
        /// holding _ProductId from _InvoiceDate on, then sets PurchasePrice on those lines to
        /// NewPurchasePrice.
        /// </summary>
        public void UpdatePurchasePriceInForooshInvoiceAfterOnDateTime(int _AnbarId, int _ProductId, decimal NewPurchasePrice
            , string _InvoiceDate)
        {
            DataSet ds = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText
                        = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId "
                        + "  FROM         dbo.Invoice INNER JOIN"
                         + "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                        + " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND "
                     + "  (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) AND "
                     + "  InvoiceDate>=@InvoiceDate " +
                     " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId "


                        ;

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    // The date string goes to the server unchanged, so its comparison with
                    // InvoiceDate depends on how SQL Server converts it.
                    cmd.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                        {

                            myAdapter.SelectCommand = cmd;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(ds, "Invoice");

                        }


                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {




                            using (SqlCommand cmd1 = new SqlCommand())
                            {
                                cmd1.Connection = con;
                                cmd1.CommandType = CommandType.Text;
                                // The update is limited to the same InvoiceId, warehouse and
                                // product picked by the select.
                                cmd1.CommandText
                                    = " Update  dbo.InvoiceItem "
                                       + " Set PurchasePrice=@PurchasePrice"
                                       + " WHERE ( InvoiceId = @InvoiceId ) AND " +
                                       " ( AnbarId = @AnbarId ) AND " +
                                       " ( ProductId = @ProductId )"

                                    ;

                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@PurchasePrice", NewPurchasePrice);
                                cmd1.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                cmd1.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                cmd1.Parameters.AddWithValue("@ProductId", _ProductId);


                                try
                                {

                                    cmd1.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }


                            }


                        }




                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(
                         0, ex.Message, "خطا  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }

                }
            }


        }

        /// <summary>
        /// Sets AvePurchasePrice to NewAve on the product's lines in one warehouse across all F or
        /// R invoices, with no date limit.
        /// </summary>
        public void UpdateAvePriceInForooshInvoiceUnlimitDateTime(int _AnbarId, int _ProductId, decimal NewAve)
        {
            DataSet ds = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Besides InvoiceId the query returns line details, but the loop below reads
                    // only InvoiceId from each row.
                    cmd.CommandText
                        = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType, "
                   + "  dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price "
                   + "  , dbo.InvoiceItem.DiscountValue "
                        + "  FROM         dbo.Invoice INNER JOIN"
                         + "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                        + " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND "
                     + "  (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) " +
                     " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId "


                        ;



                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);

                    try
                    {
                        con.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                        {

                            myAdapter.SelectCommand = cmd;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(ds, "Invoice");

                        }


                        // Every selected row triggers one UPDATE on the shared open connection, in
                        // date then InvoiceId order.
                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {




                            using (SqlCommand cmd1 = new SqlCommand())
                            {
                                cmd1.Connection = con;
                                cmd1.CommandType = CommandType.Text;
                                // Warehouse and product are both matched, so other warehouses'
                                // lines on the same invoice keep their old AvePurchasePrice.
                                cmd1.CommandText
                                    = " Update  dbo.InvoiceItem "
                                       + " Set AvePurchasePrice=@AvePurchasePrice"
                                       + " WHERE ( InvoiceId = @InvoiceId ) AND " +
                                       " ( AnbarId = @AnbarId ) AND " +
                                       " ( ProductId = @ProductId )"

                                    ;

                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@AvePurchasePrice", NewAve);
                                cmd1.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                cmd1.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                cmd1.Parameters.AddWithValue("@ProductId", _ProductId);


                                try
                                {

                                    cmd1.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }


                            }


                        }




                    }
                    catch (Exception ex)
                    {

                        // Failures before or during Fill are shown here, and the method returns
                        // with nothing updated.
                        MsgBox.ShowMessage(
                         0, ex.Message, "خطا  "
                         , "تائید", "", ""
                         , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                         , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }

                }
            }


        }

    }




}
