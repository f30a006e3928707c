/*
 * Reads and writes SefareshCake rows in SQL Server through ADO.NET, and keeps them linked to Sanad
 * records built from the order's Beyaneh and Amani amounts. Insert and Update open a connection,
 * begin a transaction and pass one SqlCommand to the helpers here and to SefareshCakeItemDA and
 * SanadDA, so the order row, its items and the Beyaneh Sanad commit or roll back together. The
 * Amani Sanad is written afterwards by calls outside that transaction. Helpers that accept a
 * SqlCommand overwrite its text and clear its parameters, so a caller must set everything anew
 * after each such call. Update compares the MyTimeStamp bytes loaded by GetById with the current
 * row to detect concurrent edits, and reports the outcome through NetWorkCode. Errors are mostly
 * shown in message boxes and turned into 0, null or a partial result rather than rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class SefareshCakeDA
    {
        /// <summary>
        /// Numeric codes for the Status column, which UpdateStatus writes as a plain int. FindDTO's
        /// CASE expression maps the same values 0 to 3 to display labels, treating a NULL Status as
        /// 0 and any other value as a fallback label.
        /// </summary>
        public enum StatusSefareshCake { Portfolio = 0, Sold = 1, Accepted = 2, BlackList = 3 }

        /// <summary>
        /// Connection string for every method that opens its own SqlConnection; helpers that
        /// receive a SqlCommand use the caller's connection instead.
        /// </summary>
        private string _ConSTR = "";

        /// <summary>
        /// Copies SplashForm.ConStr once; if that static value is reassigned later, this instance
        /// keeps the string it read at construction.
        /// </summary>
        public SefareshCakeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Saves a new order and returns its SefareshCakeId, or 0 when the insert or the Beyaneh
        /// Sanad fails and the transaction is rolled back. The out number is assigned before any
        /// database write, so it holds a value even on failure. On success the row, barcode, items
        /// and Beyaneh Sanad are committed together; the Amani Sanad is saved afterwards, and
        /// problems there still return the new id.
        /// </summary>
        public Int32 Insert(SefareshCakeDATA SefareshCake_DATA, out int SefareshCake_Number)
        {
            // SefareshCakeItem_DA and Sanad_DA join the transaction only in the calls that receive
            // theCommand; the other DA objects do their lookups on their own connections.
            SefareshCakeItemDA SefareshCakeItem_DA = new SefareshCakeItemDA();
            CommonDA CommonDA = new CommonDA();

            SanadDA Sanad_DA = new SanadDA();
            SoftwareSettingDA SoftwareSetting_DA = new SoftwareSettingDA();
            CustomerDA Customer_Da = new CustomerDA();
            CustomerData TheCustomer = new CustomerData();
            SarfaslDA Sarfasl_DA = new SarfaslDA();
            SarfaslDATA TheSarfasl = new SarfaslDATA();

            // Holds the identity from the INSERT; the catch resets it to 0, and the post-commit
            // Amani block runs only when it is positive.
            Int32 SefareshCakeId = 0;

            // Id returned by SanadDA.Insert for the Beyaneh Sanad; UpdateCakeSanadId writes it
            // into the order row before Commit.
            Int32 BeyanehCakeSanadId = 0;
            // Id of the Amani Sanad, written back by the self-contained UpdateAmaniGetPriceSanadId
            // overload after the main transaction has committed.
            Int32 AmaniGetPriceSanadId = 0;

            // Fetched on its own connection before the transaction starts; a 0 here means
            // MaxSefareshCakeNumber met an error and already showed it.
            SefareshCake_Number = MaxSefareshCakeNumber();
            // Placeholder only: UpdateBarcode writes the real barcode once the identity is known,
            // and writes it to the table alone, so the caller's SefareshCakeBarcode stays empty.
            SefareshCake_DATA.SefareshCakeBarcode = "";


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The trailing select scope_identity() returns the identity created by this
                    // INSERT in the same batch, which ExecuteScalar reads as the first column of
                    // the first row.
                    theCommand.CommandText = "Insert Into SefareshCake " +
                                             " (SefareshCakeNumber,CustomerId,SefareshDahandehName,SefareshDahandehTel,TahivilGirandehName,TahivilGirandehTel," +
                                             " SefareshDate,SefareshTime,TahvilDate,TahvilTime,TahvilAddress,Comment,SefareshCakeBarcode,CakeSanadId,BeyanehNaghd," +
                                             " BeyanehCart,BeyanehCartAccountId,Status,TahvilType,AmaniAnbarId,AmaniProductId ,AmaniComment,AmaniFew,AmaniPrice,AmaniTotalPrice," +
                                             " AmaniNaghd,AmaniCart,AmaniCartAccountId,AmaniGetPriceSanadId,UserId,DriverId,MasoolSefareshOfCake) " +
                                             " values  " +
                                             "(@SefareshCakeNumber,@CustomerId,@SefareshDahandehName,@SefareshDahandehTel,@TahivilGirandehName,@TahivilGirandehTel," +
                                             " @SefareshDate,@SefareshTime,@TahvilDate,@TahvilTime,@TahvilAddress,@Comment,@SefareshCakeBarcode,@CakeSanadId,@BeyanehNaghd," +
                                             " @BeyanehCart,@BeyanehCartAccountId,@Status,@TahvilType ,@AmaniAnbarId,@AmaniProductId,@AmaniComment,@AmaniFew,@AmaniPrice,@AmaniTotalPrice," +
                                             " @AmaniNaghd,@AmaniCart,@AmaniCartAccountId,@AmaniGetPriceSanadId,@UserId,@DriverId,@MasoolSefareshOfCake) " +
                                             " select scope_identity() as SefareshCakeId  "
                    ;

                    // Parameter names must match the placeholders in the text; CakeSanadId and
                    // AmaniGetPriceSanadId are inserted as supplied and replaced later only when
                    // the matching Sanad is created.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshCakeNumber", SefareshCake_Number);
                    theCommand.Parameters.AddWithValue("@CustomerId", SefareshCake_DATA.CustomerId);
                    theCommand.Parameters.AddWithValue("@SefareshDahandehName", SefareshCake_DATA.SefareshDahandehName);
                    theCommand.Parameters.AddWithValue("@SefareshDahandehTel", SefareshCake_DATA.SefareshDahandehTel);
                    theCommand.Parameters.AddWithValue("@TahivilGirandehName", SefareshCake_DATA.TahivilGirandehName);
                    theCommand.Parameters.AddWithValue("@TahivilGirandehTel", SefareshCake_DATA.TahivilGirandehTel);
                    theCommand.Parameters.AddWithValue("@SefareshDate", SefareshCake_DATA.SefareshDate);
                    theCommand.Parameters.AddWithValue("@SefareshTime", SefareshCake_DATA.SefareshTime);
                    theCommand.Parameters.AddWithValue("@TahvilDate", SefareshCake_DATA.TahvilDate);
                    theCommand.Parameters.AddWithValue("@TahvilTime", SefareshCake_DATA.TahvilTime);
                    theCommand.Parameters.AddWithValue("@TahvilAddress", SefareshCake_DATA.TahvilAddress);
                    theCommand.Parameters.AddWithValue("@Comment", SefareshCake_DATA.Comment);
                    theCommand.Parameters.AddWithValue("@SefareshCakeBarcode", SefareshCake_DATA.SefareshCakeBarcode);
                    theCommand.Parameters.AddWithValue("@CakeSanadId", SefareshCake_DATA.CakeSanadId);
                    theCommand.Parameters.AddWithValue("@BeyanehNaghd", SefareshCake_DATA.BeyanehNaghd);
                    theCommand.Parameters.AddWithValue("@BeyanehCart", SefareshCake_DATA.BeyanehCart);
                    theCommand.Parameters.AddWithValue("@BeyanehCartAccountId", SefareshCake_DATA.BeyanehCartAccountId);
                    theCommand.Parameters.AddWithValue("@Status", SefareshCake_DATA.Status);
                    theCommand.Parameters.AddWithValue("@TahvilType", SefareshCake_DATA.TahvilType);
                    theCommand.Parameters.AddWithValue("@AmaniAnbarId", SefareshCake_DATA.AmaniAnbarId);
                    theCommand.Parameters.AddWithValue("@AmaniProductId", SefareshCake_DATA.AmaniProductId);
                    theCommand.Parameters.AddWithValue("@AmaniComment", SefareshCake_DATA.AmaniComment);
                    theCommand.Parameters.AddWithValue("@AmaniFew", SefareshCake_DATA.AmaniFew);
                    theCommand.Parameters.AddWithValue("@AmaniPrice", SefareshCake_DATA.AmaniPrice);
                    theCommand.Parameters.AddWithValue("@AmaniTotalPrice", SefareshCake_DATA.AmaniTotalPrice);
                    theCommand.Parameters.AddWithValue("@AmaniNaghd", SefareshCake_DATA.AmaniNaghd);
                    theCommand.Parameters.AddWithValue("@AmaniCart", SefareshCake_DATA.AmaniCart);
                    theCommand.Parameters.AddWithValue("@AmaniCartAccountId", SefareshCake_DATA.AmaniCartAccountId);
                    theCommand.Parameters.AddWithValue("@AmaniGetPriceSanadId", SefareshCake_DATA.AmaniGetPriceSanadId);
                    theCommand.Parameters.AddWithValue("@UserId", SefareshCake_DATA.UserId);
                    theCommand.Parameters.AddWithValue("@DriverId", SefareshCake_DATA.DriverId);
                    theCommand.Parameters.AddWithValue("@MasoolSefareshOfCake", SefareshCake_DATA.MasoolSefareshOfCake);

                    try
                    {
                        // Opening sits inside the outer try, so a connection failure only shows a
                        // message box and the method returns 0 because SefareshCakeId is still 0.
                        theConnection.Open();

                        // Everything below that uses theCommand runs in this transaction,
                        // including the barcode update, the item inserts and SanadDA.Insert.
                        using (SqlTransaction TheSqlTransAction = theConnection.BeginTransaction())
                        {
                            // SqlClient refuses to execute a command on a connection with a
                            // pending local transaction unless the command carries that
                            // transaction, so this must precede the first execution.
                            theCommand.Transaction = TheSqlTransAction;

                            try
                            {
                                // If ExecuteScalar returns null, SefareshCakeId stays 0 and the
                                // following steps still run with that id.
                                object result = theCommand.ExecuteScalar();
                                if (result != null)
                                {
                                    SefareshCakeId = Convert.ToInt32(result);
                                }
                                // The caller's object receives the id and, just below, the number;
                                // the early-return paths further on roll back the row but leave
                                // both values on SefareshCake_DATA.
                                SefareshCake_DATA.SefareshCakeId = SefareshCakeId;

                                // Must follow the INSERT because the barcode derives from the new
                                // identity; it reuses theCommand and clears the INSERT parameters.
                                UpdateBarcode(SefareshCakeId, theCommand);
                                SefareshCake_DATA.SefareshCakeNumber = SefareshCake_Number;

                                // Each item is given the parent id before
                                // SefareshCakeItemDA.Insert writes it through the shared command;
                                // an empty list inserts nothing.
                                for (int i = 0; i < SefareshCake_DATA.TheSefareshCakeItem.Count; i++)
                                {
                                    SefareshCake_DATA.TheSefareshCakeItem[i].SefareshCakeId = SefareshCakeId;
                                    SefareshCakeItem_DA.Insert(SefareshCake_DATA.TheSefareshCakeItem[i], theCommand);
                                }

                                // A Beyaneh Sanad is built only when at least one of the two
                                // amounts is positive; otherwise CakeSanadId keeps the value
                                // supplied by the caller.
                                if (SefareshCake_DATA.BeyanehNaghd > 0 || SefareshCake_DATA.BeyanehCart > 0)
                                {
                                    #region سند افتتاحیه نقدی یا کارت پیش خرید کیک
                                    // Built in memory first; nothing reaches the database until
                                    // Sanad_DA.Insert, so the early returns below only have to
                                    // roll back the order row, barcode and items.
                                    SanadDATA TheCakeBeyanehSanad = new SanadDATA();
                                    TheCakeBeyanehSanad.SanadDate = SefareshCake_DATA.SefareshDate;
                                    TheCakeBeyanehSanad.End_Save = false;
                                    // SanadNumber1 comes from the Sanad date and SanadNumber2 from
                                    // SanadNumber1; these overloads take no SqlCommand, so they
                                    // query outside this transaction.
                                    TheCakeBeyanehSanad.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(TheCakeBeyanehSanad.SanadDate);
                                    TheCakeBeyanehSanad.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(TheCakeBeyanehSanad.SanadNumber1);
                                    TheCakeBeyanehSanad.SaveFromAuto = false;
                                    TheCakeBeyanehSanad.SaveFromInvoice = false;
                                    // The Sanad is attributed to the logged-in user from HomePage,
                                    // not to SefareshCake_DATA.UserId.
                                    TheCakeBeyanehSanad.UserId = HomePage.CurrentUser_Data.UserId;
                                    TheCakeBeyanehSanad.Comment = "سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString() + " " + SefareshCake_DATA.Comment;
                                    // StatusId 1 and SanadType 20 are fixed values, the same ones
                                    // used for the Amani Sanad and in Update.
                                    TheCakeBeyanehSanad.StatusId = 1;
                                    TheCakeBeyanehSanad.SanadType = 20;
                                    TheCakeBeyanehSanad.SanadTime = SefareshCake_DATA.SefareshTime;

                                    if (SefareshCake_DATA.BeyanehNaghd > 0)
                                    {
                                        // The SarfaslSandoghOfBeyaneh setting names the Sarfasl
                                        // whose Col, Moien and Tafzili codes receive the cash Bed
                                        // line; a value of 0 or less abandons the whole insert.
                                        Int32 SarfaslSandoghOfBeyanehId = SoftwareSetting_DA.GetIdByName("SarfaslSandoghOfBeyaneh");
                                        if (SarfaslSandoghOfBeyanehId > 0)
                                        {
                                            try
                                            {
                                                // Any exception from this lookup or from reading
                                                // TheSarfasl lands in the catch below, which rolls
                                                // back and returns 0.
                                                TheSarfasl = Sarfasl_DA.GetById(SarfaslSandoghOfBeyanehId);

                                                SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                                TheSanadLineData.Col_Code = TheSarfasl.Col_Code;
                                                TheSanadLineData.Moien_Code = TheSarfasl.Moien_Code;
                                                TheSanadLineData.Tafzili_Code = TheSarfasl.Tafzili_Code;
                                                // The cash amount goes wholly to the Bed side of
                                                // this line; the matching Bes line is added later as
                                                // one combined total.
                                                TheSanadLineData.Bed = SefareshCake_DATA.BeyanehNaghd;
                                                TheSanadLineData.Bes = 0;
                                                TheSanadLineData.CommentLine = "دریافت نقدی بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                                TheSanadLineData.TypeLine = "";
                                                TheCakeBeyanehSanad.SanadDetails.Add(TheSanadLineData);
                                            }
                                            catch (Exception e)
                                            {
                                                // Rolling back and returning inside the using blocks
                                                // disposes the transaction and the connection; the
                                                // caller gets 0 while the out number keeps its
                                                // value.
                                                System.Windows.Forms.MessageBox.Show(e.Message);
                                                TheSqlTransAction.Rollback();
                                                return 0;
                                            }
                                        }
                                        else
                                        {
                                            // Missing setting: a Farsi error box is shown, the
                                            // order row and items are rolled back, and the caller
                                            // receives 0.
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ",
                                                                     "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                                                     System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                            TheSqlTransAction.Rollback();
                                            return 0;
                                        }
                                    }


                                    // The card line reads its codes from TheBeyanehCartAccount,
                                    // which the caller must have loaded whenever BeyanehCart is
                                    // positive; an exception from reading it is caught here and
                                    // ends the insert with 0.
                                    if (SefareshCake_DATA.BeyanehCart > 0)
                                    {
                                        try
                                        {
                                            SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                            TheSanadLineData.Col_Code = SefareshCake_DATA.TheBeyanehCartAccount.Col_Code;
                                            TheSanadLineData.Moien_Code = SefareshCake_DATA.TheBeyanehCartAccount.Moien_Code;
                                            TheSanadLineData.Tafzili_Code = SefareshCake_DATA.TheBeyanehCartAccount.Tafzili_Code;
                                            // Like the cash line, the card amount is posted wholly
                                            // to Bed.
                                            TheSanadLineData.Bed = SefareshCake_DATA.BeyanehCart;
                                            TheSanadLineData.Bes = 0;
                                            TheSanadLineData.CommentLine = "دریافت بصورت کارت بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                            TheSanadLineData.TypeLine = "";
                                            TheCakeBeyanehSanad.SanadDetails.Add(TheSanadLineData);
                                        }
                                        catch (Exception e)
                                        {
                                            System.Windows.Forms.MessageBox.Show(e.Message);
                                            TheSqlTransAction.Rollback();
                                            return 0;
                                        }
                                    }


                                    // Without HasDefaultOfSefareshCustomer the insert is rolled
                                    // back even when the order names its own customer, because the
                                    // Bes line is built only inside this branch.
                                    if (SoftwareSetting_DA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                                    {
                                        // The setting supplies a fallback customer that an order
                                        // with CustomerId above 0 overrides. Example: setting 12
                                        // with CustomerId 0 uses customer 12, while CustomerId 45
                                        // uses 45.
                                        Int32 DefaultCustomerId = SoftwareSetting_DA.GetIdByName("DefaultCustomerIdOfSefaresh");
                                        if (SefareshCake_DATA.CustomerId > 0)
                                        {
                                            DefaultCustomerId = SefareshCake_DATA.CustomerId;
                                        }
                                        try
                                        {
                                            TheCustomer = Customer_Da.GetById(DefaultCustomerId);
                                            // A customer with a non-empty Col_Code_Bed is posted
                                            // with its Bed code set, otherwise with its Bes code
                                            // set; in both cases the amount goes on the line's Bes
                                            // side.
                                            if (TheCustomer.Col_Code_Bed != "")
                                            {
                                                SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                                TheSanadLineData.Col_Code = TheCustomer.Col_Code_Bed;
                                                TheSanadLineData.Moien_Code = TheCustomer.Moien_Code_Bed;
                                                TheSanadLineData.Tafzili_Code = TheCustomer.Tafzili_Code_Bed;
                                                TheSanadLineData.Bed = 0;
                                                // Bes equals the sum of the Bed lines, so the Sanad
                                                // balances. Example: BeyanehNaghd 500000 and
                                                // BeyanehCart 200000 give Bed lines of 500000 and
                                                // 200000 and one Bes line of 700000.
                                                TheSanadLineData.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                TheSanadLineData.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                                TheSanadLineData.TypeLine = "";
                                                TheCakeBeyanehSanad.SanadDetails.Add(TheSanadLineData);
                                            }
                                            else
                                            {
                                                SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                                TheSanadLineData.Col_Code = TheCustomer.Col_Code_Bes;
                                                TheSanadLineData.Moien_Code = TheCustomer.Moien_Code_Bes;
                                                TheSanadLineData.Tafzili_Code = TheCustomer.Tafzili_Code_Bes;
                                                TheSanadLineData.Bed = 0;
                                                TheSanadLineData.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                TheSanadLineData.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                                TheSanadLineData.TypeLine = "";
                                                TheCakeBeyanehSanad.SanadDetails.Add(TheSanadLineData);
                                            }

                                            // SanadDA.Insert runs through theCommand so the Sanad
                                            // joins the transaction, and its id is stored in
                                            // CakeSanadId on the order row before Commit.
                                            BeyanehCakeSanadId = Sanad_DA.Insert(TheCakeBeyanehSanad, theCommand);
                                            UpdateCakeSanadId(SefareshCakeId, BeyanehCakeSanadId, theCommand);
                                        }
                                        catch (Exception e)
                                        {
                                            System.Windows.Forms.MessageBox.Show(e.Message);
                                            TheSqlTransAction.Rollback();
                                            return 0;
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ",
                                                                 "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                                                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                        TheSqlTransAction.Rollback();
                                        return 0;
                                    }

                                    #endregion
                                }


                                // Reached only when no branch returned early; commits the order
                                // row, barcode, items and, when built, the Beyaneh Sanad together.
                                TheSqlTransAction.Commit();
                            }
                            catch (Exception e)
                            {
                                // Any exception in the transactional steps resets the result to 0
                                // so the Amani block is skipped, then rolls back and shows the
                                // error right-to-left.
                                SefareshCakeId = 0;
                                TheSqlTransAction.Rollback();
                                MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Error,
                                                                    MessageBoxDefaultButton.Button1,
                                                                    MessageBoxOptions.RightAlign |
                                                                    MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Catches failures to open the connection or begin the transaction, and
                        // anything thrown by the inner catch; SefareshCakeId is 0 in those cases.
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            // The Amani Sanad is handled only after a successful commit and on fresh connections;
            // failures below show a message and still return the saved order's id, leaving
            // AmaniGetPriceSanadId as inserted.
            if (SefareshCakeId > 0)
            {
                // Same threshold as for Beyaneh: at least one of AmaniNaghd or AmaniCart must be
                // positive.
                if (SefareshCake_DATA.AmaniNaghd > 0 || SefareshCake_DATA.AmaniCart > 0)
                {
                    #region سند افتتاحیه نقدی یا کارت پیش خرید کیک امانی
                    // Header fields mirror the Beyaneh Sanad, but the Sanad comment carries
                    // AmaniComment instead of the order comment.
                    SanadDATA AmaniSanadGetPrice = new SanadDATA();
                    AmaniSanadGetPrice.SanadDate = SefareshCake_DATA.SefareshDate;
                    AmaniSanadGetPrice.End_Save = false;
                    // Numbered at this point, after the Beyaneh Sanad has been committed, from the
                    // same order date.
                    AmaniSanadGetPrice.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(AmaniSanadGetPrice.SanadDate);
                    AmaniSanadGetPrice.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(AmaniSanadGetPrice.SanadNumber1);
                    AmaniSanadGetPrice.SaveFromAuto = false;
                    AmaniSanadGetPrice.SaveFromInvoice = false;
                    AmaniSanadGetPrice.UserId = HomePage.CurrentUser_Data.UserId;
                    AmaniSanadGetPrice.Comment = "کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString() + " " + SefareshCake_DATA.AmaniComment;
                    AmaniSanadGetPrice.StatusId = 1;
                    AmaniSanadGetPrice.SanadType = 20;
                    AmaniSanadGetPrice.SanadTime = SefareshCake_DATA.SefareshTime;

                    if (SefareshCake_DATA.AmaniNaghd > 0)
                    {
                        // Reuses the SarfaslSandoghOfBeyaneh setting for the cash Amani line.
                        Int32 SarfaslSandoghOfBeyanehId = SoftwareSetting_DA.GetIdByName("SarfaslSandoghOfBeyaneh");
                        if (SarfaslSandoghOfBeyanehId > 0)
                        {
                            try
                            {
                                TheSarfasl = Sarfasl_DA.GetById(SarfaslSandoghOfBeyanehId);

                                SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                TheSanadLineData.Col_Code = TheSarfasl.Col_Code;
                                TheSanadLineData.Moien_Code = TheSarfasl.Moien_Code;
                                TheSanadLineData.Tafzili_Code = TheSarfasl.Tafzili_Code;
                                TheSanadLineData.Bed = SefareshCake_DATA.AmaniNaghd;
                                TheSanadLineData.Bes = 0;
                                TheSanadLineData.CommentLine = "دریافت نقدی ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                TheSanadLineData.TypeLine = "";
                                AmaniSanadGetPrice.SanadDetails.Add(TheSanadLineData);
                            }
                            catch (Exception e)
                            {
                                System.Windows.Forms.MessageBox.Show(e.Message);
                                // No transaction is open here, so these returns simply leave the
                                // order saved without an Amani Sanad.
                                return SefareshCakeId;
                            }
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ",
                                                     "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                            return SefareshCakeId;
                        }
                    }


                    if (SefareshCake_DATA.AmaniCart > 0)
                    {
                        // TheAmaniCartAccount is read directly with no surrounding try, so it must
                        // be set whenever AmaniCart is positive.
                        SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                        TheSanadLineData.Col_Code = SefareshCake_DATA.TheAmaniCartAccount.Col_Code;
                        TheSanadLineData.Moien_Code = SefareshCake_DATA.TheAmaniCartAccount.Moien_Code;
                        TheSanadLineData.Tafzili_Code = SefareshCake_DATA.TheAmaniCartAccount.Tafzili_Code;
                        TheSanadLineData.Bed = SefareshCake_DATA.AmaniCart;
                        TheSanadLineData.Bes = 0;
                        TheSanadLineData.CommentLine = "دریافت بصورت کارت ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                        TheSanadLineData.TypeLine = "";
                        AmaniSanadGetPrice.SanadDetails.Add(TheSanadLineData);
                    }


                    // Same customer choice and Bed/Bes code selection as for the Beyaneh Sanad;
                    // the single Bes line totals AmaniNaghd plus AmaniCart, for example 300000 and
                    // 100000 giving 400000.
                    if (SoftwareSetting_DA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                    {
                        Int32 DefaultCustomerId = SoftwareSetting_DA.GetIdByName("DefaultCustomerIdOfSefaresh");
                        if (SefareshCake_DATA.CustomerId > 0)
                        {
                            DefaultCustomerId = SefareshCake_DATA.CustomerId;
                        }
                        try
                        {
                            TheCustomer = Customer_Da.GetById(DefaultCustomerId);
                            if (TheCustomer.Col_Code_Bed != "")
                            {
                                SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                TheSanadLineData.Col_Code = TheCustomer.Col_Code_Bed;
                                TheSanadLineData.Moien_Code = TheCustomer.Moien_Code_Bed;
                                TheSanadLineData.Tafzili_Code = TheCustomer.Tafzili_Code_Bed;
                                TheSanadLineData.Bed = 0;
                                TheSanadLineData.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                                TheSanadLineData.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                TheSanadLineData.TypeLine = "";
                                AmaniSanadGetPrice.SanadDetails.Add(TheSanadLineData);
                            }
                            else
                            {
                                SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                TheSanadLineData.Col_Code = TheCustomer.Col_Code_Bes;
                                TheSanadLineData.Moien_Code = TheCustomer.Moien_Code_Bes;
                                TheSanadLineData.Tafzili_Code = TheCustomer.Tafzili_Code_Bes;
                                TheSanadLineData.Bed = 0;
                                TheSanadLineData.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                                TheSanadLineData.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                TheSanadLineData.TypeLine = "";
                                AmaniSanadGetPrice.SanadDetails.Add(TheSanadLineData);
                            }

                            // Both calls open their own connections, so the Sanad insert and the
                            // write of its id to AmaniGetPriceSanadId are separate operations with
                            // no shared transaction.
                            AmaniGetPriceSanadId = Sanad_DA.Insert(AmaniSanadGetPrice);
                            UpdateAmaniGetPriceSanadId(SefareshCakeId, AmaniGetPriceSanadId);
                        }
                        catch (Exception e)
                        {
                            System.Windows.Forms.MessageBox.Show(e.Message);
                            return SefareshCakeId;
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ",
                                                 "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // A missing default-customer setting only skips the Amani Sanad; the
                        // committed order's id is still returned.
                        return SefareshCakeId;
                    }

                    #endregion
                }
            }

            // Positive when the order was saved, including when the Amani Sanad was skipped; 0
            // when it was not.
            return SefareshCakeId;

        }


        /// <summary>
        /// Builds the barcode from SplashForm._Serial and the id and writes it through the caller's
        /// command, so it runs on that command's connection and transaction. Ids shorter than four
        /// digits are left-padded with zeros to four: 7 gives _Serial+0007, 42 gives _Serial+0042,
        /// 123 gives _Serial+0123. From four digits on, even ids are appended unchanged and odd ids
        /// get one leading zero: 1234 gives _Serial+1234, 1235 gives _Serial+01235.
        /// </summary>
        public void UpdateBarcode(int SefareshCakeId, SqlCommand theCommand)
        {
            string _Barcode = "";

            // The length of the decimal text picks the branch; id 0 has length 1 and becomes 0000
            // after the serial.
            if (SefareshCakeId.ToString().Length < 4)
            {
                switch (SefareshCakeId.ToString().Length)
                {
                    case 1:
                        _Barcode = SplashForm._Serial + "000" + SefareshCakeId.ToString();
                        break;
                    case 2:
                        _Barcode = SplashForm._Serial + "00" + SefareshCakeId.ToString();
                        break;
                    case 3:
                        _Barcode = SplashForm._Serial + "0" + SefareshCakeId.ToString();
                        break;

                }
            }
            else
            {
                Int64 theRemender = 0;
                // Only the remainder is used and the returned quotient is discarded; an even id
                // leaves a remainder of 0.
                Math.DivRem((long)SefareshCakeId, 2L, out theRemender);

                if (theRemender == 0)
                {
                    _Barcode = SplashForm._Serial + SefareshCakeId.ToString();
                }
                else
                {
                    _Barcode = SplashForm._Serial + "0" + SefareshCakeId.ToString();
                }
            }

            // Overwrites CommandText and clears Parameters on the shared command, so parameters
            // set by the caller are gone after this call.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update SefareshCake " +
                                     " set SefareshCakeBarcode=@SefareshCakeBarcode " +
                                     " Where SefareshCakeId=@SefareshCakeId "
            ;

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
            theCommand.Parameters.AddWithValue("@SefareshCakeBarcode", _Barcode);
            // The row count is not checked, so an id that matches no row updates nothing without
            // error.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets Status for one order on its own connection, outside any transaction; the int is
        /// written as given, with no check against StatusSefareshCake. Errors are shown in a
        /// message box and not rethrown, so the caller cannot tell success from failure.
        /// </summary>
        public void UpdateStatus(int SefareshCakeId, int _NewStatus)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Update SefareshCake " +
                                             " set Status=@Status " +
                                             " Where SefareshCakeId=@SefareshCakeId "
                    ;

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
                    theCommand.Parameters.AddWithValue("@Status", _NewStatus);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.RightAlign |
                                                            MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Writes InvoiceId and DriverId together in one statement on a separate connection; as
        /// with UpdateStatus, a failure is shown to the user and the method returns normally.
        /// </summary>
        public void UpdateInvoiceIdDriverId(int SefareshCakeId, int InvoiceId, int DriverId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Update SefareshCake " +
                                             " set InvoiceId=@InvoiceId, DriverId= @DriverId " +
                                             " Where SefareshCakeId=@SefareshCakeId "
                    ;
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    theCommand.Parameters.AddWithValue("@DriverId", DriverId);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.RightAlign |
                                                            MessageBoxOptions.RtlReading);
                    }
                }
            }
        }


        #region FindSefareshId
        /// <summary>
        /// Returns the ids of the SefareshCake rows chosen by Criteria, in the order SQL Server
        /// returns them. Criteria is concatenated verbatim after the FROM clause with no parameters
        /// bound, so it must begin with a space and a clause such as WHERE or ORDER BY and carry
        /// its own values; an empty string returns every row's id.
        /// </summary>
        public IList<Int32> FindSefareshId(string Criteria)
        {
            IList<Int32> TheIdlist = new List<Int32>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     SefareshCakeId " +
                                             " FROM         dbo.SefareshCake ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                Int32 _SefareshCakeId = 0;
                                _SefareshCakeId = Convert.ToInt32(theReader["SefareshCakeId"]);
                                TheIdlist.Add(_SefareshCakeId);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // On error the message is shown and the ids read so far are returned,
                        // possibly an empty list.
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }
            return TheIdlist;
        }
        #endregion


        /// <summary>
        /// Stores a Sanad id in CakeSanadId through the caller's command; Insert passes the new
        /// Beyaneh Sanad id and Update passes 0 after deleting that Sanad.
        /// </summary>
        public void UpdateCakeSanadId(int SefareshCakeId, int _CakeSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update SefareshCake " +
                                     " set CakeSanadId=@CakeSanadId " +
                                     " Where SefareshCakeId=@SefareshCakeId "
            ;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
            theCommand.Parameters.AddWithValue("@CakeSanadId", _CakeSanadId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes AmaniOdatSanadId through the caller's command and transaction;
        /// FindSefareshCakeIdFromAmaniOdatSanadId searches by the column this sets.
        /// </summary>
        public void UpdateAmaniOdatSanadId(int SefareshCakeId, int AmaniOdatSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update SefareshCake " +
                                     " set AmaniOdatSanadId=@AmaniOdatSanadId " +
                                     " Where SefareshCakeId=@SefareshCakeId "
            ;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
            theCommand.Parameters.AddWithValue("@AmaniOdatSanadId", AmaniOdatSanadId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Transactional overload: Update uses it to reset AmaniGetPriceSanadId to 0 in the same
        /// transaction that deletes the old Amani Sanad.
        /// </summary>
        public void UpdateAmaniGetPriceSanadId(int SefareshCakeId, int _AmaniGetPriceSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update SefareshCake " +
                                     " set AmaniGetPriceSanadId=@AmaniGetPriceSanadId " +
                                     " Where SefareshCakeId=@SefareshCakeId "
            ;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
            theCommand.Parameters.AddWithValue("@AmaniGetPriceSanadId", _AmaniGetPriceSanadId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Self-contained overload with its own connection, used by Insert after the order is
        /// committed; failures are only displayed.
        /// </summary>
        public void UpdateAmaniGetPriceSanadId(int SefareshCakeId, int _AmaniGetPriceSanadId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Update SefareshCake " +
                                             " set AmaniGetPriceSanadId=@AmaniGetPriceSanadId " +
                                             " Where SefareshCakeId=@SefareshCakeId "
                    ;
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
                    theCommand.Parameters.AddWithValue("@AmaniGetPriceSanadId", _AmaniGetPriceSanadId);

                    try
                    {
                        theConnection.Open();

                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                                                           MessageBoxButtons.OK,
                                                           MessageBoxIcon.Error,
                                                           MessageBoxDefaultButton.Button1,
                                                           MessageBoxOptions.RightAlign |
                                                           MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites only BeyanehNaghd through the caller's command; BeyanehCart and the linked
        /// Sanad are left as they are.
        /// </summary>
        public void UpdateBeyaneh(int SefareshCakeId, decimal _BeyanehNaghd, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update SefareshCake " +
                                     " set BeyanehNaghd=@BeyanehNaghd " +
                                     " Where SefareshCakeId=@SefareshCakeId "
            ;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);
            theCommand.Parameters.AddWithValue("@BeyanehNaghd", _BeyanehNaghd);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs the RETURN_MAX_SefareshCakeNumber stored procedure and returns its scalar, which
        /// Insert uses directly as the new order's number. A DBNull result, whose ToString is
        /// empty, gives 1; a null result or any database error ends in the catch, shows the message
        /// and gives 0.
        /// </summary>
        public int MaxSefareshCakeNumber()
        {
            int maxnumber = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    theCommand.CommandText = "RETURN_MAX_SefareshCakeNumber";

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();

                        object result = theCommand.ExecuteScalar();

                        if (result.ToString() == "")
                        {
                            maxnumber = 1;
                        }
                        else
                        {
                            maxnumber = Convert.ToInt32(result);
                        }
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.RightAlign |
                                                            MessageBoxOptions.RtlReading);
                    }
                }
            }
            return maxnumber;
        }

        #region FindDTO
        /// <summary>
        /// Builds list rows for the orders chosen by Criteria, joined to Users for the creator's
        /// UserName. Criteria is appended after the JOIN as raw text, so column names that exist in
        /// both tables, such as UserId, need the dbo.SefareshCake or dbo.Users prefix. The INNER
        /// JOIN leaves out orders whose UserId has no Users row.
        /// </summary>
        public IList<SefareshCakeDTO> FindDTO(string Criteria)
        {

            IList<SefareshCakeDTO> SefareshCakeList = new List<SefareshCakeDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.SefareshCake.SefareshCakeId, dbo.SefareshCake.SefareshCakeNumber, " +
                                             "    dbo.SefareshCake.SefareshDahandehName,dbo.SefareshCake.SefareshDahandehTel, " +
                                             "   dbo.SefareshCake.TahivilGirandehName, dbo.SefareshCake.TahivilGirandehTel, " +
                                             "    dbo.SefareshCake.SefareshDate, dbo.SefareshCake.TahvilDate, dbo.SefareshCake.TahvilTime,  " +
                                             "     ISNULL(dbo.SefareshCake.BeyanehNaghd, 0) AS BeyanehNaghd, " +
                                             "     ISNULL(dbo.SefareshCake.BeyanehCart, 0) AS BeyanehCart , dbo.SefareshCake.Comment,   " +
                                             "       CASE WHEN isnull(dbo.SefareshCake.Status, 0) = 0 THEN 'تحویل داده نشده' " +
                                             "           WHEN isnull(dbo.SefareshCake.Status, 0) = 1 THEN 'تحویل داده شده' " +
                                             "           WHEN isnull(dbo.SefareshCake.Status, 0) = 2 THEN 'آماده تحویل' " +
                                             "           WHEN isnull(dbo.SefareshCake.Status, 0) = 3 THEN 'لیست سیاه' " +
                                             "           ELSE 'نام معلوم' END AS TahvilStatus, dbo.Users.UserName " +
                                             "  FROM         dbo.SefareshCake INNER JOIN " +
                                             "      dbo.Users ON dbo.SefareshCake.UserId = dbo.Users.UserId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                SefareshCakeDTO TheSefarehCakeData = new SefareshCakeDTO();

                                // SefareshCakeNumber, SefareshDate and TahvilDate are converted
                                // with no DBNull check, so a NULL in any of them throws and ends
                                // the loop in the catch with the rows read so far; the Beyaneh
                                // amounts cannot be NULL because the query wraps them in ISNULL.
                                TheSefarehCakeData.SefareshCakeId = Convert.ToInt32(theReader["SefareshCakeId"]);
                                TheSefarehCakeData.SefareshCakeNumber = Convert.ToInt32(theReader["SefareshCakeNumber"]);
                                TheSefarehCakeData.SefareshDahandehName = theReader["SefareshDahandehName"].ToString();
                                TheSefarehCakeData.SefareshDahandehTel = theReader["SefareshDahandehTel"].ToString();
                                TheSefarehCakeData.TahivilGirandehName = theReader["TahivilGirandehName"].ToString();
                                TheSefarehCakeData.TahivilGirandehTel = theReader["TahivilGirandehTel"].ToString();
                                TheSefarehCakeData.SefareshDate = Convert.ToDateTime(theReader["SefareshDate"]);
                                TheSefarehCakeData.TahvilDate = Convert.ToDateTime(theReader["TahvilDate"]);
                                TheSefarehCakeData.TahvilTime = theReader["TahvilTime"].ToString();
                                TheSefarehCakeData.BeyanehNaghd = Convert.ToDecimal(theReader["BeyanehNaghd"]);
                                TheSefarehCakeData.BeyanehCart = Convert.ToDecimal(theReader["BeyanehCart"]);
                                TheSefarehCakeData.Comment = theReader["Comment"].ToString();
                                // TahvilStatus is the label produced by the SQL CASE, not the
                                // numeric Status.
                                TheSefarehCakeData.TahvilStatus = theReader["TahvilStatus"].ToString();
                                TheSefarehCakeData.UserName = theReader["UserName"].ToString();

                                SefareshCakeList.Add(TheSefarehCakeData);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // On error the message is shown and the partial list is returned.
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return SefareshCakeList;
        }
        #endregion

        #region FindSefareshCakeInvoiceIdFromSanadId
        /// <summary>
        /// Returns the InvoiceId of the order whose InvoiceId equals that of the SanadIndex row
        /// with this SanadId. With no match, Read returns false and the indexer throws, which the
        /// inner catch turns into 0; with several matches only the first row is used.
        /// </summary>
        public Int32 FindSefareshCakeInvoiceIdFromSanadId(int Sanad_Id)
        {
            Int32 _InvoiceId = 0;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " SELECT     dbo.SefareshCake.InvoiceId " +
                                             "   FROM         dbo.SefareshCake INNER JOIN " +
                                             "        dbo.SanadIndex ON dbo.SefareshCake.InvoiceId = dbo.SanadIndex.InvoiceId " +
                                             "   WHERE     (dbo.SanadIndex.SanadId = @SanadId)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                theReader.Read();
                                _InvoiceId = Convert.ToInt32(theReader["InvoiceId"]);
                            }
                            catch (Exception)
                            {
                                _InvoiceId = 0;
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return _InvoiceId;
        }
        #endregion

        #region FindSefareshCakeIdFromAmaniOdatSanadId
        /// <summary>
        /// Returns the id of the first order whose AmaniOdatSanadId equals the argument, or 0 when
        /// none matches, because the missing-row exception is caught and mapped to 0. Errors
        /// outside that inner try are shown and also leave 0.
        /// </summary>
        public Int32 FindSefareshCakeIdFromAmaniOdatSanadId(int AmaniOdatSanadId)
        {
            Int32 _SefareshCakeId = 0;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " SELECT      SefareshCakeId " +
                                             "   FROM         dbo.SefareshCake " +
                                             "   WHERE     (AmaniOdatSanadId = @AmaniOdatSanadId)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AmaniOdatSanadId", AmaniOdatSanadId);

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                theReader.Read();
                                _SefareshCakeId = Convert.ToInt32(theReader["SefareshCakeId"]);
                            }
                            catch (Exception)
                            {
                                _SefareshCakeId = 0;
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return _SefareshCakeId;
        }
        #endregion

        #region GetById
        /// <summary>
        /// Loads one order with all its columns, then fills the linked Sanad, customer, bank
        /// account, invoice, driver and item objects through their own DA classes. Returns null
        /// when the row does not exist or any step throws: with no row the first IsDBNull call
        /// fails and the first catch sets null, and the second stage then fails on the null object
        /// and sets null again. NULL columns are skipped, so their properties keep whatever
        /// SefareshCakeDATA initialises them to.
        /// </summary>
        public SefareshCakeDATA GetById(int SefareshCakeId)
        {
            SefareshCakeItemDA SefareshCakeItem_DA = new SefareshCakeItemDA();
            SefareshCakeDATA TheSefareshCake = new SefareshCakeDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT      SefareshCakeNumber, CustomerId, SefareshDahandehName, SefareshDahandehTel, TahivilGirandehName, TahivilGirandehTel, SefareshDate, " +
                                             "SefareshTime, TahvilDate, TahvilTime, TahvilAddress, Comment,  SefareshCakeBarcode, CakeSanadId, BeyanehNaghd," +
                                             "BeyanehCart,BeyanehCartAccountId, Status, TahvilType, AmaniAnbarId, AmaniProductId, AmaniComment, AmaniFew,  " +
                                             "AmaniPrice, AmaniTotalPrice,AmaniNaghd,AmaniCart,AmaniCartAccountId, AmaniGetPriceSanadId, UserId, DriverId,InvoiceId,AmaniOdatSanadId, myTimeStamp," +
                                             "ISNULL(MasoolSefareshOfCake,'') AS MasoolSefareshOfCake " +
                        " FROM         dbo.SefareshCake where SefareshCakeId=@SefareshCakeId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {

                            // The result of Read is not checked; a missing row is handled by the
                            // exception from the first IsDBNull call.
                            theReader.Read();

                            // Ordinals are looked up once by name, so the reads below do not
                            // depend on the column order in the SELECT.
                            int _SefareshCakeNumber = theReader.GetOrdinal("SefareshCakeNumber");
                            int _CustomerId = theReader.GetOrdinal("CustomerId");
                            int _SefareshDahandehName = theReader.GetOrdinal("SefareshDahandehName");
                            int _SefareshDahandehTel = theReader.GetOrdinal("SefareshDahandehTel");
                            int _TahivilGirandehName = theReader.GetOrdinal("TahivilGirandehName");
                            int _TahivilGirandehTel = theReader.GetOrdinal("TahivilGirandehTel");
                            int _SefareshDate = theReader.GetOrdinal("SefareshDate");
                            int _SefareshTime = theReader.GetOrdinal("SefareshTime");
                            int _TahvilDate = theReader.GetOrdinal("TahvilDate");
                            int _TahvilTime = theReader.GetOrdinal("TahvilTime");
                            int _TahvilAddress = theReader.GetOrdinal("TahvilAddress");
                            int _Comment = theReader.GetOrdinal("Comment");
                            int _SefareshCakeBarcode = theReader.GetOrdinal("SefareshCakeBarcode");
                            int _CakeSanadId = theReader.GetOrdinal("CakeSanadId");
                            int _BeyanehNaghd = theReader.GetOrdinal("BeyanehNaghd");
                            int _BeyanehCart = theReader.GetOrdinal("BeyanehCart");
                            int _BeyanehCartAccountId = theReader.GetOrdinal("BeyanehCartAccountId");
                            int _Status = theReader.GetOrdinal("Status");
                            int _TahvilType = theReader.GetOrdinal("TahvilType");
                            int _AmaniAnbarId = theReader.GetOrdinal("AmaniAnbarId");
                            int _AmaniProductId = theReader.GetOrdinal("AmaniProductId");
                            int _AmaniComment = theReader.GetOrdinal("AmaniComment");
                            int _AmaniFew = theReader.GetOrdinal("AmaniFew");
                            int _AmaniPrice = theReader.GetOrdinal("AmaniPrice");
                            int _AmaniTotalPrice = theReader.GetOrdinal("AmaniTotalPrice");
                            int _AmaniNaghd = theReader.GetOrdinal("AmaniNaghd");
                            int _AmaniCart = theReader.GetOrdinal("AmaniCart");
                            int _AmaniCartAccountId = theReader.GetOrdinal("AmaniCartAccountId");
                            int _AmaniGetPriceSanadId = theReader.GetOrdinal("AmaniGetPriceSanadId");
                            int _UserId = theReader.GetOrdinal("UserId");
                            int _DriverId = theReader.GetOrdinal("DriverId");
                            int _InvoiceId = theReader.GetOrdinal("InvoiceId");
                            int _AmaniOdatSanadId = theReader.GetOrdinal("AmaniOdatSanadId");
                            int _myTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            int _MasoolSefareshOfCake = theReader.GetOrdinal("MasoolSefareshOfCake");

                            // Taken from the argument because the SELECT does not return
                            // SefareshCakeId.
                            TheSefareshCake.SefareshCakeId = SefareshCakeId;

                            if (!theReader.IsDBNull(_SefareshCakeNumber))
                            {
                                TheSefareshCake.SefareshCakeNumber = Convert.ToInt32(theReader[_SefareshCakeNumber]);
                            }

                            if (!theReader.IsDBNull(_CustomerId))
                            {
                                TheSefareshCake.CustomerId = Convert.ToInt32(theReader[_CustomerId]);
                            }

                            if (!theReader.IsDBNull(_SefareshDahandehName))
                            {
                                TheSefareshCake.SefareshDahandehName = theReader[_SefareshDahandehName].ToString();
                            }

                            if (!theReader.IsDBNull(_SefareshDahandehTel))
                            {
                                TheSefareshCake.SefareshDahandehTel = theReader[_SefareshDahandehTel].ToString();
                            }

                            if (!theReader.IsDBNull(_TahivilGirandehName))
                            {
                                TheSefareshCake.TahivilGirandehName = theReader[_TahivilGirandehName].ToString();
                            }

                            if (!theReader.IsDBNull(_TahivilGirandehTel))
                            {
                                TheSefareshCake.TahivilGirandehTel = theReader[_TahivilGirandehTel].ToString();
                            }

                            if (!theReader.IsDBNull(_SefareshDate))
                            {
                                TheSefareshCake.SefareshDate = Convert.ToDateTime(theReader[_SefareshDate]);
                            }

                            if (!theReader.IsDBNull(_SefareshTime))
                            {
                                TheSefareshCake.SefareshTime = theReader[_SefareshTime].ToString();
                            }

                            if (!theReader.IsDBNull(_TahvilDate))
                            {
                                TheSefareshCake.TahvilDate = Convert.ToDateTime(theReader[_TahvilDate]);
                            }

                            if (!theReader.IsDBNull(_TahvilTime))
                            {
                                TheSefareshCake.TahvilTime = theReader[_TahvilTime].ToString();
                            }

                            if (!theReader.IsDBNull(_TahvilAddress))
                            {
                                TheSefareshCake.TahvilAddress = theReader[_TahvilAddress].ToString();
                            }

                            if (!theReader.IsDBNull(_Comment))
                            {
                                TheSefareshCake.Comment = theReader[_Comment].ToString();
                            }

                            if (!theReader.IsDBNull(_SefareshCakeBarcode))
                            {
                                TheSefareshCake.SefareshCakeBarcode = theReader[_SefareshCakeBarcode].ToString();
                            }

                            if (!theReader.IsDBNull(_CakeSanadId))
                            {
                                TheSefareshCake.CakeSanadId = Convert.ToInt32(theReader[_CakeSanadId]);
                            }

                            if (!theReader.IsDBNull(_BeyanehNaghd))
                            {
                                TheSefareshCake.BeyanehNaghd = Convert.ToDecimal(theReader[_BeyanehNaghd]);
                            }

                            if (!theReader.IsDBNull(_BeyanehCart))
                            {
                                TheSefareshCake.BeyanehCart = Convert.ToDecimal(theReader[_BeyanehCart]);
                            }

                            if (!theReader.IsDBNull(_BeyanehCartAccountId))
                            {
                                TheSefareshCake.BeyanehCartAccountId = Convert.ToInt32(theReader[_BeyanehCartAccountId]);
                            }

                            if (!theReader.IsDBNull(_Status))
                            {
                                TheSefareshCake.Status = Convert.ToInt32(theReader[_Status]);
                            }

                            if (!theReader.IsDBNull(_TahvilType))
                            {
                                TheSefareshCake.TahvilType = Convert.ToInt32(theReader[_TahvilType]);
                            }

                            if (!theReader.IsDBNull(_AmaniAnbarId))
                            {
                                TheSefareshCake.AmaniAnbarId = Convert.ToInt32(theReader[_AmaniAnbarId]);
                            }

                            if (!theReader.IsDBNull(_AmaniProductId))
                            {
                                TheSefareshCake.AmaniProductId = Convert.ToInt32(theReader[_AmaniProductId]);
                            }

                            if (!theReader.IsDBNull(_AmaniComment))
                            {
                                TheSefareshCake.AmaniComment = theReader[_AmaniComment].ToString();
                            }

                            if (!theReader.IsDBNull(_AmaniFew))
                            {
                                TheSefareshCake.AmaniFew = Convert.ToDecimal(theReader[_AmaniFew]);
                            }

                            if (!theReader.IsDBNull(_AmaniPrice))
                            {
                                TheSefareshCake.AmaniPrice = Convert.ToDecimal(theReader[_AmaniPrice]);
                            }

                            if (!theReader.IsDBNull(_AmaniTotalPrice))
                            {
                                TheSefareshCake.AmaniTotalPrice = Convert.ToDecimal(theReader[_AmaniTotalPrice]);
                            }

                            if (!theReader.IsDBNull(_AmaniNaghd))
                            {
                                TheSefareshCake.AmaniNaghd = Convert.ToDecimal(theReader[_AmaniNaghd]);
                            }

                            if (!theReader.IsDBNull(_AmaniCart))
                            {
                                TheSefareshCake.AmaniCart = Convert.ToDecimal(theReader[_AmaniCart]);
                            }

                            if (!theReader.IsDBNull(_AmaniCartAccountId))
                            {
                                TheSefareshCake.AmaniCartAccountId = Convert.ToInt32(theReader[_AmaniCartAccountId]);
                            }

                            if (!theReader.IsDBNull(_AmaniGetPriceSanadId))
                            {
                                TheSefareshCake.AmaniGetPriceSanadId = Convert.ToInt32(theReader[_AmaniGetPriceSanadId]);
                            }

                            if (!theReader.IsDBNull(_UserId))
                            {
                                TheSefareshCake.UserId = Convert.ToInt32(theReader[_UserId]);
                            }

                            if (!theReader.IsDBNull(_DriverId))
                            {
                                TheSefareshCake.DriverId = Convert.ToInt32(theReader[_DriverId]);
                            }

                            if (!theReader.IsDBNull(_InvoiceId))
                            {
                                TheSefareshCake.InvoiceId = Convert.ToInt32(theReader[_InvoiceId]);
                            }

                            if (!theReader.IsDBNull(_AmaniOdatSanadId))
                            {
                                TheSefareshCake.AmaniOdatSanadId = Convert.ToInt32(theReader[_AmaniOdatSanadId]);
                            }

                            // The raw myTimeStamp bytes are kept so Update can compare them with
                            // the current row before writing.
                            if (!theReader.IsDBNull(_myTimeStamp))
                            {
                                TheSefareshCake.MyTimeStamp = ((byte[])(theReader[_myTimeStamp]));
                            }

                            // The query already maps NULL to an empty string with ISNULL, so for
                            // an existing row this check always passes.
                            if (!theReader.IsDBNull(_MasoolSefareshOfCake))
                            {
                                TheSefareshCake.MasoolSefareshOfCake = Convert.ToString(theReader[_MasoolSefareshOfCake]);
                            }


                        }

                    }
                    catch (Exception)
                    {
                        // Any read failure, including a missing row, discards the partially filled
                        // object.
                        TheSefareshCake = null;
                    }
                }
            }

            // Runs after the connection has been disposed; each related lookup opens its own
            // connection through its DA class.
            try
            {
                // Only ids above 0 are loaded, 0 being how this class marks a missing link, as in
                // UpdateCakeSanadId with 0.
                if (TheSefareshCake.CakeSanadId > 0)
                {
                    SanadDA TheCakeSandDA = new SanadDA();
                    // Update reads SanadNumber1 and SanadNumber2 from this object on the caller's
                    // order when the date is unchanged.
                    TheSefareshCake.TheCakeBeyanehSanad = TheCakeSandDA.GetById(TheSefareshCake.CakeSanadId);
                }


                if (TheSefareshCake.AmaniGetPriceSanadId > 0)
                {
                    SanadDA TheAmaniGetPriceSanadDA = new SanadDA();
                    TheSefareshCake.TheAmaniGetPriceSanad = TheAmaniGetPriceSanadDA.GetById(TheSefareshCake.AmaniGetPriceSanadId);
                }


                if (TheSefareshCake.CustomerId > 0)
                {
                    CustomerDA TheCustomerDA = new CustomerDA();
                    TheSefareshCake.TheCustomer = TheCustomerDA.GetById(TheSefareshCake.CustomerId);
                }

                if (TheSefareshCake.BeyanehCartAccountId > 0)
                {
                    BankAccountsDA TheBankAccountsDA = new BankAccountsDA();
                    // GetById fills TheBeyanehCartAccount and TheAmaniCartAccount here, and Insert
                    // and Update read their Col, Moien and Tafzili codes for the card lines.
                    TheSefareshCake.TheBeyanehCartAccount = TheBankAccountsDA.GetById(TheSefareshCake.BeyanehCartAccountId);
                }

                if (TheSefareshCake.AmaniCartAccountId > 0)
                {
                    BankAccountsDA TheBankAccountsDA = new BankAccountsDA();
                    TheSefareshCake.TheAmaniCartAccount = TheBankAccountsDA.GetById(TheSefareshCake.AmaniCartAccountId);
                }

                if (TheSefareshCake.InvoiceId > 0)
                {
                    InvoiceDA TheInvoiceDA = new InvoiceDA();
                    TheSefareshCake.TheInvoice = TheInvoiceDA.GetById(TheSefareshCake.InvoiceId);
                }

                // DriverId is resolved through CustomerDA, the same lookup used for the order's
                // customer.
                if (TheSefareshCake.DriverId > 0)
                {
                    CustomerDA TheCustomerDA = new CustomerDA();
                    TheSefareshCake.TheDriver = TheCustomerDA.GetById(TheSefareshCake.DriverId);
                }


                // Items are loaded by the argument id; an exception here, like any above, makes
                // the whole result null.
                TheSefareshCake.TheSefareshCakeItem = SefareshCakeItem_DA.FillSefareshCakeItemList(SefareshCakeId);
            }
            catch (Exception)
            {
                // Also catches the NullReferenceException raised on a null TheSefareshCake, so a
                // missing order returns null instead of throwing.
                TheSefareshCake = null;
            }

            return TheSefareshCake;

        }
        #endregion

        /// <summary>
        /// Saves changes to an existing order and reports through NetWorkCode: -1 when the order
        /// cannot be loaded, 1 when the stored MyTimeStamp differs from the caller's, -2 when the
        /// transactional part fails, and 0 otherwise. The order row, the replaced items and the
        /// Beyaneh Sanad changes share one transaction; the Amani Sanad is updated afterwards
        /// without one, and problems there leave NetWorkCode at 0.
        /// </summary>
        public void Update(SefareshCakeDATA SefareshCake_DATA, out int NetWorkCode)
        {
            SanadDA Sanad_DA = new SanadDA();
            SoftwareSettingDA SoftwareSetting_DA = new SoftwareSettingDA();
            CustomerDA Customer_DA = new CustomerDA();
            CustomerData TheCustomer = new CustomerData();
            SarfaslDA Sarfasl_DA = new SarfaslDA();
            SarfaslDATA TheSarfasl = new SarfaslDATA();

            NetWorkCode = 0;
            // Current database state, used both for the concurrency check and to see which Sanad
            // records existed before this edit.
            SefareshCakeDATA CakeSefareshDATA = GetById(SefareshCake_DATA.SefareshCakeId);

            if (CakeSefareshDATA == null)
            {
                // Returned before any connection is opened, whether GetById found no row or failed
                // for another reason.
                NetWorkCode = -1;
                return;
            }

            // Compares the two timestamps position by position over the stored array's length; any
            // difference means the row changed since the caller loaded it. Example: stored bytes
            // ending 7,209 and caller bytes ending 7,208 differ at the last position, so
            // NetWorkCode becomes 1 and nothing is written. The caller's array must be at least as
            // long as the stored one, since GetValue is called with each stored index.
            int TimeStampGetByLength = CakeSefareshDATA.MyTimeStamp.GetLength(0);
            for (int p = 0; p < TimeStampGetByLength; p++)
            {
                string A = SefareshCake_DATA.MyTimeStamp.GetValue(p).ToString();
                string B = CakeSefareshDATA.MyTimeStamp.GetValue(p).ToString();

                if (A != B)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // SefareshTime, Status, CakeSanadId, AmaniGetPriceSanadId, DriverId and
                    // InvoiceId are not in the SET list, so they keep their stored values;
                    // SefareshCakeNumber and SefareshCakeBarcode are overwritten with what the
                    // caller supplies.
                    theCommand.CommandText = "update SefareshCake set " +
                                             "CustomerId=@CustomerId ,SefareshDahandehName=@SefareshDahandehName ,SefareshDahandehTel=@SefareshDahandehTel " +
                                             ",TahivilGirandehName=@TahivilGirandehName ,TahivilGirandehTel=@TahivilGirandehTel ,SefareshDate=@SefareshDate " +
                                             ",TahvilDate=@TahvilDate ,TahvilTime=@TahvilTime ,TahvilAddress=@TahvilAddress ,Comment=@Comment " +
                                             ",SefareshCakeNumber=@SefareshCakeNumber ,SefareshCakeBarcode=@SefareshCakeBarcode " +
                                             ",BeyanehNaghd=@BeyanehNaghd ,BeyanehCart=@BeyanehCart ,BeyanehCartAccountId=@BeyanehCartAccountId " +
                                             ",TahvilType=@TahvilType " +
                                             " ,AmaniAnbarId=@AmaniAnbarId ,AmaniProductId=@AmaniProductId " +
                                             ",AmaniComment=@AmaniComment ,AmaniFew=@AmaniFew ,AmaniPrice=@AmaniPrice " +
                                             ",AmaniTotalPrice=@AmaniTotalPrice ,AmaniNaghd=@AmaniNaghd ,AmaniCart=@AmaniCart " +
                                             ",AmaniCartAccountId=@AmaniCartAccountId ,UserId=@UserId ,MasoolSefareshOfCake=@MasoolSefareshOfCake" +
                                             " where SefareshCakeId=@SefareshCakeId";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", SefareshCake_DATA.CustomerId);
                    theCommand.Parameters.AddWithValue("@SefareshDahandehName", SefareshCake_DATA.SefareshDahandehName);
                    theCommand.Parameters.AddWithValue("@SefareshDahandehTel", SefareshCake_DATA.SefareshDahandehTel);
                    theCommand.Parameters.AddWithValue("@TahivilGirandehName", SefareshCake_DATA.TahivilGirandehName);
                    theCommand.Parameters.AddWithValue("@TahivilGirandehTel", SefareshCake_DATA.TahivilGirandehTel);
                    theCommand.Parameters.AddWithValue("@SefareshDate", SefareshCake_DATA.SefareshDate);
                    theCommand.Parameters.AddWithValue("@TahvilDate", SefareshCake_DATA.TahvilDate);
                    theCommand.Parameters.AddWithValue("@TahvilTime", SefareshCake_DATA.TahvilTime);
                    theCommand.Parameters.AddWithValue("@TahvilAddress", SefareshCake_DATA.TahvilAddress);
                    theCommand.Parameters.AddWithValue("@Comment", SefareshCake_DATA.Comment);
                    theCommand.Parameters.AddWithValue("@SefareshCakeNumber", SefareshCake_DATA.SefareshCakeNumber);
                    theCommand.Parameters.AddWithValue("@SefareshCakeBarcode", SefareshCake_DATA.SefareshCakeBarcode);
                    theCommand.Parameters.AddWithValue("@BeyanehNaghd", SefareshCake_DATA.BeyanehNaghd);
                    theCommand.Parameters.AddWithValue("@BeyanehCart", SefareshCake_DATA.BeyanehCart);
                    theCommand.Parameters.AddWithValue("@BeyanehCartAccountId", SefareshCake_DATA.BeyanehCartAccountId);
                    theCommand.Parameters.AddWithValue("@TahvilType", SefareshCake_DATA.TahvilType);
                    theCommand.Parameters.AddWithValue("@AmaniAnbarId", SefareshCake_DATA.AmaniAnbarId);
                    theCommand.Parameters.AddWithValue("@AmaniProductId", SefareshCake_DATA.AmaniProductId);
                    theCommand.Parameters.AddWithValue("@AmaniComment", SefareshCake_DATA.AmaniComment);
                    theCommand.Parameters.AddWithValue("@AmaniFew", SefareshCake_DATA.AmaniFew);
                    theCommand.Parameters.AddWithValue("@AmaniPrice", SefareshCake_DATA.AmaniPrice);
                    theCommand.Parameters.AddWithValue("@AmaniTotalPrice", SefareshCake_DATA.AmaniTotalPrice);
                    theCommand.Parameters.AddWithValue("@AmaniNaghd", SefareshCake_DATA.AmaniNaghd);
                    theCommand.Parameters.AddWithValue("@AmaniCart", SefareshCake_DATA.AmaniCart);
                    theCommand.Parameters.AddWithValue("@AmaniCartAccountId", SefareshCake_DATA.AmaniCartAccountId);
                    theCommand.Parameters.AddWithValue("@UserId", SefareshCake_DATA.UserId);
                    theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCake_DATA.SefareshCakeId);
                    theCommand.Parameters.AddWithValue("@MasoolSefareshOfCake", SefareshCake_DATA.MasoolSefareshOfCake);
                    try
                    {
                        theConnection.Open();

                        using (SqlTransaction TheSqlTransAction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = TheSqlTransAction;

                            try
                            {
                                // The row update runs first; the helpers below then reuse
                                // theCommand, replacing its text and parameters.
                                theCommand.ExecuteNonQuery();

                                SefareshCakeItemDA SefareshCakeItem_DA = new SefareshCakeItemDA();

                                // Existing items are deleted and the caller's list inserted in
                                // full, so an item left out of TheSefareshCakeItem is removed from
                                // the database.
                                SefareshCakeItem_DA.Delete(SefareshCake_DATA.SefareshCakeId, theCommand);

                                for (int i = 0; i < SefareshCake_DATA.TheSefareshCakeItem.Count; i++)
                                {
                                    SefareshCake_DATA.TheSefareshCakeItem[i].SefareshCakeId = SefareshCake_DATA.SefareshCakeId;
                                    SefareshCakeItem_DA.Insert(SefareshCake_DATA.TheSefareshCakeItem[i], theCommand);
                                }

                                // Deletes the old Beyaneh Sanad and clears CakeSanadId only when
                                // the order had Beyaneh amounts before and both are now 0, inside
                                // this transaction.
                                if (CakeSefareshDATA.BeyanehNaghd > 0 || CakeSefareshDATA.BeyanehCart > 0)
                                {
                                    if (SefareshCake_DATA.BeyanehNaghd == 0 && SefareshCake_DATA.BeyanehCart == 0)
                                    {
                                        Sanad_DA.Delete(CakeSefareshDATA.CakeSanadId, theCommand);
                                        UpdateCakeSanadId(CakeSefareshDATA.SefareshCakeId, 0, theCommand);
                                    }
                                }

                                // Same rule for the Amani Sanad using the stored
                                // AmaniGetPriceSanadId; with both new Amani amounts at 0 the later
                                // Amani block is skipped too.
                                if (CakeSefareshDATA.AmaniNaghd > 0 || CakeSefareshDATA.AmaniCart > 0)
                                {
                                    if (SefareshCake_DATA.AmaniNaghd == 0 && SefareshCake_DATA.AmaniCart == 0)
                                    {
                                        Sanad_DA.Delete(CakeSefareshDATA.AmaniGetPriceSanadId, theCommand);
                                        UpdateAmaniGetPriceSanadId(CakeSefareshDATA.SefareshCakeId, 0, theCommand);
                                    }

                                }


                                // When Beyaneh amounts remain, the Sanad is rewritten through
                                // Sanad_DA.Update rather than inserted; its id comes from the
                                // caller's CakeSanadId and its numbers from the caller's
                                // TheCakeBeyanehSanad, which must be loaded.
                                if (SefareshCake_DATA.BeyanehNaghd > 0 || SefareshCake_DATA.BeyanehCart > 0)
                                {
                                    #region سند افتتاحیه نقدی یا کارت پیش خرید کیک
                                    SanadDATA TheCakeBeyanehSanad = new SanadDATA();
                                    TheCakeBeyanehSanad.SanadId = SefareshCake_DATA.CakeSanadId;
                                    TheCakeBeyanehSanad.SanadDate = SefareshCake_DATA.SefareshDate;
                                    TheCakeBeyanehSanad.SanadType = 20;
                                    TheCakeBeyanehSanad.SanadNumber1 = SefareshCake_DATA.TheCakeBeyanehSanad.SanadNumber1;
                                    TheCakeBeyanehSanad.SanadNumber2 = SefareshCake_DATA.TheCakeBeyanehSanad.SanadNumber2;
                                    // Only a changed SefareshDate renumbers the Sanad, using the
                                    // overloads that take theCommand so the lookups run inside
                                    // this transaction; editing only the comment keeps the old
                                    // numbers.
                                    if (CakeSefareshDATA.SefareshDate != SefareshCake_DATA.SefareshDate)
                                    {
                                        TheCakeBeyanehSanad.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(SefareshCake_DATA.SefareshDate, theCommand);
                                        TheCakeBeyanehSanad.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(TheCakeBeyanehSanad.SanadNumber1, theCommand);
                                    }

                                    // Unlike Insert, the Sanad user here is the order's UserId,
                                    // not the logged-in user.
                                    TheCakeBeyanehSanad.UserId = SefareshCake_DATA.UserId;
                                    TheCakeBeyanehSanad.StatusId = 1;
                                    TheCakeBeyanehSanad.Comment = "سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString() + " " + SefareshCake_DATA.Comment;
                                    TheCakeBeyanehSanad.SanadTime = SefareshCake_DATA.SefareshTime;

                                    if (SefareshCake_DATA.BeyanehNaghd > 0)
                                    {
                                        // The cash and card lines are built as in Insert, on the
                                        // Bed side only, and the customer Bes line carries their
                                        // sum so the rewritten Sanad stays balanced.
                                        Int32 SarfaslSandoghOfBeyanehId = SoftwareSetting_DA.GetIdByName("SarfaslSandoghOfBeyaneh");
                                        if (SarfaslSandoghOfBeyanehId > 0)
                                        {
                                            try
                                            {
                                                TheSarfasl = Sarfasl_DA.GetById(SarfaslSandoghOfBeyanehId);

                                                SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                                TheSanadLineData.Col_Code = TheSarfasl.Col_Code;
                                                TheSanadLineData.Moien_Code = TheSarfasl.Moien_Code;
                                                TheSanadLineData.Tafzili_Code = TheSarfasl.Tafzili_Code;
                                                TheSanadLineData.Bed = SefareshCake_DATA.BeyanehNaghd;
                                                TheSanadLineData.Bes = 0;
                                                TheSanadLineData.CommentLine = "دریافت بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                                TheSanadLineData.TypeLine = "";
                                                TheCakeBeyanehSanad.SanadDetails.Add(TheSanadLineData);
                                            }
                                            catch (Exception e)
                                            {
                                                System.Windows.Forms.MessageBox.Show(e.Message);
                                                TheSqlTransAction.Rollback();
                                            }
                                        }
                                        else
                                        {
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ",
                                                                     "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                                                     System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                            TheSqlTransAction.Rollback();
                                        }
                                    }

                                    if (SefareshCake_DATA.BeyanehCart > 0)
                                    {
                                        try
                                        {
                                            SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                            TheSanadLineData.Col_Code = SefareshCake_DATA.TheBeyanehCartAccount.Col_Code;
                                            TheSanadLineData.Moien_Code = SefareshCake_DATA.TheBeyanehCartAccount.Moien_Code;
                                            TheSanadLineData.Tafzili_Code = SefareshCake_DATA.TheBeyanehCartAccount.Tafzili_Code;
                                            TheSanadLineData.Bed = SefareshCake_DATA.BeyanehCart;
                                            TheSanadLineData.Bes = 0;
                                            TheSanadLineData.CommentLine = "دریافت بصورت کارت بیعانه کیک از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                            TheSanadLineData.TypeLine = "";
                                            TheCakeBeyanehSanad.SanadDetails.Add(TheSanadLineData);
                                        }
                                        catch (Exception e)
                                        {
                                            System.Windows.Forms.MessageBox.Show(e.Message);
                                            TheSqlTransAction.Rollback();
                                        }
                                    }


                                    // The customer for the Bes line follows the Insert rule: the
                                    // order's CustomerId when above 0, otherwise the
                                    // DefaultCustomerIdOfSefaresh setting.
                                    if (SoftwareSetting_DA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                                    {
                                        Int32 DefaultCustomerId = SoftwareSetting_DA.GetIdByName("DefaultCustomerIdOfSefaresh");
                                        if (SefareshCake_DATA.CustomerId > 0)
                                        {
                                            DefaultCustomerId = SefareshCake_DATA.CustomerId;
                                        }
                                        try
                                        {
                                            TheCustomer = Customer_DA.GetById(DefaultCustomerId);
                                            if (TheCustomer.Col_Code_Bed != "")
                                            {
                                                SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                                TheSanadLineData.Col_Code = TheCustomer.Col_Code_Bed;
                                                TheSanadLineData.Moien_Code = TheCustomer.Moien_Code_Bed;
                                                TheSanadLineData.Tafzili_Code = TheCustomer.Tafzili_Code_Bed;
                                                TheSanadLineData.Bed = 0;
                                                TheSanadLineData.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                TheSanadLineData.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                                TheSanadLineData.TypeLine = "";
                                                TheCakeBeyanehSanad.SanadDetails.Add(TheSanadLineData);
                                            }
                                            else
                                            {
                                                SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                                                TheSanadLineData.Col_Code = TheCustomer.Col_Code_Bes;
                                                TheSanadLineData.Moien_Code = TheCustomer.Moien_Code_Bes;
                                                TheSanadLineData.Tafzili_Code = TheCustomer.Tafzili_Code_Bes;
                                                TheSanadLineData.Bed = 0;
                                                TheSanadLineData.Bes = SefareshCake_DATA.BeyanehNaghd + SefareshCake_DATA.BeyanehCart;
                                                TheSanadLineData.CommentLine = "دریافت بیعانه سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                                                TheSanadLineData.TypeLine = "";
                                                TheCakeBeyanehSanad.SanadDetails.Add(TheSanadLineData);
                                            }
                                            // The Sanad update passes theCommand, so it commits or
                                            // rolls back together with the order row and items.
                                            Sanad_DA.Update(TheCakeBeyanehSanad, theCommand);
                                        }
                                        catch (Exception e)
                                        {
                                            System.Windows.Forms.MessageBox.Show(e.Message);
                                            TheSqlTransAction.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ",
                                                                 "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                                                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                        TheSqlTransAction.Rollback();
                                    }

                                    #endregion
                                }


                                // Commits the row update, the item replacement and any Sanad
                                // deletions or rewrites together.
                                TheSqlTransAction.Commit();
                            }
                            catch (Exception e)
                            {
                                // Any exception in the transactional steps sets -2 and rolls back;
                                // the Amani step below is then skipped.
                                NetWorkCode = -2;
                                TheSqlTransAction.Rollback();
                                MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Error,
                                                                    MessageBoxDefaultButton.Button1,
                                                                    MessageBoxOptions.RightAlign |
                                                                    MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Failures outside the inner block, such as opening the connection, also
                        // report -2.
                        NetWorkCode = -2;
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }

            }

            // The Amani Sanad is touched only when everything above succeeded.
            if (NetWorkCode != 0)
            {
                return;
            }

            if (SefareshCake_DATA.AmaniNaghd > 0 || SefareshCake_DATA.AmaniCart > 0)
            {
                #region سند افتتاحیه نقدی یا کارت پیش خرید کیک امانی
                // The caller's TheAmaniGetPriceSanad object is modified in place and must be
                // loaded whenever Amani amounts are positive; its old lines are cleared below and
                // rebuilt from the current amounts.
                SanadDATA TheAmaniSanadGetPrice = SefareshCake_DATA.TheAmaniGetPriceSanad;
                TheAmaniSanadGetPrice.SanadId = SefareshCake_DATA.AmaniGetPriceSanadId;
                TheAmaniSanadGetPrice.SanadDate = SefareshCake_DATA.SefareshDate;
                TheAmaniSanadGetPrice.End_Save = false;
                TheAmaniSanadGetPrice.SanadNumber1 = SefareshCake_DATA.TheAmaniGetPriceSanad.SanadNumber1;
                TheAmaniSanadGetPrice.SanadNumber2 = SefareshCake_DATA.TheAmaniGetPriceSanad.SanadNumber2;
                // Renumbering on a date change uses the overloads without a command, since no
                // transaction is open at this point.
                if (CakeSefareshDATA.SefareshDate != SefareshCake_DATA.SefareshDate)
                {
                    TheAmaniSanadGetPrice.SanadNumber1 = Sanad_DA.RetMaxSanadNumber1(SefareshCake_DATA.SefareshDate);
                    TheAmaniSanadGetPrice.SanadNumber2 = Sanad_DA.RetMaxSanadNumber2(TheAmaniSanadGetPrice.SanadNumber1);
                }
                TheAmaniSanadGetPrice.SaveFromAuto = false;
                TheAmaniSanadGetPrice.SaveFromInvoice = false;
                TheAmaniSanadGetPrice.UserId = HomePage.CurrentUser_Data.UserId;
                TheAmaniSanadGetPrice.Comment = "کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString() + " " + SefareshCake_DATA.AmaniComment;
                TheAmaniSanadGetPrice.StatusId = 1;
                TheAmaniSanadGetPrice.SanadType = 20;
                TheAmaniSanadGetPrice.SanadTime = SefareshCake_DATA.SefareshTime;

                // Clearing first stops the old lines from staying next to the rebuilt ones.
                TheAmaniSanadGetPrice.SanadDetails.Clear();

                if (SefareshCake_DATA.AmaniNaghd > 0)
                {
                    Int32 SarfaslSandoghOfBeyanehId = SoftwareSetting_DA.GetIdByName("SarfaslSandoghOfBeyaneh");
                    if (SarfaslSandoghOfBeyanehId > 0)
                    {
                        try
                        {
                            TheSarfasl = Sarfasl_DA.GetById(SarfaslSandoghOfBeyanehId);

                            SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                            TheSanadLineData.Col_Code = TheSarfasl.Col_Code;
                            TheSanadLineData.Moien_Code = TheSarfasl.Moien_Code;
                            TheSanadLineData.Tafzili_Code = TheSarfasl.Tafzili_Code;
                            TheSanadLineData.Bed = SefareshCake_DATA.AmaniNaghd;
                            TheSanadLineData.Bes = 0;
                            TheSanadLineData.CommentLine = "دریافت نقدی ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                            TheSanadLineData.TypeLine = "";
                            TheAmaniSanadGetPrice.SanadDetails.Add(TheSanadLineData);
                        }
                        catch (Exception e)
                        {
                            System.Windows.Forms.MessageBox.Show(e.Message);
                            // These returns leave NetWorkCode at 0 although the Amani Sanad was
                            // not updated; the order changes are already committed.
                            return;
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، سرفصل مرتبط به صندوق ، تعیین نشده است  ", " ",
                                                 "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        return;
                    }
                }


                if (SefareshCake_DATA.AmaniCart > 0)
                {
                    SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                    TheSanadLineData.Col_Code = SefareshCake_DATA.TheAmaniCartAccount.Col_Code;
                    TheSanadLineData.Moien_Code = SefareshCake_DATA.TheAmaniCartAccount.Moien_Code;
                    TheSanadLineData.Tafzili_Code = SefareshCake_DATA.TheAmaniCartAccount.Tafzili_Code;
                    TheSanadLineData.Bed = SefareshCake_DATA.AmaniCart;
                    TheSanadLineData.Bes = 0;
                    TheSanadLineData.CommentLine = "دریافت بصورت کارت ودیعه کالای امانی از " + SefareshCake_DATA.SefareshDahandehName + " بابت سفارش شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                    TheSanadLineData.TypeLine = "";
                    TheAmaniSanadGetPrice.SanadDetails.Add(TheSanadLineData);
                }


                // Same customer and code-set choice as before; the single Bes line totals
                // AmaniNaghd and AmaniCart.
                if (SoftwareSetting_DA.GetBoolByName("HasDefaultOfSefareshCustomer"))
                {
                    Int32 DefaultCustomerId = SoftwareSetting_DA.GetIdByName("DefaultCustomerIdOfSefaresh");
                    if (SefareshCake_DATA.CustomerId > 0)
                    {
                        DefaultCustomerId = SefareshCake_DATA.CustomerId;
                    }
                    try
                    {
                        TheCustomer = Customer_DA.GetById(DefaultCustomerId);
                        if (TheCustomer.Col_Code_Bed != "")
                        {
                            SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                            TheSanadLineData.Col_Code = TheCustomer.Col_Code_Bed;
                            TheSanadLineData.Moien_Code = TheCustomer.Moien_Code_Bed;
                            TheSanadLineData.Tafzili_Code = TheCustomer.Tafzili_Code_Bed;
                            TheSanadLineData.Bed = 0;
                            TheSanadLineData.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                            TheSanadLineData.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                            TheSanadLineData.TypeLine = "";
                            TheAmaniSanadGetPrice.SanadDetails.Add(TheSanadLineData);
                        }
                        else
                        {
                            SanadDetailDATA TheSanadLineData = new SanadDetailDATA();
                            TheSanadLineData.Col_Code = TheCustomer.Col_Code_Bes;
                            TheSanadLineData.Moien_Code = TheCustomer.Moien_Code_Bes;
                            TheSanadLineData.Tafzili_Code = TheCustomer.Tafzili_Code_Bes;
                            TheSanadLineData.Bed = 0;
                            TheSanadLineData.Bes = SefareshCake_DATA.AmaniNaghd + SefareshCake_DATA.AmaniCart;
                            TheSanadLineData.CommentLine = "دریافت ودیعه کالای امانی سفارش کیک شماره " + SefareshCake_DATA.SefareshCakeNumber.ToString();
                            TheSanadLineData.TypeLine = "";
                            TheAmaniSanadGetPrice.SanadDetails.Add(TheSanadLineData);
                        }

                        // Runs without a command, outside the committed transaction; the Sanad id
                        // comes from the caller's AmaniGetPriceSanadId.
                        Sanad_DA.UpdateAmaniGetPriceSanad(TheAmaniSanadGetPrice);
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                        return;
                    }
                }
                else
                {
                    // A missing default-customer setting only shows the message, and the method
                    // ends with NetWorkCode 0.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری برای سفارش کیک ، طرف حساب پیش فرض ، انتخاب نشده است ", " ",
                                             "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                             System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }

                #endregion
            }

        }

        #region Delete
        /// <summary>
        /// Removes an order, its items and its Beyaneh and Amani Sanad records in one transaction,
        /// then confirms with a message box. GetById runs first to learn the linked Sanad ids; if
        /// it returns null, reading CakeSanadId throws inside the transaction, which is rolled back
        /// and the error shown.
        /// </summary>
        public void Delete(int SefareshCake_Id)
        {
            SanadDA Sanad_DA = new SanadDA();
            SefareshCakeDATA CakeSefareshDATA = GetById(SefareshCake_Id);

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "delete from SefareshCake  where SefareshCakeId=@SefareshCakeId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCake_Id);

                    try
                    {
                        theConnection.Open();

                        using (SqlTransaction TheSqlTransAction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = TheSqlTransAction;

                            try
                            {
                                // The order row is deleted before its items, all through
                                // theCommand in the same transaction, so a failure at any step
                                // restores all of them.
                                theCommand.ExecuteNonQuery();

                                SefareshCakeItemDA SefareshCakeItem_DA = new SefareshCakeItemDA();

                                SefareshCakeItem_DA.Delete(SefareshCake_Id, theCommand);

                                // Only positive ids are deleted, 0 meaning no Sanad is linked;
                                // AmaniOdatSanadId is not touched here.
                                if (CakeSefareshDATA.CakeSanadId > 0)
                                {
                                    Sanad_DA.Delete(CakeSefareshDATA.CakeSanadId, theCommand);
                                }

                                if (CakeSefareshDATA.AmaniGetPriceSanadId > 0)
                                {
                                    Sanad_DA.Delete(CakeSefareshDATA.AmaniGetPriceSanadId, theCommand);
                                }

                                // The success message appears only after Commit returns.
                                TheSqlTransAction.Commit();
                                System.Windows.Forms.MessageBox.Show("سفارش با كليه ضمائم ، با موفقيت حذف شد ");
                            }
                            catch (Exception e)
                            {
                                TheSqlTransAction.Rollback();
                                MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Error,
                                                                    MessageBoxDefaultButton.Button1,
                                                                    MessageBoxOptions.RightAlign |
                                                                    MessageBoxOptions.RtlReading);
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the total of BeyanehNaghd plus BeyanehCart over the rows chosen by Criteria,
        /// appended as raw text after FROM. In SQL a row where either column is NULL adds NULL,
        /// which SUM ignores, so BeyanehNaghd 200 with BeyanehCart NULL adds 0, not 200. ISNULL
        /// turns an empty selection into 0.
        /// </summary>
        public decimal SumBeyaneh(string Criteria)
        {
            Decimal SumBeyaneh = 0;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT      ISNULL(SUM(BeyanehNaghd + BeyanehCart), 0)  AS SumBeyaneh " +
                                              " FROM         dbo.SefareshCake ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            if (theReader.Read())
                            {
                                string strSumBeyaneh = theReader["SumBeyaneh"].ToString();
                                // ISNULL in the query already prevents a DBNull, so this check
                                // only guards against an empty string result.
                                if (strSumBeyaneh != "")
                                {
                                    SumBeyaneh = Convert.ToDecimal(theReader["SumBeyaneh"]);
                                }

                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // On error the message is shown and 0 is returned.
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return SumBeyaneh;
        }
    }
}
