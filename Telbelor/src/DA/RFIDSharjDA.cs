/*
 * Reads and writes rows of the RFIDSharj table, where each row records credit added to or spent
 * from a customer's discount card, and posts the matching accounting document (sanad) through
 * SanadDA. Every public method opens its own SqlConnection from the connection string captured in
 * the constructor. UpdateSanadId and the four-argument Delete are the exceptions: they run on a
 * command the caller supplies, so they share the caller's connection and transaction. Insert and
 * UpdateExpiredSharjRFID first build a balanced two-line document, then write the card row and the
 * document inside one transaction, and roll both back on failure. Errors are caught inside each
 * method and shown in a right-to-left message box instead of being thrown, so callers detect
 * failure from the return value: null, 0, or an empty or short list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telbelor.WinUI.Forms;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;

namespace Telbelor.DA
{
    /// <summary>
    ///  این کلاس دسترسی به اطلاعات را در جدول شارژ کارت تخفیف انجام می دهد
    /// </summary>
    public class RFIDSharjDA
    {
        //متغیر هایی که در سطح کلاس قابل دسترس هستند               
        /// <summary>
        /// رشته اتصال به بانک اطلاعاتی
        /// </summary>
        private string _ConSTR;

        //سازنده              
        /// <summary>
        /// سازنده که رشته اتصال به بانک اطلاعاتی را مشخص می کند
        /// </summary>
        public RFIDSharjDA()
        {
            // The connection string is read once here. The field holds that string reference, so a
            // later change to SplashForm.ConStr is not seen by an instance that already exists;
            // create a new RFIDSharjDA after changing it.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// این متد اطلاعات مربوط به شارژ کارت 
        ///  یا یک پاسخ از شارژ کارت را 
        /// بر اساس پارامتر ورودی برمی گرداند
        /// </summary>
        public RFIDSharjDATA GetById(long RFIDSharjId)
        {
            // The result object is created before the query runs, so a NULL column leaves its
            // property at whatever a new RFIDSharjDATA holds. The object is replaced with null
            // only in the catch block.
            RFIDSharjDATA theRFIDSharj = new RFIDSharjDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The column list here must match the names passed to GetOrdinal below.
                    // Dropping or renaming a column makes GetOrdinal throw, which lands in the
                    // catch and turns the result into null.
                    cmd.CommandText = "select RFIDSharjId,WelvevikSerial,CustomerId,RFID,SharjDate,SharjTime,TotalKharid,SharjValue," +
                                      " ExpireDayAfterSharjDate,Comment,SanadId,RememberSharjRFIDInDay,UserId " +
                                      " from RFIDSharj  where RFIDSharjId=@RFIDSharjId";
                    cmd.Parameters.Clear();
                    // The id is sent as a parameter. RFIDSharjId is the same value that
                    // UpdateSanadId, UpdateSendSMS, UpdateSharjRFIDUsed and the one-argument
                    // Delete filter on.
                    cmd.Parameters.AddWithValue("@RFIDSharjId", RFIDSharjId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader theReader = cmd.ExecuteReader())
                        {
                            // Only the first row returned is read and mapped.
                            theReader.Read();
                            // Ordinals are looked up once by name, so the mapping below does not
                            // depend on the column order in the SELECT text.
                            int orinalRFIDSharjId = theReader.GetOrdinal("RFIDSharjId");
                            int orinalWelvevikSerial = theReader.GetOrdinal("WelvevikSerial");
                            int orinalCustomerId = theReader.GetOrdinal("CustomerId");
                            int orinalRFID = theReader.GetOrdinal("RFID");
                            int orinalSharjDate = theReader.GetOrdinal("SharjDate");
                            int orinalSharjTime = theReader.GetOrdinal("SharjTime");
                            int orinalTotalKharid = theReader.GetOrdinal("TotalKharid");
                            int orinalSharjValue = theReader.GetOrdinal("SharjValue");
                            int orinalExpireDayAfterSharjDate = theReader.GetOrdinal("ExpireDayAfterSharjDate");
                            int orinalComment = theReader.GetOrdinal("Comment");
                            int orinalSanadId = theReader.GetOrdinal("SanadId");
                            int orinalRememberSharjRFIDInDay = theReader.GetOrdinal("RememberSharjRFIDInDay");
                            int orinalUserId = theReader.GetOrdinal("UserId");


                            // Each column is copied only when it is not NULL, and Convert turns it
                            // into the property's type. For example, a NULL Comment leaves Comment
                            // as a new RFIDSharjDATA sets it.
                            if (!theReader.IsDBNull(orinalRFIDSharjId))
                                theRFIDSharj.RFIDSharjId = Convert.ToInt64(theReader[orinalRFIDSharjId]);

                            if (!theReader.IsDBNull(orinalWelvevikSerial))
                                theRFIDSharj.WelvevikSerial = Convert.ToString(theReader[orinalWelvevikSerial]);

                            if (!theReader.IsDBNull(orinalCustomerId))
                                theRFIDSharj.CustomerId = Convert.ToInt32(theReader[orinalCustomerId]);

                            if (!theReader.IsDBNull(orinalRFID))
                                theRFIDSharj.RFID = Convert.ToString(theReader[orinalRFID]);

                            if (!theReader.IsDBNull(orinalSharjDate))
                                theRFIDSharj.SharjDate = Convert.ToDateTime(theReader[orinalSharjDate]);

                            if (!theReader.IsDBNull(orinalSharjTime))
                                theRFIDSharj.SharjTime = Convert.ToString(theReader[orinalSharjTime]);

                            if (!theReader.IsDBNull(orinalTotalKharid))
                                theRFIDSharj.TotalKharid = Convert.ToDecimal(theReader[orinalTotalKharid]);

                            if (!theReader.IsDBNull(orinalSharjValue))
                                theRFIDSharj.SharjValue = Convert.ToDecimal(theReader[orinalSharjValue]);

                            if (!theReader.IsDBNull(orinalExpireDayAfterSharjDate))
                                theRFIDSharj.ExpireDayAfterSharjDate = Convert.ToInt32(theReader[orinalExpireDayAfterSharjDate]);

                            if (!theReader.IsDBNull(orinalComment))
                                theRFIDSharj.Comment = Convert.ToString(theReader[orinalComment]);

                            if (!theReader.IsDBNull(orinalSanadId))
                                theRFIDSharj.SanadId = Convert.ToInt32(theReader[orinalSanadId]);

                            if (!theReader.IsDBNull(orinalRememberSharjRFIDInDay))
                                theRFIDSharj.RememberSharjRFIDInDay = Convert.ToInt32(theReader[orinalRememberSharjRFIDInDay]);

                            if (!theReader.IsDBNull(orinalUserId))
                                theRFIDSharj.UserId = Convert.ToInt32(theReader[orinalUserId]);

                        }
                    }
                    catch (Exception w)
                    {
                        // Any failure discards the partly filled object, shows the message and
                        // returns null, so callers must check for null. Failures include opening
                        // the connection, a missing column and a failed conversion.
                        theRFIDSharj = null;
                        MsgBox.ShowMessage( 0,w.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theRFIDSharj;

        }//public RFIDSharjDATA GetById(long RFIDSharjId)

        /// <summary>
        /// Finds the charge row written for one quick-sale invoice at a given date and time; the
        /// four-argument Delete uses the same triple. SpeedInvoiceId, SharjDate and SharjTime are
        /// not selected but copied from the arguments, so on success the returned object echoes the
        /// caller's values. On any failure it shows a message and returns null.
        /// </summary>
        public RFIDSharjDATA GetBySpeedInvoiceId(int SpeedInvoiceId, DateTime SharjDate, string SharjTime)
        {
            RFIDSharjDATA theRFIDSharj = new RFIDSharjDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Unlike GetById, this SELECT omits SharjDate and SharjTime; they are filled
                    // from the arguments below. Mapping them from the row would require adding
                    // them to this column list.
                    cmd.CommandText = "select RFIDSharjId,WelvevikSerial,CustomerId,RFID,TotalKharid,SharjValue," +
                                      " ExpireDayAfterSharjDate,Comment,SanadId,RememberSharjRFIDInDay,UserId " +
                                      " from RFIDSharj  where SpeedInvoiceId=@SpeedInvoiceId AND SharjDate=@SharjDate AND SharjTime=@SharjTime ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    cmd.Parameters.AddWithValue("@SharjDate", SharjDate);
                    cmd.Parameters.AddWithValue("@SharjTime", SharjTime);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader theReader = cmd.ExecuteReader())
                        {
                            // If several rows share the triple, only the first one returned is
                            // mapped.
                            theReader.Read();
                            int orinalRFIDSharjId = theReader.GetOrdinal("RFIDSharjId");
                            int orinalWelvevikSerial = theReader.GetOrdinal("WelvevikSerial");
                            int orinalCustomerId = theReader.GetOrdinal("CustomerId");
                            int orinalRFID = theReader.GetOrdinal("RFID");
                            int orinalTotalKharid = theReader.GetOrdinal("TotalKharid");
                            int orinalSharjValue = theReader.GetOrdinal("SharjValue");
                            int orinalExpireDayAfterSharjDate = theReader.GetOrdinal("ExpireDayAfterSharjDate");
                            int orinalComment = theReader.GetOrdinal("Comment");
                            int orinalSanadId = theReader.GetOrdinal("SanadId");
                            int orinalRememberSharjRFIDInDay = theReader.GetOrdinal("RememberSharjRFIDInDay");
                            int orinalUserId = theReader.GetOrdinal("UserId");
                            // These three assignments run after Read, so every successful call
                            // sets them whatever the row holds.
                            theRFIDSharj.SpeedInvoiceId = SpeedInvoiceId;
                            theRFIDSharj.SharjDate = SharjDate;
                            theRFIDSharj.SharjTime = SharjTime;
                            

                            if (!theReader.IsDBNull(orinalRFIDSharjId))
                                theRFIDSharj.RFIDSharjId = Convert.ToInt64(theReader[orinalRFIDSharjId]);

                            if (!theReader.IsDBNull(orinalWelvevikSerial))
                                theRFIDSharj.WelvevikSerial = Convert.ToString(theReader[orinalWelvevikSerial]);

                            if (!theReader.IsDBNull(orinalCustomerId))
                                theRFIDSharj.CustomerId = Convert.ToInt32(theReader[orinalCustomerId]);

                            if (!theReader.IsDBNull(orinalRFID))
                                theRFIDSharj.RFID = Convert.ToString(theReader[orinalRFID]);

                            if (!theReader.IsDBNull(orinalTotalKharid))
                                theRFIDSharj.TotalKharid = Convert.ToDecimal(theReader[orinalTotalKharid]);

                            if (!theReader.IsDBNull(orinalSharjValue))
                                theRFIDSharj.SharjValue = Convert.ToDecimal(theReader[orinalSharjValue]);

                            if (!theReader.IsDBNull(orinalExpireDayAfterSharjDate))
                                theRFIDSharj.ExpireDayAfterSharjDate = Convert.ToInt32(theReader[orinalExpireDayAfterSharjDate]);

                            if (!theReader.IsDBNull(orinalComment))
                                theRFIDSharj.Comment = Convert.ToString(theReader[orinalComment]);

                            if (!theReader.IsDBNull(orinalSanadId))
                                theRFIDSharj.SanadId = Convert.ToInt32(theReader[orinalSanadId]);

                            if (!theReader.IsDBNull(orinalRememberSharjRFIDInDay))
                                theRFIDSharj.RememberSharjRFIDInDay = Convert.ToInt32(theReader[orinalRememberSharjRFIDInDay]);

                            if (!theReader.IsDBNull(orinalUserId))
                                theRFIDSharj.UserId = Convert.ToInt32(theReader[orinalUserId]);

                        }
                    }
                    catch (Exception w)
                    {
                        // Failures are reported the same way as in GetById: the message box is
                        // shown and null is returned.
                        theRFIDSharj = null;
                        MsgBox.ShowMessage( 0,w.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theRFIDSharj;

        }




        /// <summary>
        /// تابعی برای ثبت شارژ کارت و سند حسابداری مربوط به آن
        /// </summary>
        /// <returns>شناسه شارژ ثبت شده</returns>
        public long Insert(RFIDSharjDATA RFIDSharjData)
        {
            // 0 doubles as the failure result. It is returned when the needed sarfasl setting is
            // missing, when opening the connection fails, or when any step in the transaction
            // throws.
            long RFIDSharjId = 0;
            SanadDA theSanadDA = new SanadDA();
            CommonDA theCommonDA = new CommonDA();
            SoftwareSettingDA theSoftwareSettingDA = new SoftwareSettingDA();
            SarfaslDA theSarfaslDA = new SarfaslDA();
            CustomerDA theCustomerDA = new CustomerDA();

            // Only one of the two sarfasl lookups below runs, chosen by the sign of SharjValue.
            // The other id stays 0 and its object stays empty and unused.
            int SarfaslIdForHazinehSharjRFID = 0;
            int SarfaslIdForDaramadSharjRFID = 0;
            SarfaslDATA theSarfaslForHazinehSharjRFID = new SarfaslDATA();
            SarfaslDATA theSarfaslForDaramadSharjRFID = new SarfaslDATA();


            // A positive SharjValue is handled as credit added to the card; zero or negative is
            // handled as credit spent. For example, 50000 takes this branch, while 0 and -20000
            // take the else branch.
            if (RFIDSharjData.SharjValue > 0)
            {
                // The sarfasl id is read from software settings under the key as written. If the
                // setting points at no sarfasl, GetById returns null and the insert stops before
                // anything is written.
                SarfaslIdForHazinehSharjRFID = theSoftwareSettingDA.GetIdByName("SarfaslIdForHazinehSharjRFID");
                theSarfaslForHazinehSharjRFID = theSarfaslDA.GetById(SarfaslIdForHazinehSharjRFID);
                if (theSarfaslForHazinehSharjRFID == null)
                {
                    MsgBox.ShowMessage( 0,"کاربر گرامی : \n\n" + "سرفصل هزینه شارژ مشتری در تنظیمات نرم افزار قسمت مالی ، مشخص نشده است "
                                                                        , "اشکال در ثبت سند شارژ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    // Returning here means neither an RFIDSharj row nor a document is created.
                    return 0;
                }
            }
            else
            {
                
                // The spent-credit branch needs the sarfasl read under the key
                // "SarfaslForDaramadSharjRFID". UpdateExpiredSharjRFID reads the same key.
                SarfaslIdForDaramadSharjRFID = theSoftwareSettingDA.GetIdByName("SarfaslForDaramadSharjRFID");
                theSarfaslForDaramadSharjRFID = theSarfaslDA.GetById(SarfaslIdForDaramadSharjRFID);
                if (theSarfaslForDaramadSharjRFID == null)
                {
                    MsgBox.ShowMessage( 0,"کاربر گرامی : \n\n" + "سرفصل درآمد شارژ مشتری در تنظیمات نرم افزار قسمت مالی ، مشخص نشده است "
                                                                        , "اشکال در ثبت سند شارژ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    return 0;
                }

            }

            // The customer is loaded so its name and account codes can fill the document lines.
            // CustomerId must name an existing customer, since the lines below read TheCustomer's
            // fields directly.
            RFIDSharjData.TheCustomer = theCustomerDA.GetById(RFIDSharjData.CustomerId);

            //SanadData
            //-------------------------------------------------------------------------------------
            SanadDATA theSanad = new SanadDATA();
            // The document header comes from the charge: its date and time are SharjDate and
            // SharjTime. Its user is the logged-in user from HomePage; RFIDSharjData.UserId is
            // stored only on the card row.
            theSanad.StatusId = 1;
            theSanad.SanadDate = RFIDSharjData.SharjDate;
            theSanad.SanadTime = RFIDSharjData.SharjTime;
            theSanad.UserId = HomePage.CurrentUser_Data.UserId;
            theSanad.theUser = HomePage.CurrentUser_Data;
            theSanad.AtfNumber = 0;
            theSanad.SaveFromAuto = false;
            theSanad.SaveFromInvoice = false;
            theSanad.End_Save = false;
            theSanad.VasetehId = 0;
            int SanadNumber1 = 0;
            int SanadNumber2 = 0;
            // SanadDA computes the two document numbers for a new document on SanadDate and
            // returns them through the ref arguments. Both are fixed here, before the transaction
            // opens.
            theSanadDA.Calc_Sanad1_Sanad2_ForNew(theSanad.SanadDate, ref SanadNumber1, ref SanadNumber2);
            theSanad.SanadNumber1 = SanadNumber1;
            theSanad.SanadNumber2 = SanadNumber2;
            // The list is cleared so that the document ends up with exactly the two lines added
            // below. Each branch adds one debit line and one credit line of the same amount,
            // keeping the totals equal.
            theSanad.SanadDetails.Clear();
            SanadDetailDATA theSanadD_Bed;
            SanadDetailDATA theSanadD_Bes;
            if (RFIDSharjData.SharjValue > 0)
            {
                // This branch uses SanadType 31 and the else branch uses 32. Worked example:
                // SharjValue 50000 gives a debit of 50000 on the sarfasl read for this branch and
                // a credit of 50000 on the customer's account. The document comment carries the
                // quick-sale invoice number.
                theSanad.Comment = "تخصیص شارژ - فروش فوری شماره " + RFIDSharjData.SpeedInvoiceId.ToString();
                theSanad.SanadType = 31;
                theSanadD_Bed = new SanadDetailDATA();
                theSanadD_Bed.Col_Code = theSarfaslForHazinehSharjRFID.Col_Code;
                theSanadD_Bed.Moien_Code = theSarfaslForHazinehSharjRFID.Moien_Code;
                theSanadD_Bed.Tafzili_Code = theSarfaslForHazinehSharjRFID.Tafzili_Code;
                theSanadD_Bed.CommentLine = "تخصیص شارژ به  " + RFIDSharjData.TheCustomer.FullName;
                theSanadD_Bed.Bed = RFIDSharjData.SharjValue;
                theSanadD_Bed.Bes = 0;
                theSanadD_Bed.ExpenseCenterId = 0;
                theSanad.SanadDetails.Add(theSanadD_Bed);


                theSanadD_Bes = new SanadDetailDATA();
                // The customer's credit-side codes are preferred. When Col_Code_Bes is an empty
                // string, the debit-side codes are used instead, so a customer with only one set
                // of codes still gets a full account on this line.
                if (RFIDSharjData.TheCustomer.Col_Code_Bes != "")
                {
                    theSanadD_Bes.Col_Code = RFIDSharjData.TheCustomer.Col_Code_Bes;
                    theSanadD_Bes.Moien_Code = RFIDSharjData.TheCustomer.Moien_Code_Bes;
                    theSanadD_Bes.Tafzili_Code = RFIDSharjData.TheCustomer.Tafzili_Code_Bes;
                }
                else
                {
                    theSanadD_Bes.Col_Code = RFIDSharjData.TheCustomer.Col_Code_Bed;
                    theSanadD_Bes.Moien_Code = RFIDSharjData.TheCustomer.Moien_Code_Bed;
                    theSanadD_Bes.Tafzili_Code = RFIDSharjData.TheCustomer.Tafzili_Code_Bed;
                }
                theSanadD_Bes.CommentLine = "تخصیص شارژ به کارت تخفیف " + RFIDSharjData.RFID;
                theSanadD_Bes.Bed = 0;
                theSanadD_Bes.Bes = RFIDSharjData.SharjValue;
                theSanadD_Bes.ExpenseCenterId = 0;
                theSanad.SanadDetails.Add(theSanadD_Bes);
            }
            else
            {
                // Spent credit reverses the roles: the customer is debited and the sarfasl read
                // for this branch is credited. Worked example: SharjValue -20000 gives Bed 20000
                // on the customer and Bes 20000 on the sarfasl. A SharjValue of 0 also arrives
                // here and yields two lines of 0.
                theSanad.Comment = "مصرف شارژ - فروش فوری شماره " + RFIDSharjData.SpeedInvoiceId.ToString();
                theSanad.SanadType = 32;
                theSanadD_Bed = new SanadDetailDATA();
                // This mirrors the allocation branch: the debit-side codes are preferred, and the
                // credit-side codes fill in when Col_Code_Bed is empty.
                if (RFIDSharjData.TheCustomer.Col_Code_Bed != "")
                {
                    theSanadD_Bed.Col_Code = RFIDSharjData.TheCustomer.Col_Code_Bed;
                    theSanadD_Bed.Moien_Code = RFIDSharjData.TheCustomer.Moien_Code_Bed;
                    theSanadD_Bed.Tafzili_Code = RFIDSharjData.TheCustomer.Tafzili_Code_Bed;
                }
                else
                {
                    theSanadD_Bed.Col_Code = RFIDSharjData.TheCustomer.Col_Code_Bes;
                    theSanadD_Bed.Moien_Code = RFIDSharjData.TheCustomer.Moien_Code_Bes;
                    theSanadD_Bed.Tafzili_Code = RFIDSharjData.TheCustomer.Tafzili_Code_Bes;
                }
                theSanadD_Bed.CommentLine = "مصرف شارژ از کارت تخفیف " + RFIDSharjData.RFID;
                // Math.Abs turns the negative amount into a positive document figure. The card row
                // itself still stores the signed SharjValue at insert.
                theSanadD_Bed.Bed = Math.Abs(RFIDSharjData.SharjValue);
                theSanadD_Bed.Bes = 0;
                theSanadD_Bed.ExpenseCenterId = 0;
                theSanad.SanadDetails.Add(theSanadD_Bed);



                theSanadD_Bes = new SanadDetailDATA();
                theSanadD_Bes.Col_Code = theSarfaslForDaramadSharjRFID.Col_Code;
                theSanadD_Bes.Moien_Code = theSarfaslForDaramadSharjRFID.Moien_Code;
                theSanadD_Bes.Tafzili_Code = theSarfaslForDaramadSharjRFID.Tafzili_Code;
                theSanadD_Bes.CommentLine = "مصرف شارژ از  " + RFIDSharjData.TheCustomer.FullName;
                theSanadD_Bes.Bed = 0;
                theSanadD_Bes.Bes = Math.Abs(RFIDSharjData.SharjValue);
                theSanadD_Bes.ExpenseCenterId = 0;
                theSanad.SanadDetails.Add(theSanadD_Bes);
            }

            //-------------------------------------------------------------------------------------



            SqlConnection _sqlConnection = new SqlConnection(_ConSTR);
            // The connection is disposed in the finally block below rather than by a using block,
            // so it is released on every path, including errors caught inside.
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _sqlConnection;
                    cmd.CommandType = CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch, so ExecuteScalar
                    // returns the identity of the row just inserted in this scope. SanadId is not
                    // in the column list; UpdateSanadId fills it once the document exists.
                    cmd.CommandText = "Insert Into RFIDSharj (WelvevikSerial,CustomerId,RFID,SharjDate,SharjTime,TotalKharid,SharjValue,Comment,UserId, " +
                                                                    " SpeedInvoiceId,ExpireDayAfterSharjDate,RememberSharjRFIDInDay) " +
                                                       "values (@WelvevikSerial,@CustomerId,@RFID,@SharjDate,@SharjTime,@TotalKharid,@SharjValue,@Comment,@UserId, " +
                                                                    " @SpeedInvoiceId,@ExpireDayAfterSharjDate,@RememberSharjRFIDInDay) " +
                                        "select scope_identity() as RFIDSharjId ";
                    cmd.Parameters.Clear();
                    // WelvevikSerial comes from SplashForm._Serial, not from RFIDSharjData, so
                    // whatever the caller put in that property is not stored.
                    cmd.Parameters.AddWithValue("@WelvevikSerial", SplashForm._Serial);
                    cmd.Parameters.AddWithValue("@CustomerId", RFIDSharjData.CustomerId);
                    cmd.Parameters.AddWithValue("@RFID", RFIDSharjData.RFID);
                    cmd.Parameters.AddWithValue("@SharjDate", RFIDSharjData.SharjDate);
                    cmd.Parameters.AddWithValue("@SharjTime", RFIDSharjData.SharjTime);
                    cmd.Parameters.AddWithValue("@TotalKharid", RFIDSharjData.TotalKharid);
                    cmd.Parameters.AddWithValue("@SharjValue", RFIDSharjData.SharjValue);
                    cmd.Parameters.AddWithValue("@Comment", RFIDSharjData.Comment);
                    cmd.Parameters.AddWithValue("@UserId", RFIDSharjData.UserId);
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", RFIDSharjData.SpeedInvoiceId);
                    cmd.Parameters.AddWithValue("@ExpireDayAfterSharjDate", RFIDSharjData.ExpireDayAfterSharjDate);
                    cmd.Parameters.AddWithValue("@RememberSharjRFIDInDay", RFIDSharjData.RememberSharjRFIDInDay);
                    try
                    {
                        _sqlConnection.Open();
                        // All three writes share one transaction: the card row, its document and
                        // the link between them are either all saved or none is.
                        using (SqlTransaction _trans = _sqlConnection.BeginTransaction())
                        {
                            // The transaction must be set on cmd before ExecuteScalar. SqlClient
                            // rejects a command on a connection with an open transaction if the
                            // command's Transaction is not set.
                            cmd.Transaction = _trans;
                            try
                            {
                                // Step order matters. UpdateSanadId needs the card row's id, and
                                // the document id only exists after SanadDA.Insert. So the row
                                // comes first, the document second and the link last.
                                RFIDSharjId = Convert.ToInt64(cmd.ExecuteScalar());
                                // cmd already carries _trans and is handed over so that the
                                // document is written under the same transaction.
                                int NewSanadId = theSanadDA.Insert(theSanad, cmd);
                                // UpdateSanadId replaces cmd's text and parameters, which does not
                                // matter here because the insert has already run.
                                UpdateSanadId(RFIDSharjId, NewSanadId, cmd);
                                _trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Resetting to 0 keeps the identity of a rolled-back row from
                                // reaching the caller.
                                RFIDSharjId = 0;
                                _trans.Rollback();
                                MsgBox.ShowMessage( 0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer catch covers opening the connection and beginning the
                        // transaction. RFIDSharjId is still 0 at that point, so 0 is returned.
                        MsgBox.ShowMessage( 0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            finally
            {
                _sqlConnection.Dispose();
            }
            // Returns the new RFIDSharjId on success and 0 otherwise.
            return RFIDSharjId;
        }



        /// <summary>
        /// تابعی برای گرفتن لیست شارژهای کارت از چندجدول بر اساس پارامترهای ورودی
        /// </summary>
        /// <param name="Criteria">متن جستجو تغییراتی در جدول مربوطه</param>
        /// <returns>لیست شارژهای کارت</returns>
        public IList<RFIDSharjDTO> FindDTO(string Criteria)
        {
            IList<RFIDSharjDTO> theRFIDSharjDTO = new List<RFIDSharjDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Rows are joined to Customer and Users with inner joins, so a charge whose
                    // CustomerId or UserId has no matching row is left out of the result.
                    cmd.CommandText = @"SELECT     dbo.RFIDSharj.RFIDSharjId, dbo.RFIDSharj.CustomerId, dbo.Customer.FullName, dbo.Customer.OfficeMobile, dbo.RFIDSharj.RFID, 
                                                    dbo.RFIDSharj.SharjDate, dbo.RFIDSharj.SharjTime, dbo.RFIDSharj.TotalKharid, dbo.RFIDSharj.SharjValue, 
                                                    dbo.RFIDSharj.ExpireDayAfterSharjDate, 
                                                    dbo.RFIDSharj.RememberSharjRFIDInDay, dbo.Users.UserName
                                        FROM         dbo.RFIDSharj INNER JOIN 
                                                     dbo.Customer ON dbo.RFIDSharj.CustomerId = dbo.Customer.CustomerId INNER JOIN
                                                     dbo.Users ON dbo.RFIDSharj.UserId = dbo.Users.UserId ";
                    // Criteria is appended verbatim after the joins, whose text already ends in a
                    // space. It must therefore be a complete SQL tail, such as a WHERE or ORDER BY
                    // clause, or an empty string to get all rows.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader theReader = cmd.ExecuteReader())
                        {
                           // GetOrdinal needs no current row, so the ordinals are resolved once
                           // before the loop and reused for every row.
                           int orinalRFIDSharjId = theReader.GetOrdinal("RFIDSharjId");
                            int orinalCustomerId = theReader.GetOrdinal("CustomerId");
                            int orinalFullName = theReader.GetOrdinal("FullName");
                            int orinalOfficeMobile = theReader.GetOrdinal("OfficeMobile");
                            int orinalRFID = theReader.GetOrdinal("RFID");
                            int orinalSharjDate = theReader.GetOrdinal("SharjDate");
                            int orinalSharjTime = theReader.GetOrdinal("SharjTime");
                            int orinalTotalKharid = theReader.GetOrdinal("TotalKharid");
                            int orinalSharjValue = theReader.GetOrdinal("SharjValue");
                            int orinalExpireDayAfterSharjDate = theReader.GetOrdinal("ExpireDayAfterSharjDate");
                            int orinalRememberSharjRFIDInDay = theReader.GetOrdinal("RememberSharjRFIDInDay");
                            int orinalUserName = theReader.GetOrdinal("UserName");


                            // One DTO is built per row and added in reader order; NULL columns are
                            // left at the DTO's initial values.
                            while (theReader.Read())
                            {
                                RFIDSharjDTO theRFIDSharjDTORow = new RFIDSharjDTO();
                                if (!theReader.IsDBNull(orinalRFIDSharjId))
                                    theRFIDSharjDTORow.RFIDSharjId = Convert.ToInt64(theReader[orinalRFIDSharjId]);

                                if (!theReader.IsDBNull(orinalCustomerId))
                                    theRFIDSharjDTORow.CustomerId = Convert.ToInt32(theReader[orinalCustomerId]);

                                if (!theReader.IsDBNull(orinalFullName))
                                    theRFIDSharjDTORow.FullName = Convert.ToString(theReader[orinalFullName]);

                                if (!theReader.IsDBNull(orinalOfficeMobile))
                                    theRFIDSharjDTORow.OfficeMobile = Convert.ToString(theReader[orinalOfficeMobile]);

                                if (!theReader.IsDBNull(orinalRFID))
                                    theRFIDSharjDTORow.RFID = Convert.ToString(theReader[orinalRFID]);

                                if (!theReader.IsDBNull(orinalSharjDate))
                                    theRFIDSharjDTORow.SharjDate = Convert.ToDateTime(theReader[orinalSharjDate]);

                                if (!theReader.IsDBNull(orinalSharjTime))
                                    theRFIDSharjDTORow.SharjTime = Convert.ToString(theReader[orinalSharjTime]);

                                if (!theReader.IsDBNull(orinalTotalKharid))
                                    theRFIDSharjDTORow.TotalKharid = Convert.ToDecimal(theReader[orinalTotalKharid]);

                                if (!theReader.IsDBNull(orinalSharjValue))
                                    theRFIDSharjDTORow.SharjValue = Convert.ToDecimal(theReader[orinalSharjValue]);

                                if (!theReader.IsDBNull(orinalExpireDayAfterSharjDate))
                                    theRFIDSharjDTORow.ExpireDayAfterSharjDate = Convert.ToInt32(theReader[orinalExpireDayAfterSharjDate]);

                                if (!theReader.IsDBNull(orinalRememberSharjRFIDInDay))
                                    theRFIDSharjDTORow.RememberSharjRFIDInDay = Convert.ToInt32(theReader[orinalRememberSharjRFIDInDay]);

                                if (!theReader.IsDBNull(orinalUserName))
                                    theRFIDSharjDTORow.UserName = Convert.ToString(theReader[orinalUserName]);


                                theRFIDSharjDTO.Add(theRFIDSharjDTORow);
                            } //while (sqlreader.Read())
                        }
                    }
                    catch (Exception w)
                    {
                        // On error, the list built so far is returned, possibly empty, after a
                        // plain MessageBox instead of the right-to-left MsgBox used elsewhere.
                        MessageBox.Show(w.Message);
                    }
                }
            }
            return theRFIDSharjDTO;
        }

        /// <summary>
        /// Sets SendSMS to 1 for one row. An id that matches nothing updates no row and raises no
        /// error, and the method reports nothing either way.
        /// </summary>
        public void UpdateSendSMS(long RFIDSharjId)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "UPDATE dbo.RFIDSharj  SET SendSMS=1  where RFIDSharjId=@RFIDSharjId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RFIDSharjId", RFIDSharjId);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage( 0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the credit of one expired charge. It marks the row Expired with the given date
        /// and time and posts a two-line document moving SharjValue back, both in one transaction.
        /// If the sarfasl setting is missing, nothing is written. The customer and amount come from
        /// the arguments, not from the row, so the caller must pass the values belonging to
        /// RFIDSharjId.
        /// </summary>
        public void UpdateExpiredSharjRFID(long RFIDSharjId, DateTime ExpiredDate, string ExpiredTime, string RFID, CustomerData theCustomer,decimal SharjValue)
        {
            SanadDA theSanadDA = new SanadDA();
            CommonDA theCommonDA = new CommonDA();
            SoftwareSettingDA theSoftwareSettingDA = new SoftwareSettingDA();
            SarfaslDA theSarfaslDA = new SarfaslDA();
            //SanadData
            //-------------------------------------------------------------------------------------
            SanadDATA theSanad = new SanadDATA();
            theSanad.StatusId = 1;
            // The expiry date is converted to a Shamsi calendar string and back, and the result
            // becomes the document date. The RFIDSharj row stores ExpiredDate exactly as passed.
            string ShamsiDate = theCommonDA.MiladiToShamsi(ExpiredDate);
            theSanad.SanadDate = theCommonDA.ShamsiToMiladi(ShamsiDate);
            theSanad.UserId = HomePage.CurrentUser_Data.UserId ;
            theSanad.theUser =HomePage.CurrentUser_Data;
            theSanad.Comment = "برگشت شارژ از کارت تخفیف " + RFID;
            theSanad.AtfNumber = 0;
            theSanad.SaveFromAuto = false;
            theSanad.SaveFromInvoice = false;
            theSanad.End_Save = false;
            theSanad.SanadTime = ExpiredTime;

            int SanadNumber1 = 0;
            int SanadNumber2 = 0;
            // Document numbers are computed for the converted date, the same date the document is
            // filed under.
            theSanadDA.Calc_Sanad1_Sanad2_ForNew(theSanad.SanadDate, ref SanadNumber1, ref SanadNumber2);
            theSanad.SanadNumber1 = SanadNumber1;
            theSanad.SanadNumber2 = SanadNumber2;
            theSanad.SanadDetails.Clear();
            // Whatever the local names say, the key read here is "SarfaslForDaramadSharjRFID", the
            // same key Insert uses when credit is spent.
            int SarfaslIdForHazinehSharjRFID = theSoftwareSettingDA.GetIdByName("SarfaslForDaramadSharjRFID");
            SarfaslDATA theSarfaslForHazinehSharjRFID = theSarfaslDA.GetById(SarfaslIdForHazinehSharjRFID);
            if (theSarfaslForHazinehSharjRFID == null)
            {
                MsgBox.ShowMessage( 0,"کاربر گرامی : \n\n" + "سرفصل مرتبط به برگشت شارژ مشتری در تنظیمات نرم افزار قسمت مالی ، مشخص نشده است "
                                                                    , "اشکال در ثبت سند برگشت شارژ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                // Returning here leaves the row without the Expired flag, so a later call can
                // expire the same charge.
                return;
            }


            SanadDetailDATA theSanadD_Bes;
            SanadDetailDATA theSanadD_Bed;
            // Despite its variable name, this first line is the customer's debit line: Bed is
            // SharjValue. Example: SharjValue 30000 gives Bed 30000 on the customer and Bes 30000
            // on the sarfasl line below, balancing the document.
            theSanadD_Bes = new SanadDetailDATA();
            // Credit-side customer codes are preferred, and the debit-side ones fill in when
            // Col_Code_Bes is empty. Insert makes the same choice for allocation.
            if (theCustomer.Col_Code_Bes != "")
            {
                theSanadD_Bes.Col_Code = theCustomer.Col_Code_Bes;
                theSanadD_Bes.Moien_Code = theCustomer.Moien_Code_Bes;
                theSanadD_Bes.Tafzili_Code = theCustomer.Tafzili_Code_Bes;
            }
            else
            {
                theSanadD_Bes.Col_Code = theCustomer.Col_Code_Bed;
                theSanadD_Bes.Moien_Code = theCustomer.Moien_Code_Bed;
                theSanadD_Bes.Tafzili_Code = theCustomer.Tafzili_Code_Bed;
            }
            theSanadD_Bes.CommentLine = "برگشت شارژ از  " + theCustomer.FullName;
            theSanadD_Bes.Bed = SharjValue;
            theSanadD_Bes.Bes =0;
            theSanadD_Bes.ExpenseCenterId = 0;
            theSanad.SanadDetails.Add(theSanadD_Bes);



            theSanadD_Bed = new SanadDetailDATA();
            theSanadD_Bed.Col_Code = theSarfaslForHazinehSharjRFID.Col_Code;
            theSanadD_Bed.Moien_Code = theSarfaslForHazinehSharjRFID.Moien_Code;
            theSanadD_Bed.Tafzili_Code = theSarfaslForHazinehSharjRFID.Tafzili_Code;
            theSanadD_Bed.CommentLine = "برگشت شارژ از کارت تخفیف " + RFID + " بصورت اتوماتیک در شروع نرم افزار ";
            // Only this comment line is cut to its first 500 characters; a long RFID could
            // otherwise push it past that length.
            if (theSanadD_Bed.CommentLine.Length > 500)
            {
                theSanadD_Bed.CommentLine = theSanadD_Bed.CommentLine.Substring(0, 500);
            }
            theSanadD_Bed.Bed = 0;
            // The sarfasl line takes the credit, equal to the customer's debit above, so both
            // lines total SharjValue.
            theSanadD_Bed.Bes = SharjValue;
            theSanadD_Bed.ExpenseCenterId = 0;
            theSanad.SanadDetails.Add(theSanadD_Bed);
            //-------------------------------------------------------------------------------------


            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The row is flagged Expired with its date and time. This statement runs
                    // first, while cmd still holds its own text and parameters, before cmd is
                    // handed to SanadDA.Insert.
                    cmd.CommandText = "UPDATE dbo.RFIDSharj  SET Expired=1,ExpiredDate=@ExpiredDate,ExpiredTime=@ExpiredTime  where RFIDSharjId=@RFIDSharjId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ExpiredDate", ExpiredDate);
                    cmd.Parameters.AddWithValue("@ExpiredTime", ExpiredTime);
                    cmd.Parameters.AddWithValue("@RFIDSharjId", RFIDSharjId);
                    try
                    {
                        cn.Open();
                        // The flag and the reversal document are committed together or rolled back
                        // together.
                        using (SqlTransaction _trans = cn.BeginTransaction())
                        {
                            cmd.Transaction = _trans;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                int NewSanadId = theSanadDA.Insert(theSanad, cmd);
                                // A returned id of 0 is handled as failure. The Expired flag is
                                // rolled back too, so the row stays unflagged.
                                if (NewSanadId == 0)
                                {
                                    _trans.Rollback();
                                    MsgBox.ShowMessage( 0,"سند برگشت شارژ ثبت نشد ", "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                                }
                                else
                                {
                                    _trans.Commit();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from either write rolls both back.
                                _trans.Rollback();
                                MsgBox.ShowMessage( 0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage( 0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
        }

        /// <summary>
        /// Returns the charges matching Criteria, each with a text giving the days left until
        /// expiry, and drops those whose expiry date has passed. Criteria is appended the same way
        /// as in FindDTO.
        /// </summary>
        public IList<CheckedRFIDSharjDTO> FindCheckedDTO(string Criteria)
        {
            CommonDA theCommonDA = new CommonDA();
            IList<CheckedRFIDSharjDTO> theCheckedRFIDSharjDTO = new List<CheckedRFIDSharjDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // This is the same join as FindDTO without RememberSharjRFIDInDay, so charges
                    // without matching Customer and Users rows are excluded here too.
                    cmd.CommandText = @"SELECT     dbo.RFIDSharj.RFIDSharjId, dbo.RFIDSharj.CustomerId, dbo.Customer.FullName, dbo.Customer.OfficeMobile, dbo.RFIDSharj.RFID, 
                                                    dbo.RFIDSharj.SharjDate, dbo.RFIDSharj.SharjTime, dbo.RFIDSharj.TotalKharid, dbo.RFIDSharj.SharjValue, 
                                                    dbo.RFIDSharj.ExpireDayAfterSharjDate, 
                                                    dbo.Users.UserName
                                        FROM         dbo.RFIDSharj INNER JOIN 
                                                     dbo.Customer ON dbo.RFIDSharj.CustomerId = dbo.Customer.CustomerId INNER JOIN
                                                     dbo.Users ON dbo.RFIDSharj.UserId = dbo.Users.UserId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader theReader = cmd.ExecuteReader())
                        {
                            int orinalRFIDSharjId = theReader.GetOrdinal("RFIDSharjId");
                            int orinalCustomerId = theReader.GetOrdinal("CustomerId");
                            int orinalFullName = theReader.GetOrdinal("FullName");
                            int orinalOfficeMobile = theReader.GetOrdinal("OfficeMobile");
                            int orinalRFID = theReader.GetOrdinal("RFID");
                            int orinalSharjDate = theReader.GetOrdinal("SharjDate");
                            int orinalSharjTime = theReader.GetOrdinal("SharjTime");
                            int orinalTotalKharid = theReader.GetOrdinal("TotalKharid");
                            int orinalSharjValue = theReader.GetOrdinal("SharjValue");
                            int orinalExpireDayAfterSharjDate = theReader.GetOrdinal("ExpireDayAfterSharjDate");
                            int orinalUserName = theReader.GetOrdinal("UserName");


                            while (theReader.Read())
                            {
                                CheckedRFIDSharjDTO theRFIDSharjDTORow = new CheckedRFIDSharjDTO();
                                if (!theReader.IsDBNull(orinalRFIDSharjId))
                                    theRFIDSharjDTORow.RFIDSharjId = Convert.ToInt64(theReader[orinalRFIDSharjId]);

                                if (!theReader.IsDBNull(orinalCustomerId))
                                    theRFIDSharjDTORow.CustomerId = Convert.ToInt32(theReader[orinalCustomerId]);

                                if (!theReader.IsDBNull(orinalFullName))
                                    theRFIDSharjDTORow.FullName = Convert.ToString(theReader[orinalFullName]);

                                if (!theReader.IsDBNull(orinalOfficeMobile))
                                    theRFIDSharjDTORow.OfficeMobile = Convert.ToString(theReader[orinalOfficeMobile]);

                                if (!theReader.IsDBNull(orinalRFID))
                                    theRFIDSharjDTORow.RFID = Convert.ToString(theReader[orinalRFID]);

                                if (!theReader.IsDBNull(orinalSharjDate))
                                    theRFIDSharjDTORow.SharjDate = Convert.ToDateTime(theReader[orinalSharjDate]);

                                if (!theReader.IsDBNull(orinalSharjTime))
                                    theRFIDSharjDTORow.SharjTime = Convert.ToString(theReader[orinalSharjTime]);

                                if (!theReader.IsDBNull(orinalTotalKharid))
                                    theRFIDSharjDTORow.TotalKharid = Convert.ToDecimal(theReader[orinalTotalKharid]);

                                if (!theReader.IsDBNull(orinalSharjValue))
                                    theRFIDSharjDTORow.SharjValue = Convert.ToDecimal(theReader[orinalSharjValue]);

                                if (!theReader.IsDBNull(orinalExpireDayAfterSharjDate))
                                    theRFIDSharjDTORow.ExpireDayAfterSharjDate = Convert.ToInt32(theReader[orinalExpireDayAfterSharjDate]);

                                if (!theReader.IsDBNull(orinalUserName))
                                    theRFIDSharjDTORow.UserName = Convert.ToString(theReader[orinalUserName]);


                                theCheckedRFIDSharjDTO.Add(theRFIDSharjDTORow);
                            } //while (sqlreader.Read())
                        }
                    }
                    catch (Exception w)
                    {
                        MessageBox.Show(w.Message);
                    }
                }
            }


            // This pass runs after the connection is closed and works only on the in-memory list.
            for (int iD = 0; iD < theCheckedRFIDSharjDTO.Count; iD++)
            {
                // An ExpireDayAfterSharjDate of 0 or less means no expiry. A positive value is a
                // number of days counted from SharjDate.
                if (theCheckedRFIDSharjDTO[iD].ExpireDayAfterSharjDate > 0)
                {
                    // Today is passed through the Shamsi conversion and back before comparing, the
                    // same round trip UpdateExpiredSharjRFID applies to its date.
                    string NowYearStr = theCommonDA.MiladiToShamsi(DateTime.Now);
                    DateTime NowYear = theCommonDA.ShamsiToMiladi(NowYearStr);
                    // Worked example: a SharjDate of 1 March plus 30 days gives an expiry of 31
                    // March. If today, after conversion, is 21 March, the row stays and shows 10
                    // days.
                    DateTime ShabaneYear = theCheckedRFIDSharjDTO[iD].SharjDate.AddDays(theCheckedRFIDSharjDTO[iD].ExpireDayAfterSharjDate);
                    // The comparison includes the expiry day itself, so a charge expiring today is
                    // kept with 0 days left.
                    if (NowYear <= ShabaneYear)
                    {
                        // TotalDays is turned into text as is, so any time-of-day difference
                        // between the two dates shows up as a fraction.
                        string YearNumber = (ShabaneYear - NowYear).TotalDays.ToString();
                        theCheckedRFIDSharjDTO[iD].RemainUntiExpiredInDay = YearNumber + " روز ";
                    }
                    else
                    {
                        // Removing a row shifts the next row down into index iD. Decrementing iD
                        // makes the loop visit that row on the next pass instead of skipping it.
                        theCheckedRFIDSharjDTO.RemoveAt(iD);
                        iD--;
                    }
                }
                else
                {
                    // Rows without expiry are kept and get this label in place of a day count.
                    theCheckedRFIDSharjDTO[iD].RemainUntiExpiredInDay = "بدون انقضاء";
                }
            }

            return theCheckedRFIDSharjDTO;
        }


        /// <summary>
        /// Marks one charge as used and records the quick-sale and invoice ids, date, time, user
        /// and purchase total of that use. myRFIDSharj needs only RFIDSharjId and these SharjUsed
        /// fields filled.
        /// </summary>
        public void UpdateSharjRFIDUsed(RFIDSharjDATA myRFIDSharj)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "UPDATE dbo.RFIDSharj  SET SharjUsed=1,SharjUsedSpeedInvoiceId=@SharjUsedSpeedInvoiceId,SharjUsedInvoiceId=@SharjUsedInvoiceId," +
                                        " SharjUsedDate=@SharjUsedDate,SharjUsedTime=@SharjUsedTime,SharjUsedUserId=@SharjUsedUserId, " +
                                        "SharjUsedTotalKharid=@SharjUsedTotalKharid " +
                                        " where RFIDSharjId=@RFIDSharjId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RFIDSharjId", myRFIDSharj.RFIDSharjId);
                    cmd.Parameters.AddWithValue("@SharjUsedSpeedInvoiceId", myRFIDSharj.SharjUsedSpeedInvoiceId);
                    cmd.Parameters.AddWithValue("@SharjUsedInvoiceId", myRFIDSharj.SharjUsedInvoiceId);
                    cmd.Parameters.AddWithValue("@SharjUsedDate", myRFIDSharj.SharjUsedDate);
                    cmd.Parameters.AddWithValue("@SharjUsedTime", myRFIDSharj.SharjUsedTime);
                    cmd.Parameters.AddWithValue("@SharjUsedUserId", myRFIDSharj.SharjUsedUserId);
                    cmd.Parameters.AddWithValue("@SharjUsedTotalKharid", myRFIDSharj.SharjUsedTotalKharid);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage( 0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }




        /// <summary>
        /// Deletes one charge row by id on its own connection, outside any transaction. This
        /// statement touches only RFIDSharj, not the document whose id is stored in SanadId.
        /// </summary>
        public void Delete(long RFIDSharjId)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From RFIDSharj  where RFIDSharjId=@RFIDSharjId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RFIDSharjId", RFIDSharjId);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage( 0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }


        /// <summary>
        /// Runs on the caller's command, so it joins whatever connection and transaction that
        /// command carries. It overwrites the command's type, text and parameters, so the caller
        /// must not rely on them afterwards. Insert calls it last in its transaction to link the
        /// card row to its document.
        /// </summary>
        public void UpdateSanadId(long RFIDSharjId, int SanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update RFIDSharj  Set SanadId=@SanadId   where RFIDSharjId=@RFIDSharjId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadId);
            theCommand.Parameters.AddWithValue("@RFIDSharjId", RFIDSharjId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every charge row recorded for one quick-sale invoice at the given date and time,
        /// the same triple GetBySpeedInvoiceId reads. Like UpdateSanadId, it reuses the caller's
        /// command and leaves its text and parameters replaced. Exceptions propagate to the caller
        /// instead of being shown.
        /// </summary>
        public void Delete(int SpeedInvoice_Id, DateTime SharjDate, string SharjTime, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from RFIDSharj  where SpeedInvoiceId=@SpeedInvoiceId AND SharjDate=@SharjDate AND SharjTime=@SharjTime ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
            theCommand.Parameters.AddWithValue("@SharjDate", SharjDate);
            theCommand.Parameters.AddWithValue("@SharjTime", SharjTime);
            theCommand.ExecuteNonQuery();
        }

    }// RFIDSharjDA

}// namespace Telbelor.DA
