/*
 * Reads and writes Room_Customer rows in SQL Server and keeps the linked room status, Hamrah rows
 * and a Sanad record in step with them. Insert, Update and Delete each open their own connection
 * and one transaction. They then pass a single SqlCommand to RoomDA, Room_Customer_HamrahDA,
 * SanadDA and SanadDetailDA so that every write joins that transaction. Update reloads the row
 * through GetById and compares the stored MyTimeStamp bytes before it writes anything.
 * TaeedSandogh and TaeedSandoghForBargashti_INHOTEL merge a customer's SpeedInvoice items into new
 * Invoice records. Errors are not thrown to callers: methods show a message box and return 0,
 * null, false or a flag.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Data-access class for the Room_Customer table. It keeps no state except the connection
    /// string. Each method creates the helper DA objects it needs as locals, so instances can be
    /// created freely and are not shared between calls.
    /// </summary>
    public class Room_CustomerDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor. Every method opens a new
        /// SqlConnection with this value, so a later change to ConStr only reaches Room_CustomerDA
        /// instances created after the change.
        /// </summary>
        private String _ConSTR;
        /// <summary>
        /// Reads the static SplashForm.ConStr, so that value must already be set when the object is
        /// created. Whatever it holds at this moment is what all of this instance's connections
        /// use.
        /// </summary>
        public Room_CustomerDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Saves a new stay. Inside one transaction it also writes the Hamrah rows, marks the room
        /// occupied, builds a new Sanad with its detail lines and stores the Sanad id back on the
        /// row. Returns the new Room_CustomerId, or 0 in these cases: the date check fails,
        /// SanadDA.Insert returns 0, a step throws, or the connection cannot open. In each of those
        /// cases the transaction is rolled back or never started, and a message has already been
        /// shown.
        /// </summary>
        public int Insert(Room_CustomerDATA Room_CustomerData)
        {
            // These helpers receive theCommand for their writes instead of opening connections of
            // their own. That is what keeps the Hamrah rows, the room status and the Sanad inside
            // this method's transaction.
            SanadDA SanadDA =new SanadDA();
            CommonDA CommonDA = new CommonDA();
            RoomDA objRoomDA = new RoomDA();
            Room_Customer_HamrahDA Room_Customer_HamrahDA =new Room_Customer_HamrahDA();
            // Stays 0 unless ExecuteScalar succeeds. The inner catch sets it back to 0, so an
            // insert that was later rolled back never reports its discarded identity value to the
            // caller.
            int _Room_CustomerId=0;
            using (SqlConnection oConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    // The trailing "select scope_identity()" runs in the same batch, so
                    // ExecuteScalar returns the identity produced by this INSERT and not one
                    // produced by another session or a trigger. The column list and the value list
                    // must stay in the same order. RowIndex is always written as 0 here;
                    // TasviyehShodeh, TasviyehDate and myTimeStamp are not supplied.
                    theCommand.CommandText = "Insert Into Room_Customer (RowIndex,PazireshDate, PazireshNumber, CustomerId, FatherName, Sex , SodoorLocation, MosaferType, BirthDay, ReasonToTravel, Mabda, Maghsad, CountryId, RoomNumber,  FewHamrah,FewEghamat , RoomPriceInOneDay, CheckInDate, CheckOutDate, GozarNameh,   Shenasnameh, Govahinameh, CarteMelli, Sayer, SayerText, KhodroType, KhodroColor,  KhodroPelak, GozarnamehNumber, GozarnamehType, GozarnamehExpireDate,VisaNumber, VisaType, VisaExpireDate, FNaghd, FCart, FNesieh,Discount, CashId , AccountId, PishPardakhtSanadId, Description,UserId,RoomPazireshTypeId) values (@RowIndex,@PazireshDate, @PazireshNumber, @CustomerId, @FatherName, @Sex , @SodoorLocation, @MosaferType, @BirthDay, @ReasonToTravel, @Mabda, @Maghsad, @CountryId, @RoomNumber,  @FewHamrah,@FewEghamat , @RoomPriceInOneDay, @CheckInDate, @CheckOutDate, @GozarNameh,   @Shenasnameh, @Govahinameh, @CarteMelli, @Sayer, @SayerText, @KhodroType, @KhodroColor,  @KhodroPelak, @GozarnamehNumber, @GozarnamehType, @GozarnamehExpireDate,@VisaNumber, @VisaType, @VisaExpireDate, @FNaghd, @FCart, @FNesieh,@Discount, @CashId , @AccountId, @PishPardakhtSanadId, @Description,@UserId,@RoomPazireshTypeId) select scope_identity() as Room_CustomerId";  
                    theCommand.Parameters.Clear();
                    // AddWithValue infers each SQL type from the .NET type of the value. Changing
                    // a property's type on Room_CustomerDATA therefore changes the parameter type
                    // sent to the server.
                    theCommand.Parameters.AddWithValue("@RowIndex", 0);
                    theCommand.Parameters.AddWithValue("@PazireshDate", Room_CustomerData.PazireshDate);
                    theCommand.Parameters.AddWithValue("@PazireshNumber", Room_CustomerData.PazireshNumber);
                    theCommand.Parameters.AddWithValue("@CustomerId", Room_CustomerData.CustomerId);
                    theCommand.Parameters.AddWithValue("@FatherName", Room_CustomerData.FatherName);
                    theCommand.Parameters.AddWithValue("@Sex", Room_CustomerData.Sex);
                    theCommand.Parameters.AddWithValue("@SodoorLocation", Room_CustomerData.SodoorLocation);
                    theCommand.Parameters.AddWithValue("@MosaferType", Room_CustomerData.MosaferType);
                    theCommand.Parameters.AddWithValue("@BirthDay", Room_CustomerData.BirthDay);
                    theCommand.Parameters.AddWithValue("@ReasonToTravel", Room_CustomerData.ReasonToTravel);
                    theCommand.Parameters.AddWithValue("@Mabda", Room_CustomerData.Mabda);
                    theCommand.Parameters.AddWithValue("@Maghsad", Room_CustomerData.Maghsad);
                    theCommand.Parameters.AddWithValue("@CountryId", Room_CustomerData.CountryId);
                    theCommand.Parameters.AddWithValue("@RoomNumber", Room_CustomerData.RoomNumber);
                    theCommand.Parameters.AddWithValue("@FewHamrah", Room_CustomerData.FewHamrah);
                    theCommand.Parameters.AddWithValue("@FewEghamat", Room_CustomerData.FewEghamat);
                    theCommand.Parameters.AddWithValue("@RoomPriceInOneDay", Room_CustomerData.RoomPriceInOneDay);
                    // CheckInDate and CheckOutDate are stored exactly as given. This method does
                    // not check them against each other or use them when pricing the stay; the
                    // Sanad amounts below come from FewEghamat and RoomPriceInOneDay.
                    theCommand.Parameters.AddWithValue("@CheckInDate", Room_CustomerData.CheckInDate);
                    theCommand.Parameters.AddWithValue("@CheckOutDate", Room_CustomerData.CheckOutDate);
                    theCommand.Parameters.AddWithValue("@GozarNameh", Room_CustomerData.GozarNameh);
                    theCommand.Parameters.AddWithValue("@Shenasnameh", Room_CustomerData.Shenasnameh);
                    theCommand.Parameters.AddWithValue("@Govahinameh", Room_CustomerData.Govahinameh);
                    theCommand.Parameters.AddWithValue("@CarteMelli", Room_CustomerData.CarteMelli);
                    theCommand.Parameters.AddWithValue("@Sayer", Room_CustomerData.Sayer);
                    theCommand.Parameters.AddWithValue("@SayerText", Room_CustomerData.SayerText);
                    theCommand.Parameters.AddWithValue("@KhodroType", Room_CustomerData.KhodroType);
                    theCommand.Parameters.AddWithValue("@KhodroColor", Room_CustomerData.KhodroColor);
                    theCommand.Parameters.AddWithValue("@KhodroPelak", Room_CustomerData.KhodroPelak);
                    theCommand.Parameters.AddWithValue("@GozarnamehNumber", Room_CustomerData.GozarnamehNumber);
                    theCommand.Parameters.AddWithValue("@GozarnamehType", Room_CustomerData.GozarnamehType);
                    theCommand.Parameters.AddWithValue("@GozarnamehExpireDate", Room_CustomerData.GozarnamehExpireDate);
                    theCommand.Parameters.AddWithValue("@VisaNumber", Room_CustomerData.VisaNumber);
                    theCommand.Parameters.AddWithValue("@VisaType", Room_CustomerData.VisaType);
                    theCommand.Parameters.AddWithValue("@VisaExpireDate", Room_CustomerData.VisaExpireDate);
                    // FNaghd, FCart and Discount are saved on the row and also decide which
                    // payment lines the Sanad gets below. FNesieh is saved on the row only and
                    // produces no Sanad line.
                    theCommand.Parameters.AddWithValue("@FNaghd", Room_CustomerData.FNaghd);
                    theCommand.Parameters.AddWithValue("@FCart", Room_CustomerData.FCart);
                    theCommand.Parameters.AddWithValue("@FNesieh", Room_CustomerData.FNesieh);
                    theCommand.Parameters.AddWithValue("@Discount", Room_CustomerData.Discount);
                    theCommand.Parameters.AddWithValue("@CashId", Room_CustomerData.CashId);
                    theCommand.Parameters.AddWithValue("@AccountId", Room_CustomerData.AccountId);
                    // Holds whatever value the caller's object carries at this point.
                    // UpdatePishPardakhtSanadId overwrites it near the end of the transaction,
                    // once the new Sanad id is known.
                    theCommand.Parameters.AddWithValue("@PishPardakhtSanadId", Room_CustomerData.PishPardakhtSanadId);
                    theCommand.Parameters.AddWithValue("@Description", Room_CustomerData.Description);
                    theCommand.Parameters.AddWithValue("@UserId", Room_CustomerData.UserId);
                    theCommand.Parameters.AddWithValue("@RoomPazireshTypeId", Room_CustomerData.RoomPazireshTypeId);
                    try
                    {
                        // Open runs inside the outer try. A bad connection string or an
                        // unreachable server is caught by the outer catch, which shows the
                        // message; no transaction exists at that point.
                        oConnection.Open();
                        using (SqlTransaction oTransaction = oConnection.BeginTransaction())
                        {
                            // While a local transaction is open, SqlClient refuses to run any
                            // command on that connection that does not carry the transaction.
                            // Because the helpers reuse this same command, setting the property
                            // once here enlists all the later writes.
                            theCommand.Transaction = oTransaction;
                            try
                            {                                
                                // scope_identity returns a numeric value, which arrives as a
                                // decimal. Convert.ToInt32 turns it into the new key used for the
                                // Hamrah rows, the room link and the Sanad link below.
                                _Room_CustomerId =Convert.ToInt32( theCommand.ExecuteScalar());

                                // Companions are linked to the new key and numbered 1, 2, 3 in
                                // list order before each insert. An empty TheCustomer_Hamrah list
                                // inserts nothing, but the list itself must not be null. Each
                                // helper Insert replaces theCommand's text and parameters, which
                                // is harmless because the Room_Customer INSERT has already run.
                                for (int i = 0; i < Room_CustomerData.TheCustomer_Hamrah.Count; i++)
                                {
                                    Room_CustomerData.TheCustomer_Hamrah[i].Room_CustomerId = _Room_CustomerId;
                                    Room_CustomerData.TheCustomer_Hamrah[i].RowIndex = i + 1;
                                    Room_Customer_HamrahDA.Insert(Room_CustomerData.TheCustomer_Hamrah[i], theCommand);
                                }                                

                                //دستورات تغییر وضعیت اتاق برای پذیرش جدید
                                objRoomDA.UpdateRoomStatus(Room_CustomerData.RoomNumber, 1, theCommand);
                                // Marks the room with status 1 and points it at this stay's id.
                                // Update and Delete undo the same pair by writing status 0 and id
                                // 0, so the two calls are always used together.
                                objRoomDA.UpdateRoom_CustomerId(Room_CustomerData.RoomNumber, _Room_CustomerId, theCommand);

                                //واکشی سند مالی فروش اتاق
                                SanadDATA theSanad = new SanadDATA();
                                // The Sanad is dated on PazireshDate rather than on today. Both
                                // the date check and the numbering below therefore follow the
                                // stay's own date.
                                theSanad.SanadDate = Room_CustomerData.PazireshDate;
                                // The Sanad with id 1 is read without details, and only its
                                // SanadDate is used, as the earliest date a stay may have. This
                                // call is not given theCommand.
                                SanadDATA SanadEfteteyah = SanadDA.GetSanadWithoutDetailsById(1);
                                // The test is strictly less-than, so a PazireshDate equal to the
                                // date of Sanad 1 passes. If PazireshDate is one day earlier, the
                                // message is shown and 0 is returned. The rollback also undoes the
                                // row, the Hamrah rows and the room changes already written above.
                                if (theSanad.SanadDate < SanadEfteteyah.SanadDate)
                                {
                                    MessageBox.Show("تاريخ پذیرش ، نميتواند قبل از تاريخ سند افتتاحيه باشد ");
                                    oTransaction.Rollback();
                                    return 0;
                                }

                                // SanadNumber1 is the maximum number for the Sanad's date.
                                // SanadNumber2 is then derived from that SanadNumber1, so the two
                                // calls must stay in this order. Neither call is given theCommand.
                                theSanad.SanadNumber1 = SanadDA.RetMaxSanadNumber1(theSanad.SanadDate);
                                theSanad.SanadNumber2 = SanadDA.RetMaxSanadNumber2(theSanad.SanadNumber1);
                                // SaveFromAuto, SaveFromInvoice and End_Save are set false and
                                // StatusId is set to 1. Update never assigns these fields when it
                                // edits this Sanad later, so they keep whatever the loaded Sanad
                                // holds.
                                theSanad.SaveFromAuto = false;
                                theSanad.SaveFromInvoice = false;
                                theSanad.UserId = Room_CustomerData.UserId;
                                theSanad.StatusId = 1;
                                theSanad.End_Save = false;
                                theSanad.Comment = Room_CustomerData.Description;
                                // The time comes from CommonDA.CurrentTimeLong, the same source
                                // Update uses when it refreshes SanadTime.
                                theSanad.SanadTime = CommonDA.CurrentTimeLong();

                                SanadDetailDATA objSanadDetailDATA = new SanadDetailDATA();
                                // Only Col_Code_Bed is tested. When it is non-empty, all three
                                // customer Bed codes are used; otherwise all three Bes codes are
                                // used. A null Col_Code_Bed is not equal to "" and so also selects
                                // the Bed side. The closing payment line below repeats the same
                                // choice.
                                if (Room_CustomerData.TheCustomer.Col_Code_Bed != "")
                                {
                                    objSanadDetailDATA.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bed;
                                    objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bed;
                                    objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bed;
                                }
                                else
                                {
                                    objSanadDetailDATA.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bes;
                                    objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bes;
                                    objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bes;
                                }

                                // The int FewEghamat is cast to decimal, so the product is
                                // computed in decimal. For example, 3 nights at 450000 give
                                // 1350000 in Bed here. The next line puts the same 1350000 in Bes,
                                // so these two lines balance each other.
                                objSanadDetailDATA.Bed =(decimal)Room_CustomerData.FewEghamat * Room_CustomerData.RoomPriceInOneDay;
                                objSanadDetailDATA.Bes = 0;
                                objSanadDetailDATA.CommentLine = " پذیرش شماره " + Room_CustomerData.PazireshNumber;
                                // The two charge lines get an empty TypeLine. The payment lines
                                // below get "Z" and the closing line gets "S", so TypeLine tells
                                // the three groups of lines apart.
                                objSanadDetailDATA.TypeLine = "";

                                theSanad.SanadDetails.Add(objSanadDetailDATA);                                

                                objSanadDetailDATA = new SanadDetailDATA();
                                // The matching Bes line uses the codes of the room's
                                // TheSarfaslForRent. TheRoom and its TheSarfaslForRent must
                                // therefore be loaded on the object passed in; GetById fills
                                // TheRoom through RoomDA.GetByRoomNumber.
                                objSanadDetailDATA.Col_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Col_Code;
                                objSanadDetailDATA.Moien_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Moien_Code;
                                objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Tafzili_Code;
                                objSanadDetailDATA.Bed = 0;
                                objSanadDetailDATA.Bes = (decimal)Room_CustomerData.FewEghamat * Room_CustomerData.RoomPriceInOneDay;
                                objSanadDetailDATA.CommentLine = " پذیرش شماره " + Room_CustomerData.PazireshNumber+"  "+Room_CustomerData.TheCustomer.FullName;
                                objSanadDetailDATA.TypeLine = "";

                                theSanad.SanadDetails.Add(objSanadDetailDATA);                                

                                // The payment block runs only when FNaghd + FCart + Discount is
                                // positive. For example, FNaghd 500000, FCart 300000 and Discount
                                // 0 produce a cash line of 500000 and a bank line of 300000 ending
                                // in " - POS". No discount line is added, and a closing Bes line
                                // of 800000 goes on the customer's codes.
                                if ((Room_CustomerData.FNaghd + Room_CustomerData.FCart + Room_CustomerData.Discount) > 0)
                                {
                                    // Each amount is tested on its own, so an amount of zero adds
                                    // no line even when the block runs because of the other two.
                                    if (Room_CustomerData.FNaghd > 0)
                                    {
                                        objSanadDetailDATA = new SanadDetailDATA();
                                        // Uses the codes of TheCash, so TheCash must be set
                                        // whenever FNaghd is positive. GetById fills it through
                                        // SarfaslDA when CashId is positive.
                                        objSanadDetailDATA.Col_Code = Room_CustomerData.TheCash.Col_Code;
                                        objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCash.Moien_Code;
                                        objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCash.Tafzili_Code;
                                        objSanadDetailDATA.Bed = Room_CustomerData.FNaghd;
                                        objSanadDetailDATA.Bes = 0;
                                        objSanadDetailDATA.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                        objSanadDetailDATA.TypeLine = "Z";

                                        theSanad.SanadDetails.Add(objSanadDetailDATA);
                                    }

                                    if (Room_CustomerData.FCart > 0)
                                    {
                                        objSanadDetailDATA = new SanadDetailDATA();
                                        // Uses the codes of TheBankAccount, so it must be set
                                        // whenever FCart is positive. GetById fills it through
                                        // BankAccountsDA when AccountId is positive.
                                        objSanadDetailDATA.Col_Code = Room_CustomerData.TheBankAccount.Col_Code;
                                        objSanadDetailDATA.Moien_Code = Room_CustomerData.TheBankAccount.Moien_Code;
                                        objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheBankAccount.Tafzili_Code;
                                        objSanadDetailDATA.Bed = Room_CustomerData.FCart;
                                        objSanadDetailDATA.Bes = 0;
                                        objSanadDetailDATA.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName + " - POS";
                                        objSanadDetailDATA.TypeLine = "Z";

                                        theSanad.SanadDetails.Add(objSanadDetailDATA);
                                    }


                                    if (Room_CustomerData.Discount > 0)
                                    {
                                        objSanadDetailDATA = new SanadDetailDATA();
                                        // The discount line uses fixed literal codes and an empty
                                        // Tafzili code, so it depends on neither TheCash nor
                                        // TheBankAccount.
                                        objSanadDetailDATA.Col_Code = "903";
                                        objSanadDetailDATA.Moien_Code = "0001";
                                        objSanadDetailDATA.Tafzili_Code = "";
                                        objSanadDetailDATA.Bed =Room_CustomerData.Discount;
                                        objSanadDetailDATA.Bes = 0;
                                        objSanadDetailDATA.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                        objSanadDetailDATA.TypeLine = "Z";

                                        theSanad.SanadDetails.Add(objSanadDetailDATA);
                                    }


                                    // Repeats the Bed-or-Bes choice made for the first charge
                                    // line. The same customer codes that received the Bed charge
                                    // therefore receive the Bes total of the payments.
                                    objSanadDetailDATA = new SanadDetailDATA();
                                    if (Room_CustomerData.TheCustomer.Col_Code_Bed != "")
                                    {
                                        objSanadDetailDATA.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bed;
                                        objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bed;
                                        objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bed;
                                    }
                                    else
                                    {
                                        objSanadDetailDATA.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bes;
                                        objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bes;
                                        objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bes;
                                    }
                                    objSanadDetailDATA.Bed = 0;
                                    // Bes equals the sum of the payment lines just added, which
                                    // keeps the payment group balanced. With the amounts above:
                                    // 500000 + 300000 + 0 = 800000.
                                    objSanadDetailDATA.Bes = Room_CustomerData.FNaghd + Room_CustomerData.FCart + Room_CustomerData.Discount;
                                    // Only the comment text changes when there is a discount; the
                                    // amount is computed the same way in both cases.
                                    if (Room_CustomerData.Discount == 0)
                                    {
                                        objSanadDetailDATA.CommentLine = "جمع دريافتي بابت پذیرش  " + Room_CustomerData.PazireshNumber;
                                    }
                                    else
                                    {
                                        objSanadDetailDATA.CommentLine = "جمع دريافتي به انضمام تخفیف بابت پذیرش  " + Room_CustomerData.PazireshNumber;
                                    }
                                    objSanadDetailDATA.TypeLine = "S";

                                    theSanad.SanadDetails.Add(objSanadDetailDATA);

                                }

                                // SanadDA.Insert runs on theCommand, so the Sanad and its details
                                // commit or roll back together with the stay. A result of 0 is
                                // treated as failure: the rollback undoes everything, including
                                // the room status, and 0 is returned.
                                int _SanadId = SanadDA.Insert(theSanad, theCommand);                                
                                if (_SanadId == 0)
                                {
                                    oTransaction.Rollback();
                                    return 0;
                                }
                                // This runs only after the Sanad exists, because its id is not
                                // known until SanadDA.Insert returns. It sets the
                                // PishPardakhtSanadId link that GetById and Delete follow later.
                                UpdatePishPardakhtSanadId(_Room_CustomerId, _SanadId, theCommand);

                                // Commit is the last step. An exception from any earlier step
                                // reaches the catch below instead, so nothing is saved unless
                                // every write succeeded.
                                oTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // ExecuteScalar has already produced an id by this point.
                                // Resetting it to 0 makes sure the caller does not receive the key
                                // of a row that the rollback removed.
                                oTransaction.Rollback();
                                _Room_CustomerId = 0;
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection or the transaction cannot be started. A
                        // plain MessageBox is shown here, instead of the MsgBox form used in the
                        // inner catch.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return _Room_CustomerId;
        }

        /// <summary>
        /// Builds the rows of a list view. A fixed SELECT with inner joins is followed by the
        /// Criteria text appended as it is. The base text already ends with a space, so Criteria
        /// can start directly with WHERE or ORDER BY and use dbo-qualified column names. An empty
        /// Criteria lists every stay that has a match in all four joined tables.
        /// </summary>
        public IList<Room_CustomerDTO> FindDTO(String Criteria)
        {
            IList<Room_CustomerDTO> theList = new List<Room_CustomerDTO>();

            using (SqlConnection oConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // All joins are INNER, so a stay whose CustomerId, UserId, CountryId or
                    // RoomNumber has no match is left out, even when Criteria is empty. No Room
                    // column is selected; that join only acts as this filter.
                    theCommand.CommandText = "SELECT     dbo.Room_Customer.Room_CustomerId,dbo.Room_Customer.PazireshDate, dbo.Room_Customer.PazireshNumber, dbo.Customer.FullName AS CustomerName, dbo.Country.CountryName,  dbo.Room_Customer.RoomNumber, dbo.Room_Customer.FewHamrah, dbo.Room_Customer.FewEghamat, dbo.Room_Customer.CheckInDate,  dbo.Room_Customer.CheckOutDate, dbo.Users.UserName "
                                            + " FROM         dbo.Room_Customer INNER JOIN "
                                            + " dbo.Customer ON dbo.Room_Customer.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                                            + " dbo.Users ON dbo.Room_Customer.UserId = dbo.Users.UserId INNER JOIN "
                                            + " dbo.Country ON dbo.Room_Customer.CountryId = dbo.Country.CountryId  INNER JOIN "
                                            + " dbo.Room ON dbo.Room_Customer.RoomNumber = dbo.Room.RoomNumber ";

                    // Criteria is concatenated into the SQL text, and the command ends up with no
                    // parameters. Any values in Criteria must therefore be written as literal SQL.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        oConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            // Each row becomes one DTO, added in the order the reader returns
                            // them. A defined order only exists when Criteria contains ORDER BY.
                            while (myDataReader.Read())
                            {
                                Room_CustomerDTO params1 = new Room_CustomerDTO();
                                params1.Room_CustomerId = Convert.ToInt32(myDataReader["Room_CustomerId"]);
                                params1.PazireshDate = Convert.ToDateTime(myDataReader["PazireshDate"]);
                                params1.PazireshNumber = myDataReader["PazireshNumber"].ToString();
                                params1.CustomerName = myDataReader["CustomerName"].ToString();
                                params1.CountryName = myDataReader["CountryName"].ToString();
                                params1.RoomNumber = Convert.ToString(myDataReader["RoomNumber"]);
                                // Convert.ToInt32 and Convert.ToDateTime throw on DBNull. A NULL
                                // FewHamrah, FewEghamat or date in any row ends the loop; the
                                // catch shows the message, and the list keeps only the rows read
                                // before that one.
                                params1.FewHamrah = Convert.ToInt32(myDataReader["FewHamrah"]);
                                params1.FewEghamat = Convert.ToInt32(myDataReader["FewEghamat"]);
                                params1.CheckInDate = Convert.ToDateTime(myDataReader["CheckInDate"]);
                                params1.CheckInDate = Convert.ToDateTime(myDataReader["CheckInDate"]);
                                params1.CheckOutDate = Convert.ToDateTime(myDataReader["CheckOutDate"]);
                                params1.UserName = myDataReader["UserName"].ToString();
                                theList.Add(params1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the method still returns the partial or empty list, not null.
                        // Callers cannot tell an error from an empty result by the return value
                        // alone.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return theList;
        }

        /// <summary>
        /// Loads one stay by key with every column, including TasviyehShodeh, TasviyehDate and the
        /// myTimeStamp bytes that Update compares. It then attaches the Hamrah list, customer,
        /// room, cash, bank account, Sanad and user through their own DA classes. Returns null only
        /// when the read fails. Each related object is loaded only when its key is positive or, for
        /// the room, when RoomNumber is not "".
        /// </summary>
        public Room_CustomerDATA GetById(int Room_CustomerId)
        {

            Room_CustomerDATA theRoom_CustomerDATA= new Room_CustomerDATA();

            using (SqlConnection oConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // select * works here because every field below is looked up by name through
                    // GetOrdinal. Column order in the table does not matter, but each named column
                    // must exist, or GetOrdinal throws and null is returned.
                    theCommand.CommandText = "select * from Room_Customer  where Room_CustomerId=@Room_CustomerId ";
                    theCommand.Parameters.Clear();                    
                   theCommand.Parameters.AddWithValue("@Room_CustomerId",Room_CustomerId);
                    try
                    {
                        oConnection.Open();
                        using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the
                            // GetOrdinal calls still succeed, but the first IsDBNull throws. The
                            // catch then sets the result to null and shows a message, so an
                            // unknown id comes back as null.
                            theSqlDataReader.Read();
                             int indexOf_PazireshDate=theSqlDataReader.GetOrdinal("PazireshDate"); 
                            int indexOf_PazireshNumber=theSqlDataReader.GetOrdinal("PazireshNumber"); 
                            int indexOf_CustomerId=theSqlDataReader.GetOrdinal("CustomerId"); 
                            int indexOf_FatherName=theSqlDataReader.GetOrdinal("FatherName"); 
                            int indexOf_Sex=theSqlDataReader.GetOrdinal("Sex"); 
                            int indexOf_SodoorLocation=theSqlDataReader.GetOrdinal("SodoorLocation"); 
                            int indexOf_MosaferType=theSqlDataReader.GetOrdinal("MosaferType"); 
                            int indexOf_BirthDay=theSqlDataReader.GetOrdinal("BirthDay"); 
                            int indexOf_ReasonToTravel=theSqlDataReader.GetOrdinal("ReasonToTravel"); 
                            int indexOf_Mabda=theSqlDataReader.GetOrdinal("Mabda"); 
                            int indexOf_Maghsad=theSqlDataReader.GetOrdinal("Maghsad"); 
                            int indexOf_CountryId=theSqlDataReader.GetOrdinal("CountryId"); 
                            int indexOf_RoomNumber=theSqlDataReader.GetOrdinal("RoomNumber"); 
                            int indexOf_FewHamrah=theSqlDataReader.GetOrdinal("FewHamrah"); 
                            int indexOf_FewEghamat=theSqlDataReader.GetOrdinal("FewEghamat"); 
                            int indexOf_RoomPriceInOneDay=theSqlDataReader.GetOrdinal("RoomPriceInOneDay"); 
                            int indexOf_CheckInDate=theSqlDataReader.GetOrdinal("CheckInDate"); 
                            int indexOf_CheckOutDate=theSqlDataReader.GetOrdinal("CheckOutDate"); 
                            int indexOf_GozarNameh=theSqlDataReader.GetOrdinal("GozarNameh"); 
                            int indexOf_Shenasnameh=theSqlDataReader.GetOrdinal("Shenasnameh"); 
                            int indexOf_Govahinameh=theSqlDataReader.GetOrdinal("Govahinameh"); 
                            int indexOf_CarteMelli=theSqlDataReader.GetOrdinal("CarteMelli"); 
                            int indexOf_Sayer=theSqlDataReader.GetOrdinal("Sayer"); 
                            int indexOf_SayerText=theSqlDataReader.GetOrdinal("SayerText"); 
                            int indexOf_KhodroType=theSqlDataReader.GetOrdinal("KhodroType"); 
                            int indexOf_KhodroColor=theSqlDataReader.GetOrdinal("KhodroColor"); 
                            int indexOf_KhodroPelak=theSqlDataReader.GetOrdinal("KhodroPelak"); 
                            int indexOf_GozarnamehNumber=theSqlDataReader.GetOrdinal("GozarnamehNumber"); 
                            int indexOf_GozarnamehType=theSqlDataReader.GetOrdinal("GozarnamehType"); 
                            int indexOf_GozarnamehExpireDate=theSqlDataReader.GetOrdinal("GozarnamehExpireDate"); 
                            int indexOf_VisaNumber=theSqlDataReader.GetOrdinal("VisaNumber"); 
                            int indexOf_VisaType=theSqlDataReader.GetOrdinal("VisaType"); 
                            int indexOf_VisaExpireDate=theSqlDataReader.GetOrdinal("VisaExpireDate"); 
                            int indexOf_FNaghd=theSqlDataReader.GetOrdinal("FNaghd"); 
                            int indexOf_FCart=theSqlDataReader.GetOrdinal("FCart"); 
                            int indexOf_FNesieh=theSqlDataReader.GetOrdinal("FNesieh"); 
                            int indexOf_Discount=theSqlDataReader.GetOrdinal("Discount"); 
                            int indexOf_CashId=theSqlDataReader.GetOrdinal("CashId"); 
                            int indexOf_AccountId=theSqlDataReader.GetOrdinal("AccountId"); 
                            int indexOf_PishPardakhtSanadId=theSqlDataReader.GetOrdinal("PishPardakhtSanadId"); 
                            int indexOf_Description=theSqlDataReader.GetOrdinal("Description"); 
                            int indexOf_UserId=theSqlDataReader.GetOrdinal("UserId"); 
                            int indexOf_RoomPazireshTypeId = theSqlDataReader.GetOrdinal("RoomPazireshTypeId");
                            int indexOf_TasviyehShodeh = theSqlDataReader.GetOrdinal("TasviyehShodeh");
                            int indexOf_TasviyehDate = theSqlDataReader.GetOrdinal("TasviyehDate");
                            
                            int indexOf_myTimeStamp = theSqlDataReader.GetOrdinal("myTimeStamp"); 
                            // The key is taken from the argument rather than from the row, so it
                            // is set even though the column itself is never read.
                            theRoom_CustomerDATA.Room_CustomerId=Room_CustomerId;

                            // Every field is guarded with IsDBNull. A NULL column leaves the
                            // property at its default on the new Room_CustomerDATA instead of
                            // throwing, as Convert would on DBNull.
                            if (!theSqlDataReader.IsDBNull(indexOf_PazireshDate))
                            {
                                theRoom_CustomerDATA.PazireshDate=Convert.ToDateTime(theSqlDataReader[indexOf_PazireshDate]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_PazireshNumber))
                            {
                                theRoom_CustomerDATA.PazireshNumber=Convert.ToString(theSqlDataReader[indexOf_PazireshNumber]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_CustomerId))
                            {
                                theRoom_CustomerDATA.CustomerId=Convert.ToInt32(theSqlDataReader[indexOf_CustomerId]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_FatherName))
                            {
                                theRoom_CustomerDATA.FatherName=Convert.ToString(theSqlDataReader[indexOf_FatherName]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_Sex))
                            {
                                theRoom_CustomerDATA.Sex=Convert.ToInt32(theSqlDataReader[indexOf_Sex]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_SodoorLocation))
                            {
                                theRoom_CustomerDATA.SodoorLocation=Convert.ToString(theSqlDataReader[indexOf_SodoorLocation]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_MosaferType))
                            {
                                theRoom_CustomerDATA.MosaferType=Convert.ToInt32(theSqlDataReader[indexOf_MosaferType]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_BirthDay))
                            {
                                theRoom_CustomerDATA.BirthDay=Convert.ToDateTime(theSqlDataReader[indexOf_BirthDay]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_ReasonToTravel))
                            {
                                theRoom_CustomerDATA.ReasonToTravel=Convert.ToString(theSqlDataReader[indexOf_ReasonToTravel]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_Mabda))
                            {
                                theRoom_CustomerDATA.Mabda=Convert.ToString(theSqlDataReader[indexOf_Mabda]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_Maghsad))
                            {
                                theRoom_CustomerDATA.Maghsad=Convert.ToString(theSqlDataReader[indexOf_Maghsad]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_CountryId))
                            {
                                theRoom_CustomerDATA.CountryId=Convert.ToInt32(theSqlDataReader[indexOf_CountryId]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_RoomNumber))
                            {
                                theRoom_CustomerDATA.RoomNumber=Convert.ToString(theSqlDataReader[indexOf_RoomNumber]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_FewHamrah))
                            {
                                theRoom_CustomerDATA.FewHamrah=Convert.ToInt32(theSqlDataReader[indexOf_FewHamrah]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_FewEghamat))
                            {
                                theRoom_CustomerDATA.FewEghamat=Convert.ToInt32(theSqlDataReader[indexOf_FewEghamat]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_RoomPriceInOneDay))
                            {
                                theRoom_CustomerDATA.RoomPriceInOneDay=Convert.ToDecimal(theSqlDataReader[indexOf_RoomPriceInOneDay]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_CheckInDate))
                            {
                                theRoom_CustomerDATA.CheckInDate=Convert.ToDateTime(theSqlDataReader[indexOf_CheckInDate]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_CheckOutDate))
                            {
                                theRoom_CustomerDATA.CheckOutDate=Convert.ToDateTime(theSqlDataReader[indexOf_CheckOutDate]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_GozarNameh))
                            {
                                // These flag columns are read with Convert.ToBoolean. The same
                                // properties are written back as-is by Insert and Update.
                                theRoom_CustomerDATA.GozarNameh=Convert.ToBoolean(theSqlDataReader[indexOf_GozarNameh]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_Shenasnameh))
                            {
                                theRoom_CustomerDATA.Shenasnameh=Convert.ToBoolean(theSqlDataReader[indexOf_Shenasnameh]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_Govahinameh))
                            {
                                theRoom_CustomerDATA.Govahinameh=Convert.ToBoolean(theSqlDataReader[indexOf_Govahinameh]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_CarteMelli))
                            {
                                theRoom_CustomerDATA.CarteMelli=Convert.ToBoolean(theSqlDataReader[indexOf_CarteMelli]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_Sayer))
                            {
                                theRoom_CustomerDATA.Sayer=Convert.ToBoolean(theSqlDataReader[indexOf_Sayer]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_SayerText))
                            {
                                theRoom_CustomerDATA.SayerText=Convert.ToString(theSqlDataReader[indexOf_SayerText]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_KhodroType))
                            {
                                theRoom_CustomerDATA.KhodroType=Convert.ToString(theSqlDataReader[indexOf_KhodroType]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_KhodroColor))
                            {
                                theRoom_CustomerDATA.KhodroColor=Convert.ToString(theSqlDataReader[indexOf_KhodroColor]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_KhodroPelak))
                            {
                                theRoom_CustomerDATA.KhodroPelak=Convert.ToString(theSqlDataReader[indexOf_KhodroPelak]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_GozarnamehNumber))
                            {
                                theRoom_CustomerDATA.GozarnamehNumber=Convert.ToString(theSqlDataReader[indexOf_GozarnamehNumber]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_GozarnamehType))
                            {
                                theRoom_CustomerDATA.GozarnamehType=Convert.ToString(theSqlDataReader[indexOf_GozarnamehType]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_GozarnamehExpireDate))
                            {
                                theRoom_CustomerDATA.GozarnamehExpireDate=Convert.ToDateTime(theSqlDataReader[indexOf_GozarnamehExpireDate]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_VisaNumber))
                            {
                                theRoom_CustomerDATA.VisaNumber=Convert.ToString(theSqlDataReader[indexOf_VisaNumber]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_VisaType))
                            {
                                theRoom_CustomerDATA.VisaType=Convert.ToString(theSqlDataReader[indexOf_VisaType]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_VisaExpireDate))
                            {
                                theRoom_CustomerDATA.VisaExpireDate=Convert.ToDateTime(theSqlDataReader[indexOf_VisaExpireDate]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_FNaghd))
                            {
                                theRoom_CustomerDATA.FNaghd=Convert.ToDecimal(theSqlDataReader[indexOf_FNaghd]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_FCart))
                            {
                                theRoom_CustomerDATA.FCart=Convert.ToDecimal(theSqlDataReader[indexOf_FCart]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_FNesieh))
                            {
                                theRoom_CustomerDATA.FNesieh=Convert.ToDecimal(theSqlDataReader[indexOf_FNesieh]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_Discount))
                            {
                                theRoom_CustomerDATA.Discount=Convert.ToDecimal(theSqlDataReader[indexOf_Discount]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_CashId))
                            {
                                theRoom_CustomerDATA.CashId=Convert.ToInt32(theSqlDataReader[indexOf_CashId]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_AccountId))
                            {
                                theRoom_CustomerDATA.AccountId=Convert.ToInt32(theSqlDataReader[indexOf_AccountId]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_PishPardakhtSanadId))
                            {
                                theRoom_CustomerDATA.PishPardakhtSanadId=Convert.ToInt32(theSqlDataReader[indexOf_PishPardakhtSanadId]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_Description))
                            {
                                theRoom_CustomerDATA.Description=Convert.ToString(theSqlDataReader[indexOf_Description]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_UserId))
                            {
                                theRoom_CustomerDATA.UserId=Convert.ToInt32(theSqlDataReader[indexOf_UserId]);
                            }
                            
                            if (!theSqlDataReader.IsDBNull(indexOf_RoomPazireshTypeId))
                            {
                                theRoom_CustomerDATA.RoomPazireshTypeId = Convert.ToInt32(theSqlDataReader[indexOf_RoomPazireshTypeId]);
                            }
                             if (!theSqlDataReader.IsDBNull(indexOf_TasviyehShodeh))
                            {
                                // Delete checks this flag to decide whether to free the room.
                                // Among the methods here, only SetRoom_CustomerForTasviyeh sets
                                // it.
                                theRoom_CustomerDATA.TasviyehShodeh = Convert.ToBoolean(theSqlDataReader[indexOf_TasviyehShodeh]);
                            }
                             if (!theSqlDataReader.IsDBNull(indexOf_TasviyehDate))
                            {
                                theRoom_CustomerDATA.TasviyehDate = Convert.ToDateTime(theSqlDataReader[indexOf_TasviyehDate]);
                            }
                            
                             if (!theSqlDataReader.IsDBNull(indexOf_myTimeStamp))
                            {
                                // The value is cast directly to byte[], so the column must hold
                                // binary data. This array is the snapshot that Update compares,
                                // element by element, against the caller's copy.
                                theRoom_CustomerDATA.MyTimeStamp =(byte[]) theSqlDataReader[indexOf_myTimeStamp];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the signal the rest of this class relies on: Update turns it
                        // into NetWorkCode -1, and the block below skips every related load.
                        theRoom_CustomerDATA = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            // The related loads run after this method's connection has been disposed. Each DA call
            // below uses its own access path, outside the catch above.
            if (theRoom_CustomerDATA != null)
            {
                Room_Customer_HamrahDA objHamrahDA = new Room_Customer_HamrahDA();
                // The companion list is always replaced with what FillRoom_Customer_HamrahList
                // returns for this stay id, even when the stay has no companions.
                theRoom_CustomerDATA.TheCustomer_Hamrah = objHamrahDA.FillRoom_Customer_HamrahList(theRoom_CustomerDATA.Room_CustomerId);

                // Keys of 0 or less count as unset. Nothing is loaded for them, and the related
                // property keeps whatever the new object held.
                if (theRoom_CustomerDATA.CustomerId > 0)
                {
                    CustomerDA objCustomerDA = new CustomerDA();
                    theRoom_CustomerDATA.TheCustomer = objCustomerDA.GetById(theRoom_CustomerDATA.CustomerId);
                }

                // A RoomNumber of "" skips the room lookup. Insert and Update read
                // TheRoom.TheSarfaslForRent, so a stay without a loaded room cannot be saved
                // through them.
                if (theRoom_CustomerDATA.RoomNumber != "")
                {
                    RoomDA objRoomDA = new RoomDA();
                    RoomDATA objRoomDATA = objRoomDA.GetByRoomNumber(theRoom_CustomerDATA.RoomNumber);
                    theRoom_CustomerDATA.TheRoom = objRoomDATA;
                }

                if (theRoom_CustomerDATA.CashId > 0)
                {
                    SarfaslDA objSarfaslDA = new SarfaslDA();
                    SarfaslDATA objSarfaslDATA = objSarfaslDA.GetById(theRoom_CustomerDATA.CashId);
                    theRoom_CustomerDATA.TheCash = objSarfaslDATA;
                }

                if (theRoom_CustomerDATA.AccountId > 0)
                {
                    BankAccountsDA objBankAccountsDA = new BankAccountsDA();
                    BankAccountsDATA objBankAccountsDATA = objBankAccountsDA.GetById(theRoom_CustomerDATA.AccountId);
                    theRoom_CustomerDATA.TheBankAccount = objBankAccountsDATA;
                }

                // The Sanad loaded here is the object Update edits and saves. Update reads it from
                // the caller's Room_CustomerData, so that object must carry ThePishPardakhtSanad,
                // as one returned by this method does when PishPardakhtSanadId is positive.
                if (theRoom_CustomerDATA.PishPardakhtSanadId > 0)
                {
                    SanadDA objSanadDA = new SanadDA();
                    SanadDATA objSanadDATA = objSanadDA.GetById(theRoom_CustomerDATA.PishPardakhtSanadId);
                    theRoom_CustomerDATA.ThePishPardakhtSanad = objSanadDATA;
                }

                if (theRoom_CustomerDATA.UserId > 0)
                {
                    UserDA objUserDA = new UserDA();
                    UserDATA objUserDATA = objUserDA.GetById(theRoom_CustomerDATA.UserId);
                    theRoom_CustomerDATA.TheUser = objUserDATA;
                }
            }

            return theRoom_CustomerDATA;
        }

        /// <summary>
        /// Saves edits to an existing stay after a check on MyTimeStamp. Then, in one transaction,
        /// it rewrites the Hamrah rows, moves room occupancy if RoomNumber changed, and rebuilds
        /// the Sanad detail lines. NetWorkCode is -1 when the stored row cannot be loaded, 1 when
        /// its timestamp differs from the caller's, and 0 otherwise. A 0 is also returned when the
        /// transaction is rolled back, so 0 alone does not prove the save committed.
        /// </summary>
        public void Update(Room_CustomerDATA Room_CustomerData,out int NetWorkCode)
        {
            NetWorkCode = 0;
            RoomDA objRoomDA = new RoomDA();
            CommonDA CommonDA = new CommonDA();
            SanadDA SanadDA = new SanadDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            Room_Customer_HamrahDA Room_Customer_HamrahDA = new Room_Customer_HamrahDA();

            // A fresh copy from the database. It serves the timestamp check and also supplies the
            // old RoomNumber and PazireshDate for the comparisons below.
            Room_CustomerDATA theK_Room_CustomerData = GetById(Room_CustomerData.Room_CustomerId);

            if (theK_Room_CustomerData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop runs over the stored array's length, so the caller's array must be at least
            // that long. Bytes are compared one index at a time through ToString. For example, if
            // the caller's last byte is 210 and the stored last byte is now 211, NetWorkCode
            // becomes 1 and nothing is written.
            int _TimeStampLenght = theK_Room_CustomerData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < _TimeStampLenght; i++)
            {
                String TarafiatTimeStampValue = Room_CustomerData.MyTimeStamp.GetValue(i).ToString();
                String MaghsadTimestampValue = theK_Room_CustomerData.MyTimeStamp.GetValue(i).ToString();
                if (TarafiatTimeStampValue != MaghsadTimestampValue)
                {
                    NetWorkCode = 1; return;
                }
            }

            using (SqlConnection oConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    // RowIndex is reset to 0 and the columns match Insert. TasviyehShodeh,
                    // TasviyehDate and myTimeStamp are not in the SET list, so an edit leaves the
                    // settlement flag and date unchanged.
                    theCommand.CommandText = "Update Room_Customer  set RowIndex=0,PazireshDate=@PazireshDate,PazireshNumber=@PazireshNumber,CustomerId=@CustomerId,FatherName=@FatherName,Sex=@Sex ,SodoorLocation=@SodoorLocation,MosaferType=@MosaferType ,BirthDay=@BirthDay,ReasonToTravel=@ReasonToTravel ,Mabda=@Mabda,Maghsad=@Maghsad ,CountryId=@CountryId,RoomNumber=@RoomNumber ,FewHamrah=@FewHamrah,FewEghamat=@FewEghamat ,RoomPriceInOneDay=@RoomPriceInOneDay,CheckInDate=@CheckInDate ,CheckOutDate=@CheckOutDate,GozarNameh=@GozarNameh ,Shenasnameh=@Shenasnameh,Govahinameh=@Govahinameh ,CarteMelli=@CarteMelli,Sayer=@Sayer ,SayerText=@SayerText,KhodroType=@KhodroType ,KhodroColor=@KhodroColor,KhodroPelak=@KhodroPelak ,GozarnamehNumber=@GozarnamehNumber,GozarnamehType=@GozarnamehType,GozarnamehExpireDate=@GozarnamehExpireDate ,VisaNumber=@VisaNumber,VisaType=@VisaType ,VisaExpireDate=@VisaExpireDate,FNaghd=@FNaghd ,FCart=@FCart,FNesieh=@FNesieh,Discount=@Discount  ,CashId=@CashId,AccountId=@AccountId ,PishPardakhtSanadId=@PishPardakhtSanadId,Description=@Description ,UserId=@UserId ,RoomPazireshTypeId=@RoomPazireshTypeId  where Room_CustomerId=@Room_CustomerId";  
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PazireshDate", Room_CustomerData.PazireshDate);
                    theCommand.Parameters.AddWithValue("@PazireshNumber", Room_CustomerData.PazireshNumber);
                    theCommand.Parameters.AddWithValue("@CustomerId", Room_CustomerData.CustomerId);
                    theCommand.Parameters.AddWithValue("@FatherName", Room_CustomerData.FatherName);
                    theCommand.Parameters.AddWithValue("@Sex", Room_CustomerData.Sex);
                    theCommand.Parameters.AddWithValue("@SodoorLocation", Room_CustomerData.SodoorLocation);
                    theCommand.Parameters.AddWithValue("@MosaferType", Room_CustomerData.MosaferType);
                    theCommand.Parameters.AddWithValue("@BirthDay", Room_CustomerData.BirthDay);
                    theCommand.Parameters.AddWithValue("@ReasonToTravel", Room_CustomerData.ReasonToTravel);
                    theCommand.Parameters.AddWithValue("@Mabda", Room_CustomerData.Mabda);
                    theCommand.Parameters.AddWithValue("@Maghsad", Room_CustomerData.Maghsad);
                    theCommand.Parameters.AddWithValue("@CountryId", Room_CustomerData.CountryId);
                    theCommand.Parameters.AddWithValue("@RoomNumber", Room_CustomerData.RoomNumber);
                    theCommand.Parameters.AddWithValue("@FewHamrah", Room_CustomerData.FewHamrah);
                    theCommand.Parameters.AddWithValue("@FewEghamat", Room_CustomerData.FewEghamat);
                    theCommand.Parameters.AddWithValue("@RoomPriceInOneDay", Room_CustomerData.RoomPriceInOneDay);
                    theCommand.Parameters.AddWithValue("@CheckInDate", Room_CustomerData.CheckInDate);
                    theCommand.Parameters.AddWithValue("@CheckOutDate", Room_CustomerData.CheckOutDate);
                    theCommand.Parameters.AddWithValue("@GozarNameh", Room_CustomerData.GozarNameh);
                    theCommand.Parameters.AddWithValue("@Shenasnameh", Room_CustomerData.Shenasnameh);
                    theCommand.Parameters.AddWithValue("@Govahinameh", Room_CustomerData.Govahinameh);
                    theCommand.Parameters.AddWithValue("@CarteMelli", Room_CustomerData.CarteMelli);
                    theCommand.Parameters.AddWithValue("@Sayer", Room_CustomerData.Sayer);
                    theCommand.Parameters.AddWithValue("@SayerText", Room_CustomerData.SayerText);
                    theCommand.Parameters.AddWithValue("@KhodroType", Room_CustomerData.KhodroType);
                    theCommand.Parameters.AddWithValue("@KhodroColor", Room_CustomerData.KhodroColor);
                    theCommand.Parameters.AddWithValue("@KhodroPelak", Room_CustomerData.KhodroPelak);
                    theCommand.Parameters.AddWithValue("@GozarnamehNumber", Room_CustomerData.GozarnamehNumber);
                    theCommand.Parameters.AddWithValue("@GozarnamehType", Room_CustomerData.GozarnamehType);
                    theCommand.Parameters.AddWithValue("@GozarnamehExpireDate", Room_CustomerData.GozarnamehExpireDate);
                    theCommand.Parameters.AddWithValue("@VisaNumber", Room_CustomerData.VisaNumber);
                    theCommand.Parameters.AddWithValue("@VisaType", Room_CustomerData.VisaType);
                    theCommand.Parameters.AddWithValue("@VisaExpireDate", Room_CustomerData.VisaExpireDate);
                    theCommand.Parameters.AddWithValue("@FNaghd", Room_CustomerData.FNaghd);
                    theCommand.Parameters.AddWithValue("@FCart", Room_CustomerData.FCart);
                    theCommand.Parameters.AddWithValue("@FNesieh", Room_CustomerData.FNesieh);
                    theCommand.Parameters.AddWithValue("@Discount", Room_CustomerData.Discount);
                    theCommand.Parameters.AddWithValue("@CashId", Room_CustomerData.CashId);
                    theCommand.Parameters.AddWithValue("@AccountId", Room_CustomerData.AccountId);
                    theCommand.Parameters.AddWithValue("@PishPardakhtSanadId", Room_CustomerData.PishPardakhtSanadId);
                    theCommand.Parameters.AddWithValue("@Description", Room_CustomerData.Description);
                    theCommand.Parameters.AddWithValue("@UserId", Room_CustomerData.UserId);
                    // SqlClient matches parameters by name, so adding @Room_CustomerId before
                    // @RoomPazireshTypeId does not matter; it only selects the row in the WHERE
                    // clause.
                    theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerData.Room_CustomerId);
                    theCommand.Parameters.AddWithValue("@RoomPazireshTypeId", Room_CustomerData.RoomPazireshTypeId);

                    try
                    {
                        oConnection.Open();
                        using (SqlTransaction oTransaction = oConnection.BeginTransaction())
                        {
                            theCommand.Transaction = oTransaction;
                            try
                            {
                                // The row update must run first, because every helper call below
                                // replaces theCommand's text and parameters.
                                theCommand.ExecuteNonQuery();

                                // Hamrah rows are replaced as a whole: all rows for this stay are
                                // deleted, then the current list is reinserted numbered from 1.
                                // For example, if one of three companions is removed, two rows
                                // numbered 1 and 2 remain.
                                Room_Customer_HamrahDA.Delete(Room_CustomerData.Room_CustomerId, theCommand);
                                for (int i = 0; i < Room_CustomerData.TheCustomer_Hamrah.Count; i++)
                                {
                                    Room_CustomerData.TheCustomer_Hamrah[i].Room_CustomerId = Room_CustomerData.Room_CustomerId;
                                    Room_CustomerData.TheCustomer_Hamrah[i].RowIndex = i + 1;
                                    Room_Customer_HamrahDA.Insert(Room_CustomerData.TheCustomer_Hamrah[i], theCommand);
                                }
                                //دستورات تغییر وضعیت اتاق در صورتی که تغییری مشاهده شود
                                if (theK_Room_CustomerData.RoomNumber != Room_CustomerData.RoomNumber)
                                {
                                    // Runs only when RoomNumber changed. The check uses the
                                    // caller's in-memory TheRoom, not a fresh read, so TheRoom
                                    // must describe the new room. If its RoomStatus is not 0, the
                                    // message is shown, everything is rolled back, and the method
                                    // returns with NetWorkCode still 0.
                                    if (Room_CustomerData.TheRoom.RoomStatus != 0)
                                    { 
                                        MessageBox.Show("اتاق انتخاب شده به شماره " + Room_CustomerData.TheRoom.RoomNumber + " خالی نمی باشد "); 
                                        oTransaction.Rollback();
                                        return; 
                                    }
                                    // The old room is freed (status 0, id 0) before the new room
                                    // is taken (status 1, this stay's id). All four writes share
                                    // the transaction, so a later failure restores both rooms.
                                    objRoomDA.UpdateRoomStatus(theK_Room_CustomerData.RoomNumber, 0, theCommand);
                                    objRoomDA.UpdateRoom_CustomerId(theK_Room_CustomerData.RoomNumber, 0, theCommand);

                                    objRoomDA.UpdateRoomStatus(Room_CustomerData.RoomNumber, 1, theCommand);
                                    objRoomDA.UpdateRoom_CustomerId(Room_CustomerData.RoomNumber, Room_CustomerData.Room_CustomerId, theCommand);
                                }

                                //ویرایش سند مالی
                                SanadDATA theSanad=Room_CustomerData.ThePishPardakhtSanad;
                                // The Sanad edited here is the caller's ThePishPardakhtSanad, not
                                // a reloaded copy, so it must not be null. It is moved to the new
                                // PazireshDate before the earliest-date check.
                                theSanad.SanadDate=Room_CustomerData.PazireshDate;
                               
                                // Same earliest-date rule as Insert. The rollback here also undoes
                                // the row update, the Hamrah rewrite and any room move already
                                // done above.
                                SanadDATA SanadEfteteyah = SanadDA.GetSanadWithoutDetailsById(1);
                                if (theSanad.SanadDate < SanadEfteteyah.SanadDate)
                                {
                                    MessageBox.Show("تاريخ پذیرش ، نميتواند قبل از تاريخ سند افتتاحيه باشد ");
                                    oTransaction.Rollback();
                                    return; 
                                }
                                // The Sanad is renumbered only when PazireshDate changed. An edit
                                // that only changes FNaghd keeps SanadNumber1 and SanadNumber2.
                                // Moving the date to another day takes the maximum numbers for the
                                // new date.
                                if(Room_CustomerData.PazireshDate!= theK_Room_CustomerData.PazireshDate)
                                {
                                    theSanad.SanadNumber1 = SanadDA.RetMaxSanadNumber1(theSanad.SanadDate);
                                    theSanad.SanadNumber2 = SanadDA.RetMaxSanadNumber2(theSanad.SanadNumber1);
                                }
                                theSanad.UserId=Room_CustomerData.UserId;
                                theSanad.Comment=Room_CustomerData.Description;
                                theSanad.SanadTime = CommonDA.CurrentTimeLong();

                                // The stored detail rows are deleted by SanadId, and the in-memory
                                // list is cleared. The full set of lines is then rebuilt with the
                                // same rules as Insert, so the saved lines match the current
                                // amounts instead of being patched.
                                SanadDetailDA.Delete(theSanad.SanadId, theCommand);
                                theSanad.SanadDetails.Clear();
                                SanadDetailDATA objSanadDetailDATA = new SanadDetailDATA();
                                if (Room_CustomerData.TheCustomer.Col_Code_Bed != "")
                                {
                                    objSanadDetailDATA.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bed;
                                    objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bed;
                                    objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bed;
                                }
                                else
                                {
                                    objSanadDetailDATA.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bes;
                                    objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bes;
                                    objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bes;
                                }

                                // Same charge amount as Insert. For example, changing FewEghamat
                                // from 3 to 4 at 450000 raises both charge lines from 1350000 to
                                // 1800000.
                                objSanadDetailDATA.Bed = (decimal)Room_CustomerData.FewEghamat * Room_CustomerData.RoomPriceInOneDay;
                                objSanadDetailDATA.Bes = 0;
                                objSanadDetailDATA.CommentLine = " پذیرش شماره " + Room_CustomerData.PazireshNumber;
                                objSanadDetailDATA.TypeLine = "";

                                theSanad.SanadDetails.Add(objSanadDetailDATA);


                                objSanadDetailDATA = new SanadDetailDATA();
                                objSanadDetailDATA.Col_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Col_Code;
                                objSanadDetailDATA.Moien_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Moien_Code;
                                objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Tafzili_Code;
                                objSanadDetailDATA.Bed = 0;
                                objSanadDetailDATA.Bes = (decimal)Room_CustomerData.FewEghamat * Room_CustomerData.RoomPriceInOneDay;
                                objSanadDetailDATA.CommentLine = " پذیرش شماره " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                objSanadDetailDATA.TypeLine = "";

                                theSanad.SanadDetails.Add(objSanadDetailDATA);


                                // Same payment block as Insert, built from the edited FNaghd,
                                // FCart and Discount. Lines for amounts that dropped to zero are
                                // no longer produced.
                                if ((Room_CustomerData.FNaghd + Room_CustomerData.FCart + Room_CustomerData.Discount) > 0)
                                {
                                    if (Room_CustomerData.FNaghd > 0)
                                    {
                                        objSanadDetailDATA = new SanadDetailDATA();
                                        objSanadDetailDATA.Col_Code = Room_CustomerData.TheCash.Col_Code;
                                        objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCash.Moien_Code;
                                        objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCash.Tafzili_Code;
                                        objSanadDetailDATA.Bed = Room_CustomerData.FNaghd;
                                        objSanadDetailDATA.Bes = 0;
                                        objSanadDetailDATA.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                        objSanadDetailDATA.TypeLine = "Z";

                                        theSanad.SanadDetails.Add(objSanadDetailDATA);
                                    }

                                    if (Room_CustomerData.FCart > 0)
                                    {
                                        objSanadDetailDATA = new SanadDetailDATA();
                                        objSanadDetailDATA.Col_Code = Room_CustomerData.TheBankAccount.Col_Code;
                                        objSanadDetailDATA.Moien_Code = Room_CustomerData.TheBankAccount.Moien_Code;
                                        objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheBankAccount.Tafzili_Code;
                                        objSanadDetailDATA.Bed = Room_CustomerData.FCart;
                                        objSanadDetailDATA.Bes = 0;
                                        objSanadDetailDATA.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName + " - POS";
                                        objSanadDetailDATA.TypeLine = "Z";

                                        theSanad.SanadDetails.Add(objSanadDetailDATA);
                                    }

                                    if (Room_CustomerData.Discount > 0)
                                    {
                                        objSanadDetailDATA = new SanadDetailDATA();
                                        objSanadDetailDATA.Col_Code = "903";
                                        objSanadDetailDATA.Moien_Code = "0001";
                                        objSanadDetailDATA.Tafzili_Code = "";
                                        objSanadDetailDATA.Bed =Room_CustomerData.Discount;
                                        objSanadDetailDATA.Bes = 0;
                                        objSanadDetailDATA.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                        objSanadDetailDATA.TypeLine = "Z";

                                        theSanad.SanadDetails.Add(objSanadDetailDATA);
                                    }


                                    objSanadDetailDATA = new SanadDetailDATA();
                                    if (Room_CustomerData.TheCustomer.Col_Code_Bed != "")
                                    {
                                        objSanadDetailDATA.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bed;
                                        objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bed;
                                        objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bed;
                                    }
                                    else
                                    {
                                        objSanadDetailDATA.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bes;
                                        objSanadDetailDATA.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bes;
                                        objSanadDetailDATA.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bes;
                                    }
                                    objSanadDetailDATA.Bed = 0;
                                    objSanadDetailDATA.Bes = Room_CustomerData.FNaghd + Room_CustomerData.FCart + Room_CustomerData.Discount;
                                    if (Room_CustomerData.Discount == 0)
                                    {
                                        objSanadDetailDATA.CommentLine = "جمع دريافتي بابت پذیرش  " + Room_CustomerData.PazireshNumber;
                                    }
                                    else
                                    {
                                        objSanadDetailDATA.CommentLine = "جمع دريافتي به انضمام تخفیف بابت پذیرش  " + Room_CustomerData.PazireshNumber;
                                    }
                                    objSanadDetailDATA.TypeLine = "S";

                                    theSanad.SanadDetails.Add(objSanadDetailDATA);

                                }

                                // SanadDA.Update runs on theCommand, so the Sanad header and its
                                // rebuilt details commit or roll back together with the stay.
                                SanadDA.Update(theSanad, theCommand);

                                oTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // The rollback undoes the row update, the Hamrah rows, the room
                                // moves and the Sanad changes together. NetWorkCode stays 0.
                                oTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection or the transaction cannot be started;
                        // nothing has been written at that point.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the Sanad link onto an existing row through the caller's command. It therefore
        /// joins whatever connection and transaction that command already has, and it neither opens
        /// nor commits. It replaces the command's text and parameters, has no catch, and passes any
        /// exception on to the caller.
        /// </summary>
        public void UpdatePishPardakhtSanadId(int Room_CustomerId, int PishPardakhtSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update Room_Customer Set PishPardakhtSanadId=@PishPardakhtSanadId " +
                    " Where Room_CustomerId=@Room_CustomerId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PishPardakhtSanadId", PishPardakhtSanadId);
            theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Refuses when any SpeedInvoice row exists for the stay's CustomerId. Otherwise, in one
        /// transaction, it deletes the row and its Hamrah rows, frees the room unless the stay is
        /// settled, and deletes the linked Sanad when PishPardakhtSanadId is positive. Returns true
        /// only after the commit. It returns false for the refusal, for an exception, or when the
        /// connection cannot open.
        /// </summary>
        public bool Delete(Room_CustomerDATA Room_CustomerData)
        {
            SanadDA SanadDA = new SanadDA();
            RoomDA RoomDA = new RoomDA();
            Room_Customer_HamrahDA Room_Customer_HamrahDA =new Room_Customer_HamrahDA();

            bool result = false;

            using (SqlConnection oConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCommand = new SqlCommand())
                {                    
                    objCommand.Connection = oConnection;
                    objCommand.CommandType = System.Data.CommandType.Text;

                    // The check matches on CustomerId across all SpeedInvoice rows, not only rows
                    // tied to this stay. Any speed invoice recorded for that customer blocks the
                    // delete.
                    objCommand.CommandText = "select * from dbo.SpeedInvoice  where CustomerId=@CustomerId";
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.AddWithValue("@CustomerId",Room_CustomerData.CustomerId);

                    try
                    {
                        oConnection.Open();
                        using (SqlTransaction oTransaction = oConnection.BeginTransaction())
                        {
                            objCommand.Transaction = oTransaction;
                            try
                            {
                                using (SqlDataReader objReader = objCommand.ExecuteReader())
                                {
                                    // HasRows reports whether the query returned any row,
                                    // regardless of the Read call before it. A single matching
                                    // SpeedInvoice row is enough to take the refusal branch.
                                    objReader.Read();
                                    if (objReader.HasRows == false)
                                    {
                                        // A SqlConnection allows only one open data reader unless
                                        // Multiple Active Result Sets is enabled. The reader is
                                        // closed here so the DELETE below, and the helper calls on
                                        // objCommand, can run on the same connection.
                                        objReader.Close();

                                        using (SqlCommand theCommand = new SqlCommand())
                                        {
                                            // The second command gets the same transaction and
                                            // connection, so the row delete is undone together
                                            // with the rest if a later step throws.
                                            theCommand.Transaction = oTransaction;
                                            theCommand.Connection = oConnection;
                                            theCommand.CommandType = System.Data.CommandType.Text;
                                            theCommand.CommandText = "Delete From  dbo.Room_Customer  where Room_CustomerId=@Room_CustomerId";

                                            theCommand.Parameters.Clear();
                                            theCommand.Parameters.AddWithValue("@Room_CustomerId",Room_CustomerData.Room_CustomerId);


                                            theCommand.ExecuteNonQuery();
                                        }

                                        // objCommand can be reused now that its reader is closed.
                                        // Each helper replaces its text and parameters, so the
                                        // SpeedInvoice query is gone after this call.
                                        Room_Customer_HamrahDA.Delete(Room_CustomerData.Room_CustomerId,objCommand);                                        

                                        // A stay marked settled leaves the room's status and stay
                                        // id untouched. Only an unsettled stay releases its room,
                                        // with status 0 and id 0.
                                        if (!Room_CustomerData.TasviyehShodeh)
                                        {
                                            RoomDA.UpdateRoomStatus(Room_CustomerData.RoomNumber, 0, objCommand);
                                            RoomDA.UpdateRoom_CustomerId(Room_CustomerData.RoomNumber, 0, objCommand);
                                        }

                                        // The Sanad is deleted only when the link is positive. A
                                        // stay whose PishPardakhtSanadId is 0 leaves Sanad data
                                        // alone.
                                        if (Room_CustomerData.PishPardakhtSanadId > 0)
                                        {
                                            SanadDA.Delete(Room_CustomerData.PishPardakhtSanadId, objCommand);
                                        }

                                        oTransaction.Commit();
                                        result = true;
                                    }
                                    else
                                    {
                                        // Nothing has been written on this branch. The transaction
                                        // is disposed uncommitted when its using block ends, and
                                        // result stays false.
                                        MsgBox.ShowMessage(0, "کاربر گرامی : \n\n بعلت ثبت فاکتور در فروش فوری بنام صاحب اتاق ، این پذیرش قابل حذف نمی باشد ", "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Rolls back every delete done so far, so the row, the Hamrah
                                // rows, the room and the Sanad are all left as they were.
                                oTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// For the stay's customer, gathers the speed invoices of type 'W' that have no bank
        /// account and merges their items into one InvoiceData. The invoice is inserted through
        /// InvoiceDA.Insert with a number from MaxInvoiceNumber('Y'). Nothing is created when the
        /// customer has no such speed invoices or when reading the items fails. The caller receives
        /// no result.
        /// </summary>
        public void TaeedSandoghForBargashti_INHOTEL(Room_CustomerDATA Room_Customer)
        {
            CommonDA CommonDA = new CommonDA();
            SpeedInvoiceDA SpeedInvoiceDA = new SpeedInvoiceDA();
            SpeedInvoiceAdjustmentDA SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA SpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            ProductDA ProductDA = new ProductDA();
            SoftwareSettingDA SoftwareSettingDA = new SoftwareSettingDA();
            SarfaslDA SarfaslDA = new SarfaslDA();
            InvoiceDA InvoiceDA = new InvoiceDA();
            UserDA UserDA = new UserDA();
            // The same type 'W' is used for the existence test, the id lookup and the payment
            // totals, and it becomes the new invoice's InvoiceType.
            Char _invoicetype = 'W';
            Boolean HasSpeedInvoice_WithoutBankAccount = SpeedInvoiceDA.UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli_INHOTEL(Room_Customer.CustomerId,_invoicetype);
            // NOW is the current time passed through MiladiToShamsi and then ShamsiToMiladi. Both
            // InvoiceDate and TasviehDate get whatever that round trip keeps.
            String ShamsiDate = CommonDA.MiladiToShamsi(DateTime.Now);
            DateTime NOW = CommonDA.ShamsiToMiladi(ShamsiDate);

            if (HasSpeedInvoice_WithoutBankAccount)
            {
                InvoiceData objInvoiceData1 = new InvoiceData();
                // FewGuest is fixed at 0 here. The cash id and object are taken from the stay as
                // they are, so Room_Customer.TheCash must already be loaded.
                objInvoiceData1.FewGuest = 0;
                objInvoiceData1.CaschId = Room_Customer.CashId;
                objInvoiceData1.theCasch = Room_Customer.TheCash;
                objInvoiceData1.CustomerId = Room_Customer.CustomerId;
                objInvoiceData1.InvoiceType = _invoicetype;

                objInvoiceData1.ShiftId = 1;
                objInvoiceData1.Description = "برگشت از فروش در فروش فوری  CustomerOfHotel";
                objInvoiceData1.EndComment = "برگشت از فروش در فروش فوری ";
                objInvoiceData1.FCheck = 0;
                objInvoiceData1.FCheckKharji = 0;
                objInvoiceData1.StatusId = 1;
                // The user is the logged-in one from HomePage.CurrentUser_Data, not the stay's
                // UserId, so the invoice is recorded under whoever runs this method.
                objInvoiceData1.UserId = HomePage.CurrentUser_Data.UserId;
                objInvoiceData1.InvoiceDate = NOW;
                objInvoiceData1.TasviehDate = NOW;


                String ed2 = "";
                String Idin = "";

                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Clear();
                // The id list is a field on this SpeedInvoiceDA instance. Clear empties the list
                // it held before, and the field is then pointed at the ids found for this customer
                // and type.
                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment = SpeedInvoiceDA.FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli_INHOTEL(objInvoiceData1.CustomerId,_invoicetype);

                // Two OR filters are built from the same ids. ed2 is qualified with
                // dbo.SpeedInvoice for the item query, and Idin is unqualified for the adjustment
                // and Vaseteh sums. For ids 5 and 9, ed2 becomes "(
                // dbo.SpeedInvoice.SpeedInvoiceId =5 ) OR ( dbo.SpeedInvoice.SpeedInvoiceId =9 )
                // OR ".
                for (int i = 0; i < SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Count; i++)
                {
                    ed2 += "( dbo.SpeedInvoice.SpeedInvoiceId =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";
                    Idin += "( SpeedInvoiceId  =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";
                }
                // Dropping the last four characters removes the trailing " OR ", leaving "...=9
                // )". The list must hold at least one id; with none, the string is empty and
                // Substring gets a negative length.
                ed2 = ed2.Substring(0, ed2.Length - 4);
                Idin = Idin.Substring(0, Idin.Length - 4);

                // Adjustments and Vaseteh amounts are summed over all the selected speed invoices
                // in one call each and attached to the merged invoice.
                objInvoiceData1.TheInvoiceAdjustment = SpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(Idin);
                objInvoiceData1.TheInvoiceVaseteh = SpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(Idin);

                // Set to true by either catch below. While it is true, the totals and the insert
                // are skipped.
                Boolean Hattavagheh = false;
                using (SqlConnection Connection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Command = new SqlCommand())
                    {
                        Command.Connection = Connection;
                        Command.CommandType = System.Data.CommandType.Text;

                        // Items from the chosen speed invoices are grouped, so identical lines
                        // merge and their Few values are summed. SubTotalPrice is SUM(Few) times
                        // Price converted to decimal(18,0), which rounds to a whole number: 2.5
                        // times 1999 = 4997.5 becomes 4998. DiscountValue, Maliat and Avarez are
                        // grouping columns, so two lines for the same product with different
                        // discounts stay separate rows.
                        Command.CommandText =
                        "SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId, "
                      + "  dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price, "
                      + "  CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) AS SubTotalPrice,  "
                      + "  dbo.SpeedInvoiceItem.PurchasePrice, "
                      + " dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description , "
                      + " CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)"
                      + " - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * "
                      + " ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)        / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,        ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue  ,"
                      + "  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) As Avarez  "
                      + "  FROM         dbo.SpeedInvoice INNER JOIN "
                      + " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN "
                      + " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " 
                      + "  dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                      + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                      + " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                      + " dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                      + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                      + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "

                      + " WHERE   " + ed2 + " GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId, "
                      + "  dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, "
                      + " dbo.SpeedInvoiceItem.PurchasePrice, "
                      + " dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, "
                      + "dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue  ,  dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez  ";


                        Command.Parameters.Clear();
                        InvoiceItemData objInvoiceItemData;
                        try
                        {
                            Connection.Open();
                            using (SqlDataReader theReader = Command.ExecuteReader())
                            {
                                // These ordinals are looked up outside the inner try, so a missing
                                // column is caught by the outer catch. Either way the flag is set.
                                int indexOf_PurchasePrice = theReader.GetOrdinal("PurchasePrice");
                                int indexOf_Maliat = theReader.GetOrdinal("Maliat");
                                int indexOf_Avarez = theReader.GetOrdinal("Avarez");
                                try
                                {
                                    while (theReader.Read())
                                    {
                                        objInvoiceItemData = new InvoiceItemData();
                                        objInvoiceItemData.AnbarId = Convert.ToInt32(theReader["AnbarId"]);
                                        objInvoiceItemData.ProductId = Convert.ToInt32(theReader["ProductId"]);
                                        objInvoiceItemData.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                        objInvoiceItemData.BaseUOMId = Convert.ToInt32(theReader["BaseUOMId"]);
                                        objInvoiceItemData.FewInUOM = Convert.ToDecimal(theReader["FewInUOM"]);
                                        objInvoiceItemData.UOMId = Convert.ToInt32(theReader["UOMId"]);
                                        objInvoiceItemData.Few = Convert.ToDecimal(theReader["Few"]);
                                        objInvoiceItemData.price = Convert.ToDecimal(theReader["Price"]);
                                        objInvoiceItemData.SubTotalPrice = Convert.ToDecimal(theReader["SubTotalPrice"]);
                                        objInvoiceItemData.DiscountPercent = Convert.ToDecimal(theReader["DiscountPercent"]);
                                        objInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        // Formatting with N0 and parsing back rounds DiscountValue
                                        // to a whole number under the current culture, with group
                                        // separators accepted. For example, 1234.6 becomes "1,235"
                                        // and then 1235.
                                        objInvoiceItemData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", objInvoiceItemData.DiscountValue));
                                        if (!theReader.IsDBNull(indexOf_Maliat))
                                        {
                                            objInvoiceItemData.Maliat = Convert.ToDecimal(theReader[indexOf_Maliat]);
                                        }
                                        if (!theReader.IsDBNull(indexOf_Avarez))
                                        {
                                            objInvoiceItemData.Avarez = Convert.ToDecimal(theReader[indexOf_Avarez]);
                                        }
                                        // Line total = SubTotalPrice minus DiscountValue plus
                                        // Maliat plus Avarez. For example, 4998 - 498 + 300 + 0 =
                                        // 4800. Maliat and Avarez stay 0 when NULL because of the
                                        // guards above.
                                        objInvoiceItemData.TotalPrice = (objInvoiceItemData.SubTotalPrice - objInvoiceItemData.DiscountValue) + objInvoiceItemData.Maliat + objInvoiceItemData.Avarez;
                                        if (!theReader.IsDBNull(indexOf_PurchasePrice))
                                        {
                                            objInvoiceItemData.PurchasePrice = Convert.ToDecimal(theReader[indexOf_PurchasePrice]);
                                        }
                                        objInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(theReader["AvePurchasePrice"]);
                                        objInvoiceItemData.Description = Convert.ToString(theReader["Description"]);
                                        // One product lookup runs per grouped row, so the cost
                                        // grows with the number of distinct lines, not with the
                                        // number of speed invoices.
                                        objInvoiceItemData.TheProduct = ProductDA.GetById(objInvoiceItemData.ProductId);

                                        objInvoiceData1.InvoiceItem.Add(objInvoiceItemData);

                                    }
                                }
                                catch (Exception ex)
                                {
                                    System.Windows.Forms.MessageBox.Show(ex.Message);
                                    // Any failure while reading leaves the item list partly
                                    // filled. The flag stops that partial list from being totalled
                                    // or saved.
                                    Hattavagheh = true;
                                }
                            }  
                        }
                        catch (Exception ex)
                        {
                            Hattavagheh = true;
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }

                        

                    }
                }

                if (Hattavagheh == false)
                {
                    for (int i = 0; i < objInvoiceData1.InvoiceItem.Count; i++)
                    {
                        objInvoiceData1.TotalProduct += objInvoiceData1.InvoiceItem[i].Few;
                        objInvoiceData1.SubTotalPrice += objInvoiceData1.InvoiceItem[i].SubTotalPrice;
                        objInvoiceData1.SumMaliatSatri += objInvoiceData1.InvoiceItem[i].Maliat;
                        objInvoiceData1.SumAvarezSatri += objInvoiceData1.InvoiceItem[i].Avarez;
                        objInvoiceData1.SumTakhfifSatri += objInvoiceData1.InvoiceItem[i].DiscountValue;
                    }
                    objInvoiceData1.SubTotalPrice -= objInvoiceData1.SumTakhfifSatri;
                    objInvoiceData1.TotalPrice = (objInvoiceData1.SubTotalPrice);


                    // Payment amounts come from the customer's speed invoices of this type.
                    // TotalPrice then adds TotalCharge minus TotalDiscount, for example 6500 + 300
                    // - 100 = 6700. The Maliat and Avarez sums stay in their own fields and are
                    // not added to TotalPrice.
                    SpeedInvoiceDATA objSpeedInvoiceDATA = SpeedInvoiceDA.FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli_INHOTEL(Room_Customer.CustomerId, _invoicetype);
                    objInvoiceData1.FNaghd = objSpeedInvoiceDATA.FNaghd;
                    objInvoiceData1.FNesieh = objSpeedInvoiceDATA.FNesieh;
                    objInvoiceData1.Bon = objSpeedInvoiceDATA.Bon;
                    // The Bon account id is read from the "SarfaslIdForBon" setting. The account
                    // itself is loaded only when that id is positive.
                    objInvoiceData1.SarfaslIdForBon = SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (objInvoiceData1.SarfaslIdForBon > 0)
                    {
                        objInvoiceData1.TheSarfaslForBon = SarfaslDA.GetById(objInvoiceData1.SarfaslIdForBon);
                    }
                    objInvoiceData1.TotalDiscount = objSpeedInvoiceDATA.TotalDiscount;
                    objInvoiceData1.TotalCharge = objSpeedInvoiceDATA.TotalCharge;
                    objInvoiceData1.GerdShodeh = objSpeedInvoiceDATA.GerdShodeh;
                    objInvoiceData1.TotalPrice += (objInvoiceData1.TotalCharge - objInvoiceData1.TotalDiscount);
                    // The number comes from MaxInvoiceNumber('Y'), and TimeUser comes from
                    // InvoiceDA.CurrentTimeLong, not from CommonDA.
                    objInvoiceData1.InvoiceNumber = InvoiceDA.MaxInvoiceNumber('Y');
                    objInvoiceData1.TimeUser = InvoiceDA.CurrentTimeLong();
                    objInvoiceData1.theCustomer = Room_Customer.TheCustomer;
                    objInvoiceData1.theUsers = UserDA.GetById(objInvoiceData1.UserId);
                    objInvoiceData1.BranchSerial = "";


                    // Runs on InvoiceDA's own access path, outside any transaction of this class.
                    // Its return value is not used.
                    InvoiceDA.Insert(objInvoiceData1, false, "", false);
                }
            }
        }

        /// <summary>
        /// Turns a customer's speed invoices of the given type into Invoice records. It creates one
        /// invoice per bank account found for card payments, then one more for the speed invoices
        /// without a bank account. Returns true when an item read failed or an InvoiceDA.Insert
        /// returned 0 or less. False means every attempted invoice was inserted, or there was
        /// nothing to insert.
        /// </summary>
        public bool TaeedSandogh(Room_CustomerDATA Room_Customer, Char _InvoiceType)
        {
            SarfaslDA SarfaslDA = new SarfaslDA();
            CommonDA CommonDA = new CommonDA();
            SpeedInvoiceDA SpeedInvoiceDA = new SpeedInvoiceDA();
            SpeedInvoiceAdjustmentDA SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA SpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            ProductDA ProductDA = new ProductDA();
            SoftwareSettingDA SoftwareSettingDA = new SoftwareSettingDA();
            InvoiceDA InvoiceDA = new InvoiceDA();
            UserDA UserDA =new UserDA();
            CustomerRFIDDA objCustomerRFIDDA = new CustomerRFIDDA();

            // Never reset once set. After a failure for one bank account, the insert step of every
            // later bank account and of the no-bank group is skipped, because each needs the flag
            // to be false.
            Boolean Hattavagheh = false;

            String ShamsiDate = CommonDA.MiladiToShamsi(DateTime.Now);
            DateTime NOW = CommonDA.ShamsiToMiladi(ShamsiDate);
            // One loop pass runs per bank account id returned for this customer and type. An empty
            // list skips straight to the no-bank group below.
            IList<int> MyBankAccountList_IdList = SpeedInvoiceDA.UserCustomer_BankAccountList_INHOTEL(Room_Customer.CustomerId, _InvoiceType);
            for (int BankAccountIdIndex = 0; BankAccountIdIndex < MyBankAccountList_IdList.Count; BankAccountIdIndex++)
            {
                InvoiceData objInvoiceData1 = new InvoiceData();
                // The guest count here comes from the with-cart sum; the no-bank group below uses
                // the without-cart sum instead.
                objInvoiceData1.FewGuest = SpeedInvoiceDA.SumFewGuestByUserIdCustomerIdWithCartNoPersoneli_INHOTEL(Room_Customer.CustomerId);
                objInvoiceData1.CaschId = Room_Customer.CashId;
                // The cash account is reloaded from CashId through SarfaslDA. Here only
                // Room_Customer.CashId needs to be set, whereas the method above takes TheCash
                // from the stay as it is.
                objInvoiceData1.theCasch = SarfaslDA.GetById(objInvoiceData1.CaschId);
                objInvoiceData1.CustomerId = Room_Customer.CustomerId;

                // RFID data is used only when IndexOf finds "RFID" in SplashForm._Kit at a
                // position above 0. The first active CustomerRFID row then supplies RFID and
                // TakhfifPersent. With no active row, RFID is "" and TakhfifPersent is left unset.
                if (WinUI.Forms.SplashForm._Kit.IndexOf("RFID") > 0)
                {
                    IList<CustomerRFIDDTO> Customer_RFIDList = objCustomerRFIDDA.FindDTO(" where (CustomerId=" + objInvoiceData1.CustomerId + ") AND (IsActive=1) ");
                    if (Customer_RFIDList.Count > 0)
                    {
                        objInvoiceData1.RFID = Customer_RFIDList[0].RFID;
                        objInvoiceData1.TakhfifPersent = Customer_RFIDList[0].TakhfifPersent;
                    }
                    else
                    {
                        objInvoiceData1.RFID = "";
                    }
                }
                else
                {
                    objInvoiceData1.RFID = "";
                }


                objInvoiceData1.InvoiceType = _InvoiceType;
                objInvoiceData1.ShiftId = 1;
                // Type 'D' gets its own description and end comment. Every other type gets the
                // generic text.
                if (_InvoiceType == 'D')
                {
                    objInvoiceData1.Description = "فروش فوري رستوران  CustomerOfHotel";
                    objInvoiceData1.EndComment = "فروش فوري رستوران ";
                }
                else
                {
                    objInvoiceData1.Description = "فروش فوري ";
                    objInvoiceData1.EndComment = "فروش فوري ";
                }
                objInvoiceData1.FCheck = 0;
                objInvoiceData1.FCheckKharji = 0;
                objInvoiceData1.StatusId = 1;
                objInvoiceData1.UserId = HomePage.CurrentUser_Data.UserId;
                objInvoiceData1.InvoiceDate = NOW;
                objInvoiceData1.TasviehDate = NOW;


                String ed2 = "";
                String Idin = "";

                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Clear();
                // The ids are limited to this customer, this bank account and this type, so each
                // pass merges only the speed invoices paid through that account.
                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment = SpeedInvoiceDA.FindSpeedInvoiceIdForCustIdForCart_NoPersoneli_INHOTEL(objInvoiceData1.CustomerId, Convert.ToInt32(MyBankAccountList_IdList[BankAccountIdIndex]),_InvoiceType);

                for (int i = 0; i < SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Count; i++)
                {
                    ed2 += "( dbo.SpeedInvoice.SpeedInvoiceId =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";
                    Idin += "( SpeedInvoiceId  =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";
                }
                ed2 = ed2.Substring(0, ed2.Length - 4);
                Idin = Idin.Substring(0, Idin.Length - 4);

                objInvoiceData1.TheInvoiceAdjustment = SpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(Idin);
                objInvoiceData1.TheInvoiceVaseteh = SpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(Idin);

               
                using (SqlConnection Connection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Command = new SqlCommand())
                    {
                        Command.Connection = Connection;
                        Command.CommandType = System.Data.CommandType.Text;

                        Command.CommandText =
                        "SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId, "
                      + "  dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price, "
                      + "  CONVERT(decimal(18, 0),(SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,  "
                      + "  dbo.SpeedInvoiceItem.PurchasePrice, "
                      + " dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, "
                      + " CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)"
                      + " - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * "
                      + " ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)     / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,      ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) AS Avarez  "
                      + "  FROM         dbo.SpeedInvoice INNER JOIN "
                      + " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN "
                      + " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " 
                      + "  dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                      + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                      + " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                      + " dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                      + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                      + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "

                      + " WHERE   " + ed2 + " GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId, "
                      + "  dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, "
                      + " dbo.SpeedInvoiceItem.PurchasePrice, "
                      + " dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, "
                      + "dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez ";


                        Command.Parameters.Clear();
                        InvoiceItemData objInvoiceItemData;
                        try
                        {
                            Connection.Open();
                            using (SqlDataReader theReader = Command.ExecuteReader())
                            {
                                try
                                {
                                    // Here the ordinals are looked up inside the inner try, so a
                                    // missing column is caught by the inner catch. It sets the
                                    // same flag as the outer one.
                                    int indexOf_PurchasePrice = theReader.GetOrdinal("PurchasePrice");
                                    int indexOf_Maliat = theReader.GetOrdinal("Maliat");
                                    int indexOf_Avarez = theReader.GetOrdinal("Avarez");

                                    while (theReader.Read())
                                    {
                                        objInvoiceItemData = new InvoiceItemData();
                                        objInvoiceItemData.AnbarId = Convert.ToInt32(theReader["AnbarId"]);
                                        objInvoiceItemData.ProductId = Convert.ToInt32(theReader["ProductId"]);
                                        objInvoiceItemData.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                        objInvoiceItemData.BaseUOMId = Convert.ToInt32(theReader["BaseUOMId"]);
                                        objInvoiceItemData.FewInUOM = Convert.ToDecimal(theReader["FewInUOM"]);
                                        objInvoiceItemData.UOMId = Convert.ToInt32(theReader["UOMId"]);
                                        objInvoiceItemData.Few = Convert.ToDecimal(theReader["Few"]);
                                        objInvoiceItemData.price = Convert.ToDecimal(theReader["Price"]);
                                        objInvoiceItemData.SubTotalPrice = Convert.ToDecimal(theReader["SubTotalPrice"]);
                                        objInvoiceItemData.DiscountPercent = Convert.ToDecimal(theReader["DiscountPercent"]);
                                        objInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        objInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        // The same N0 round trip as the method above rounds the
                                        // line discount to a whole number before the line total is
                                        // computed.
                                        objInvoiceItemData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", objInvoiceItemData.DiscountValue));
                                        if (!theReader.IsDBNull(indexOf_Maliat))
                                        {
                                            objInvoiceItemData.Maliat = Convert.ToDecimal(theReader[indexOf_Maliat]);
                                        }
                                        if (!theReader.IsDBNull(indexOf_Avarez))
                                        {
                                            objInvoiceItemData.Avarez = Convert.ToDecimal(theReader[indexOf_Avarez]);
                                        }
                                        objInvoiceItemData.TotalPrice = (objInvoiceItemData.SubTotalPrice - objInvoiceItemData.DiscountValue) + objInvoiceItemData.Maliat + objInvoiceItemData.Avarez;
                                        if (!theReader.IsDBNull(indexOf_PurchasePrice))
                                        {
                                            objInvoiceItemData.PurchasePrice = Convert.ToDecimal(theReader[indexOf_PurchasePrice]);
                                        }
                                        objInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(theReader["AvePurchasePrice"]);
                                        objInvoiceItemData.Description = Convert.ToString(theReader["Description"]);
                                        // TimeWork is set to 1 on every line created by this
                                        // method; the method above does not set it.
                                        objInvoiceItemData.TimeWork = 1;
                                        objInvoiceItemData.TheProduct = ProductDA.GetById(objInvoiceItemData.ProductId);
                                        objInvoiceData1.InvoiceItem.Add(objInvoiceItemData);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    System.Windows.Forms.MessageBox.Show(ex.Message);
                                    Hattavagheh = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Hattavagheh = true;
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                    }
                }
                // Skipped when any read in this pass, or in an earlier pass, set the flag.
                if (Hattavagheh == false)
                {
                    for (int i = 0; i < objInvoiceData1.InvoiceItem.Count; i++)
                    {
                        objInvoiceData1.TotalProduct += objInvoiceData1.InvoiceItem[i].Few;
                        objInvoiceData1.SubTotalPrice += objInvoiceData1.InvoiceItem[i].SubTotalPrice;
                        objInvoiceData1.SumMaliatSatri += objInvoiceData1.InvoiceItem[i].Maliat;
                        objInvoiceData1.SumAvarezSatri += objInvoiceData1.InvoiceItem[i].Avarez;
                        objInvoiceData1.SumTakhfifSatri += objInvoiceData1.InvoiceItem[i].DiscountValue;
                    }
                    // A negative summed line discount is treated as 0 before it is subtracted. For
                    // example, discounts of -50 and 20 sum to -30, which is clamped to 0, so
                    // SubTotalPrice is not raised.
                    if (objInvoiceData1.SumTakhfifSatri < 0)
                    {
                        objInvoiceData1.SumTakhfifSatri = 0;
                    }
                    objInvoiceData1.SubTotalPrice -= objInvoiceData1.SumTakhfifSatri;
                    objInvoiceData1.TotalPrice = (objInvoiceData1.SubTotalPrice);

                    BankAccountsDA objBankAccountsDA = new BankAccountsDA();

                    // These totals are limited to this bank account. FCart, BankAccountIdForCart
                    // and TheBankAccountForCart are taken from the same pass, so each invoice
                    // carries its own card amount and account.
                    SpeedInvoiceDATA objSpeedInvoiceDATA = SpeedInvoiceDA.FindNaghd_Nesieh_Bon_Cart_Discount_Charge_NoPersoneli_INHOTEL(Room_Customer.CustomerId, Convert.ToInt32(MyBankAccountList_IdList[BankAccountIdIndex]), _InvoiceType);
                    objInvoiceData1.FNaghd = objSpeedInvoiceDATA.FNaghd;
                    objInvoiceData1.FNesieh = objSpeedInvoiceDATA.FNesieh;
                    objInvoiceData1.Bon = objSpeedInvoiceDATA.Bon;
                    objInvoiceData1.SarfaslIdForBon = SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (objInvoiceData1.SarfaslIdForBon > 0)
                    {
                        objInvoiceData1.TheSarfaslForBon = SarfaslDA.GetById(objInvoiceData1.SarfaslIdForBon);
                    }
                    objInvoiceData1.FCart = objSpeedInvoiceDATA.Fcart;
                    objInvoiceData1.BankAccountIdForCart = Convert.ToInt32(MyBankAccountList_IdList[BankAccountIdIndex]);
                    objInvoiceData1.TheBankAccountForCart = objBankAccountsDA.GetById(objInvoiceData1.BankAccountIdForCart);
                    objInvoiceData1.TotalDiscount = objSpeedInvoiceDATA.TotalDiscount;
                    objInvoiceData1.TotalCharge = objSpeedInvoiceDATA.TotalCharge;
                    objInvoiceData1.GerdShodeh = objSpeedInvoiceDATA.GerdShodeh;
                    objInvoiceData1.TotalPrice += (objInvoiceData1.TotalCharge - objInvoiceData1.TotalDiscount);
                    // Type 'S' takes its number from MaxInvoiceNumber('F'); every other type,
                    // including 'D', uses 'R'. The no-bank group below follows the same rule.
                    if (objInvoiceData1.InvoiceType == 'S')
                    {
                        objInvoiceData1.InvoiceNumber = InvoiceDA.MaxInvoiceNumber('F');
                    }
                    else
                    {
                        objInvoiceData1.InvoiceNumber = InvoiceDA.MaxInvoiceNumber('R');
                    }
                    objInvoiceData1.TimeUser = InvoiceDA.CurrentTimeLong();
                    objInvoiceData1.theCustomer = Room_Customer.TheCustomer;
                    objInvoiceData1.theUsers = UserDA.GetById(objInvoiceData1.UserId);
                    objInvoiceData1.BranchSerial = "";


                    // A result of 0 or less sets the flag. The loop still continues, but the
                    // insert step of each later pass is skipped.
                    int _InvoiceId = InvoiceDA.Insert(objInvoiceData1, false, "", false);
                    if (_InvoiceId <= 0)
                    {
                        Hattavagheh = true;
                    }
                }
            }

            // The no-bank group is handled after all bank accounts. It is built whenever this
            // check is true, but its insert is skipped if the flag is already set.
            Boolean HasSpeedInvoice_WithoutBankAccount = SpeedInvoiceDA.UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli_INHOTEL(Room_Customer.CustomerId, _InvoiceType);
            if (HasSpeedInvoice_WithoutBankAccount)
            {
                InvoiceData objInvoiceData1 = new InvoiceData();
                // The guest count for this group uses the without-cart sum, which takes no invoice
                // type argument.
                objInvoiceData1.FewGuest = SpeedInvoiceDA.SumFewGuestByUserIdCustomerIdWithoutCartNoPersoneli(Room_Customer.CustomerId);
                objInvoiceData1.CaschId = Room_Customer.CashId;
                objInvoiceData1.theCasch = SarfaslDA.GetById(objInvoiceData1.CaschId);
                objInvoiceData1.CustomerId = Room_Customer.CustomerId;
                objInvoiceData1.InvoiceType = _InvoiceType;
                objInvoiceData1.ShiftId = 1;
                if (_InvoiceType == 'D')
                {
                    objInvoiceData1.Description = "فروش فوري رستوران  CustomerOfHotel";
                    objInvoiceData1.EndComment = "فروش فوري رستوران ";
                }
                else
                {
                    objInvoiceData1.Description = "فروش فوري ";
                    objInvoiceData1.EndComment = "فروش فوري ";
                }
                objInvoiceData1.FCheck = 0;
                objInvoiceData1.FCheckKharji = 0;
                objInvoiceData1.StatusId = 1;
                objInvoiceData1.UserId = HomePage.CurrentUser_Data.UserId;
                objInvoiceData1.InvoiceDate = NOW;
                objInvoiceData1.TasviehDate = NOW;


                String ed2 = "";
                String Idin = "";

                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Clear();
                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment = SpeedInvoiceDA.FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli_INHOTEL(objInvoiceData1.CustomerId, _InvoiceType);

                for (int i = 0; i < SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Count; i++)
                {
                    ed2 += "( dbo.SpeedInvoice.SpeedInvoiceId =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";
                    Idin += "( SpeedInvoiceId  =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";
                }
                ed2 = ed2.Substring(0, ed2.Length - 4);
                Idin = Idin.Substring(0, Idin.Length - 4);

                objInvoiceData1.TheInvoiceAdjustment = SpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(Idin);
                objInvoiceData1.TheInvoiceVaseteh = SpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(Idin);



                using (SqlConnection Connection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Command = new SqlCommand())
                    {
                        Command.Connection = Connection;
                        Command.CommandType = System.Data.CommandType.Text;

                        Command.CommandText =
                        "SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId, "
                      + "  dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price, "
                      + "  CONVERT(decimal(18, 0),(SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,  "
                      + "  dbo.SpeedInvoiceItem.PurchasePrice, "
                      + " dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, "
                      + " CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)"
                      + " - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * "
                      + " ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)     / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,      ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) AS Avarez  "
                      + "  FROM         dbo.SpeedInvoice INNER JOIN "
                      + " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN "
                      + " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                      + "  dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                      + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                      + " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                      + " dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                      + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                      + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "

                      + " WHERE   " + ed2 + " GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId, "
                      + "  dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, "
                      + " dbo.SpeedInvoiceItem.PurchasePrice, "
                      + " dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, "
                      + "dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez ";


                        Command.Parameters.Clear();
                        InvoiceItemData objInvoiceItemData;
                        try
                        {
                            Connection.Open();
                            using (SqlDataReader theReader = Command.ExecuteReader())
                            {
                                try
                                {
                                    int indexOf_PurchasePrice = theReader.GetOrdinal("PurchasePrice");
                                    int indexOf_Maliat = theReader.GetOrdinal("Maliat");
                                    int indexOf_Avarez = theReader.GetOrdinal("Avarez");

                                    while (theReader.Read())
                                    {
                                        objInvoiceItemData = new InvoiceItemData();
                                        objInvoiceItemData.AnbarId = Convert.ToInt32(theReader["AnbarId"]);
                                        objInvoiceItemData.ProductId = Convert.ToInt32(theReader["ProductId"]);
                                        objInvoiceItemData.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                        objInvoiceItemData.BaseUOMId = Convert.ToInt32(theReader["BaseUOMId"]);
                                        objInvoiceItemData.FewInUOM = Convert.ToDecimal(theReader["FewInUOM"]);
                                        objInvoiceItemData.UOMId = Convert.ToInt32(theReader["UOMId"]);
                                        objInvoiceItemData.Few = Convert.ToDecimal(theReader["Few"]);
                                        objInvoiceItemData.price = Convert.ToDecimal(theReader["Price"]);
                                        objInvoiceItemData.SubTotalPrice = Convert.ToDecimal(theReader["SubTotalPrice"]);
                                        objInvoiceItemData.DiscountPercent = Convert.ToDecimal(theReader["DiscountPercent"]);
                                        objInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        objInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        objInvoiceItemData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", objInvoiceItemData.DiscountValue));
                                        if (!theReader.IsDBNull(indexOf_Maliat))
                                        {
                                            objInvoiceItemData.Maliat = Convert.ToDecimal(theReader[indexOf_Maliat]);
                                        }
                                        if (!theReader.IsDBNull(indexOf_Avarez))
                                        {
                                            objInvoiceItemData.Avarez = Convert.ToDecimal(theReader[indexOf_Avarez]);
                                        }
                                        objInvoiceItemData.TotalPrice = (objInvoiceItemData.SubTotalPrice - objInvoiceItemData.DiscountValue) + objInvoiceItemData.Maliat + objInvoiceItemData.Avarez;
                                        if (!theReader.IsDBNull(indexOf_PurchasePrice))
                                        {
                                            objInvoiceItemData.PurchasePrice = Convert.ToDecimal(theReader[indexOf_PurchasePrice]);
                                        }
                                        objInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(theReader["AvePurchasePrice"]);
                                        objInvoiceItemData.Description = Convert.ToString(theReader["Description"]);
                                        objInvoiceItemData.TimeWork = 1;
                                        objInvoiceItemData.TheProduct = ProductDA.GetById(objInvoiceItemData.ProductId);
                                        objInvoiceData1.InvoiceItem.Add(objInvoiceItemData);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    System.Windows.Forms.MessageBox.Show(ex.Message);
                                    Hattavagheh = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Hattavagheh = true;
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }



                    }
                }

                if (Hattavagheh == false)
                {
                    for (int i = 0; i < objInvoiceData1.InvoiceItem.Count; i++)
                    {
                        objInvoiceData1.TotalProduct += objInvoiceData1.InvoiceItem[i].Few;
                        objInvoiceData1.TotalPrice += objInvoiceData1.InvoiceItem[i].TotalPrice;
                        objInvoiceData1.SubTotalPrice += objInvoiceData1.InvoiceItem[i].SubTotalPrice;
                        objInvoiceData1.SumMaliatSatri += objInvoiceData1.InvoiceItem[i].Maliat;
                        objInvoiceData1.SumAvarezSatri += objInvoiceData1.InvoiceItem[i].Avarez;
                        objInvoiceData1.SumTakhfifSatri += objInvoiceData1.InvoiceItem[i].DiscountValue;
                    }
                    // Same clamp as in the bank-account passes: a negative summed line discount
                    // counts as 0.
                    if (objInvoiceData1.SumTakhfifSatri < 0)
                    {
                        objInvoiceData1.SumTakhfifSatri = 0;
                    }
                    objInvoiceData1.SubTotalPrice -= objInvoiceData1.SumTakhfifSatri;
                    objInvoiceData1.TotalPrice = (objInvoiceData1.SubTotalPrice);


                    // These totals exclude card payments, matching the speed invoices selected for
                    // this group. No bank fields are set on this invoice.
                    SpeedInvoiceDATA objSpeedInvoiceDATA = SpeedInvoiceDA.FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli_INHOTEL(Room_Customer.CustomerId, _InvoiceType);
                    objInvoiceData1.FNaghd = objSpeedInvoiceDATA.FNaghd;
                    objInvoiceData1.FNesieh = objSpeedInvoiceDATA.FNesieh;
                    objInvoiceData1.Bon = objSpeedInvoiceDATA.Bon;
                    objInvoiceData1.SarfaslIdForBon = SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (objInvoiceData1.SarfaslIdForBon > 0)
                    {
                        objInvoiceData1.TheSarfaslForBon = SarfaslDA.GetById(objInvoiceData1.SarfaslIdForBon);
                    }
                    objInvoiceData1.TotalDiscount = objSpeedInvoiceDATA.TotalDiscount;
                    objInvoiceData1.TotalCharge = objSpeedInvoiceDATA.TotalCharge;
                    objInvoiceData1.GerdShodeh = objSpeedInvoiceDATA.GerdShodeh;

                    objInvoiceData1.TotalPrice += (objInvoiceData1.TotalCharge - objInvoiceData1.TotalDiscount);
                    if (objInvoiceData1.InvoiceType == 'S')
                    {
                        objInvoiceData1.InvoiceNumber = InvoiceDA.MaxInvoiceNumber('F');
                    }
                    else
                    {
                        objInvoiceData1.InvoiceNumber = InvoiceDA.MaxInvoiceNumber('R');
                    }
                    objInvoiceData1.TimeUser = InvoiceDA.CurrentTimeLong();
                    objInvoiceData1.theCustomer = Room_Customer.TheCustomer;
                    objInvoiceData1.theUsers = UserDA.GetById(objInvoiceData1.UserId);
                    objInvoiceData1.BranchSerial = "";

                    int _InvoiceId = InvoiceDA.Insert(objInvoiceData1, false, "", false);
                    if (_InvoiceId <= 0)
                    {
                        Hattavagheh = true;
                    }
                }
            }

            // True means at least one read or insert failed. False can also mean the customer had
            // no speed invoices of this type at all.
            return Hattavagheh;
        }

        /// <summary>
        /// Marks a stay settled by setting TasviyehShodeh to 1 and storing the given date. It uses
        /// its own connection and no transaction, so it never joins a caller's transaction. After
        /// this, Delete leaves the room untouched, and Update keeps the flag because its SET list
        /// omits these columns. An unknown id updates no row and raises no error; a failure only
        /// shows a message.
        /// </summary>
        public void SetRoom_CustomerForTasviyeh(int Room_CustomerId, DateTime TasviyehDate)
        {
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    Command.CommandText = "Update Room_Customer Set TasviyehShodeh=1,TasviyehDate=@TasviyehDate "
                                    + " Where Room_CustomerId=@Room_CustomerId ";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@TasviyehDate", TasviyehDate);
                    Command.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);

                    try
                    {
                        Connection.Open();
                        Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
        }

        /// <summary>
        /// Copies every Room_Customer row into Room_CustomerTemp, keeping each original
        /// Room_CustomerId. All rows are read into memory first and then inserted one at a time,
        /// each with its own connection and no transaction. A failed row shows a message and the
        /// copy moves on, while rows already copied stay. A second run tries to insert the same ids
        /// again.
        /// </summary>
        public void InsertToRoom_CustomerTemp()
        {
            IList<Room_CustomerDATA> theDT = new List<Room_CustomerDATA>();
            using (SqlConnection oConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Room_CustomerId is cast to int and aliased RoomCustomerId, and the inserts
                    // run in ascending order of that alias. TasviyehShodeh and TasviyehDate are
                    // not selected, and myTimeStamp is selected but never read, so none of them
                    // reach the copy.
                    theCommand.CommandText = "SELECT     CAST(Room_CustomerId AS int) AS RoomCustomerId, RowIndex, PazireshDate, PazireshNumber, CustomerId, FatherName, Sex, SodoorLocation,   MosaferType, BirthDay, ReasonToTravel, Mabda, Maghsad, CountryId, RoomNumber, FewHamrah, FewEghamat, RoomPriceInOneDay, CheckInDate,   "
                                +" CheckOutDate, GozarNameh, Shenasnameh, Govahinameh, CarteMelli, Sayer, SayerText, KhodroType, KhodroColor, KhodroPelak,   "
                                +" GozarnamehNumber, GozarnamehType, GozarnamehExpireDate, VisaNumber, VisaType, VisaExpireDate, FNaghd, FCart, FNesieh, Discount, CashId,    AccountId, PishPardakhtSanadId, Description, UserId, myTimeStamp, RoomPazireshTypeId  "
                                +" FROM         Room_Customer  "
                                +" ORDER BY RoomCustomerId ";


                    theCommand.Parameters.Clear();
                    try
                    {
                        oConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // The key is read through the alias, not through the table's own
                            // column name.
                            int indexOf_Room_CustomerId = dr.GetOrdinal("RoomCustomerId");
                            int indexOf_RowIndex = dr.GetOrdinal("RowIndex");
                            int indexOf_PazireshDate = dr.GetOrdinal("PazireshDate");
                            int indexOf_PazireshNumber = dr.GetOrdinal("PazireshNumber");
                            int indexOf_CustomerId = dr.GetOrdinal("CustomerId");
                            int indexOf_FatherName = dr.GetOrdinal("FatherName");
                            int indexOf_Sex = dr.GetOrdinal("Sex");
                            int indexOf_SodoorLocation = dr.GetOrdinal("SodoorLocation");
                            int indexOf_MosaferType = dr.GetOrdinal("MosaferType");
                            int indexOf_BirthDay = dr.GetOrdinal("BirthDay");
                            int indexOf_ReasonToTravel = dr.GetOrdinal("ReasonToTravel");
                            int indexOf_Mabda = dr.GetOrdinal("Mabda");
                            int indexOf_Maghsad = dr.GetOrdinal("Maghsad");
                            int indexOf_CountryId = dr.GetOrdinal("CountryId");
                            int indexOf_RoomNumber = dr.GetOrdinal("RoomNumber");
                            int indexOf_FewHamrah = dr.GetOrdinal("FewHamrah");
                            int indexOf_FewEghamat = dr.GetOrdinal("FewEghamat");
                            int indexOf_RoomPriceInOneDay = dr.GetOrdinal("RoomPriceInOneDay");
                            int indexOf_CheckInDate = dr.GetOrdinal("CheckInDate");
                            int indexOf_CheckOutDate = dr.GetOrdinal("CheckOutDate");
                            int indexOf_GozarNameh = dr.GetOrdinal("GozarNameh");
                            int indexOf_Shenasnameh = dr.GetOrdinal("Shenasnameh");
                            int indexOf_Govahinameh = dr.GetOrdinal("Govahinameh");
                            int indexOf_CarteMelli = dr.GetOrdinal("CarteMelli");
                            int indexOf_Sayer = dr.GetOrdinal("Sayer");
                            int indexOf_SayerText = dr.GetOrdinal("SayerText");
                            int indexOf_KhodroType = dr.GetOrdinal("KhodroType");
                            int indexOf_KhodroColor = dr.GetOrdinal("KhodroColor");
                            int indexOf_KhodroPelak = dr.GetOrdinal("KhodroPelak");
                            int indexOf_GozarnamehNumber = dr.GetOrdinal("GozarnamehNumber");
                            int indexOf_GozarnamehType = dr.GetOrdinal("GozarnamehType");
                            int indexOf_GozarnamehExpireDate = dr.GetOrdinal("GozarnamehExpireDate");
                            int indexOf_VisaNumber = dr.GetOrdinal("VisaNumber");
                            int indexOf_VisaType = dr.GetOrdinal("VisaType");
                            int indexOf_VisaExpireDate = dr.GetOrdinal("VisaExpireDate");
                            int indexOf_FNaghd = dr.GetOrdinal("FNaghd");
                            int indexOf_FCart = dr.GetOrdinal("FCart");
                            int indexOf_FNesieh = dr.GetOrdinal("FNesieh");
                            int indexOf_Discount = dr.GetOrdinal("Discount");
                            int indexOf_CashId = dr.GetOrdinal("CashId");
                            int indexOf_AccountId = dr.GetOrdinal("AccountId");
                            int indexOf_PishPardakhtSanadId = dr.GetOrdinal("PishPardakhtSanadId");
                            int indexOf_Description = dr.GetOrdinal("Description");
                            int indexOf_UserId = dr.GetOrdinal("UserId");
                            int indexOf_RoomPazireshTypeId = dr.GetOrdinal("RoomPazireshTypeId");

                            while (dr.Read())
                            {
                                Room_CustomerDATA theRoom_CustomerDATA = new Room_CustomerDATA();

                                // Same IsDBNull guard as in GetById. A NULL column leaves the
                                // property at the default of a new Room_CustomerDATA, and that
                                // value is what the copy receives.
                                if (!dr.IsDBNull(indexOf_Room_CustomerId))
                                {
                                    theRoom_CustomerDATA.Room_CustomerId = Convert.ToInt32(dr[indexOf_Room_CustomerId]);
                                }
                                if (!dr.IsDBNull(indexOf_RowIndex))
                                {
                                    theRoom_CustomerDATA.RowIndex = Convert.ToInt32(dr[indexOf_RowIndex]);
                                }
                                if (!dr.IsDBNull(indexOf_PazireshDate))
                                {
                                    theRoom_CustomerDATA.PazireshDate = Convert.ToDateTime(dr[indexOf_PazireshDate]);
                                }
                                if (!dr.IsDBNull(indexOf_PazireshNumber))
                                {
                                    theRoom_CustomerDATA.PazireshNumber = Convert.ToString(dr[indexOf_PazireshNumber]);
                                }
                                if (!dr.IsDBNull(indexOf_CustomerId))
                                {
                                    theRoom_CustomerDATA.CustomerId = Convert.ToInt32(dr[indexOf_CustomerId]);
                                }
                                if (!dr.IsDBNull(indexOf_FatherName))
                                {
                                    theRoom_CustomerDATA.FatherName = Convert.ToString(dr[indexOf_FatherName]);
                                }
                                if (!dr.IsDBNull(indexOf_Sex))
                                {
                                    theRoom_CustomerDATA.Sex = Convert.ToInt32(dr[indexOf_Sex]);
                                }
                                if (!dr.IsDBNull(indexOf_SodoorLocation))
                                {
                                    theRoom_CustomerDATA.SodoorLocation = Convert.ToString(dr[indexOf_SodoorLocation]);
                                }
                                if (!dr.IsDBNull(indexOf_MosaferType))
                                {
                                    theRoom_CustomerDATA.MosaferType  = Convert.ToInt32(dr[indexOf_MosaferType]);
                                }
                                if (!dr.IsDBNull(indexOf_BirthDay))
                                {
                                    theRoom_CustomerDATA.BirthDay = Convert.ToDateTime(dr[indexOf_BirthDay]);
                                }
                                if (!dr.IsDBNull(indexOf_ReasonToTravel))
                                {
                                    theRoom_CustomerDATA.ReasonToTravel = Convert.ToString(dr[indexOf_ReasonToTravel]);
                                }
                                if (!dr.IsDBNull(indexOf_Mabda))
                                {
                                    theRoom_CustomerDATA.Mabda = Convert.ToString(dr[indexOf_Mabda]);
                                }
                                if (!dr.IsDBNull(indexOf_Maghsad))
                                {
                                    theRoom_CustomerDATA.Maghsad = Convert.ToString(dr[indexOf_Maghsad]);
                                }
                                if (!dr.IsDBNull(indexOf_CountryId))
                                {
                                    theRoom_CustomerDATA.CountryId = Convert.ToInt32(dr[indexOf_CountryId]);
                                }
                                if (!dr.IsDBNull(indexOf_RoomNumber))
                                {
                                    theRoom_CustomerDATA.RoomNumber = Convert.ToString(dr[indexOf_RoomNumber]);
                                }
                                if (!dr.IsDBNull(indexOf_FewHamrah))
                                {
                                    theRoom_CustomerDATA.FewHamrah = Convert.ToInt32(dr[indexOf_FewHamrah]);
                                }
                                if (!dr.IsDBNull(indexOf_FewEghamat))
                                {
                                    theRoom_CustomerDATA.FewEghamat = Convert.ToInt32(dr[indexOf_FewEghamat]);
                                }
                                if (!dr.IsDBNull(indexOf_RoomPriceInOneDay))
                                {
                                    theRoom_CustomerDATA.RoomPriceInOneDay = Convert.ToDecimal(dr[indexOf_RoomPriceInOneDay]);
                                }
                                if (!dr.IsDBNull(indexOf_CheckInDate))
                                {
                                    theRoom_CustomerDATA.CheckInDate = Convert.ToDateTime(dr[indexOf_CheckInDate]);
                                }
                                if (!dr.IsDBNull(indexOf_CheckOutDate))
                                {
                                    theRoom_CustomerDATA.CheckOutDate = Convert.ToDateTime(dr[indexOf_CheckOutDate]);
                                }
                                if (!dr.IsDBNull(indexOf_GozarNameh))
                                {
                                    theRoom_CustomerDATA.GozarNameh = Convert.ToBoolean(dr[indexOf_GozarNameh]);
                                }
                                if (!dr.IsDBNull(indexOf_Shenasnameh))
                                {
                                    theRoom_CustomerDATA.Shenasnameh = Convert.ToBoolean(dr[indexOf_Shenasnameh]);
                                }
                                if (!dr.IsDBNull(indexOf_Govahinameh))
                                {
                                    theRoom_CustomerDATA.Govahinameh = Convert.ToBoolean(dr[indexOf_Govahinameh]);
                                }
                                if (!dr.IsDBNull(indexOf_CarteMelli))
                                {
                                    theRoom_CustomerDATA.CarteMelli = Convert.ToBoolean(dr[indexOf_CarteMelli]);
                                }
                                if (!dr.IsDBNull(indexOf_Sayer))
                                {
                                    theRoom_CustomerDATA.Sayer = Convert.ToBoolean(dr[indexOf_Sayer]);
                                }
                                if (!dr.IsDBNull(indexOf_SayerText))
                                {
                                    theRoom_CustomerDATA.SayerText = Convert.ToString(dr[indexOf_SayerText]);
                                }
                                if (!dr.IsDBNull(indexOf_KhodroType))
                                {
                                    theRoom_CustomerDATA.KhodroType = Convert.ToString(dr[indexOf_KhodroType]);
                                }
                                if (!dr.IsDBNull(indexOf_KhodroColor))
                                {
                                    theRoom_CustomerDATA.KhodroColor = Convert.ToString(dr[indexOf_KhodroColor]);
                                }
                                if (!dr.IsDBNull(indexOf_KhodroPelak))
                                {
                                    theRoom_CustomerDATA.KhodroPelak = Convert.ToString(dr[indexOf_KhodroPelak]);
                                }
                                if (!dr.IsDBNull(indexOf_GozarnamehNumber))
                                {
                                    theRoom_CustomerDATA.GozarnamehNumber = Convert.ToString(dr[indexOf_GozarnamehNumber]);
                                }
                                if (!dr.IsDBNull(indexOf_GozarnamehType))
                                {
                                    theRoom_CustomerDATA.GozarnamehType = Convert.ToString(dr[indexOf_GozarnamehType]);
                                }
                                if (!dr.IsDBNull(indexOf_GozarnamehExpireDate))
                                {
                                    theRoom_CustomerDATA.GozarnamehExpireDate = Convert.ToDateTime(dr[indexOf_GozarnamehExpireDate]);
                                }
                                if (!dr.IsDBNull(indexOf_VisaNumber))
                                {
                                    theRoom_CustomerDATA.VisaNumber = Convert.ToString(dr[indexOf_VisaNumber]);
                                }
                                if (!dr.IsDBNull(indexOf_VisaType))
                                {
                                    theRoom_CustomerDATA.VisaType = Convert.ToString(dr[indexOf_VisaType]);
                                }
                                if (!dr.IsDBNull(indexOf_VisaExpireDate))
                                {
                                    theRoom_CustomerDATA.VisaExpireDate = Convert.ToDateTime(dr[indexOf_VisaExpireDate]);
                                }
                                if (!dr.IsDBNull(indexOf_FNaghd))
                                {
                                    theRoom_CustomerDATA.FNaghd = Convert.ToDecimal(dr[indexOf_FNaghd]);
                                }
                                if (!dr.IsDBNull(indexOf_FCart))
                                {
                                    theRoom_CustomerDATA.FCart = Convert.ToDecimal(dr[indexOf_FCart]);
                                }
                                if (!dr.IsDBNull(indexOf_FNesieh))
                                {
                                    theRoom_CustomerDATA.FNesieh = Convert.ToDecimal(dr[indexOf_FNesieh]);
                                }
                                if (!dr.IsDBNull(indexOf_Discount))
                                {
                                    theRoom_CustomerDATA.Discount = Convert.ToDecimal(dr[indexOf_Discount]);
                                }
                                if (!dr.IsDBNull(indexOf_CashId))
                                {
                                    theRoom_CustomerDATA.CashId = Convert.ToInt32(dr[indexOf_CashId]);
                                }
                                if (!dr.IsDBNull(indexOf_AccountId))
                                {
                                    theRoom_CustomerDATA.AccountId = Convert.ToInt32(dr[indexOf_AccountId]);
                                }
                                if (!dr.IsDBNull(indexOf_PishPardakhtSanadId))
                                {
                                    theRoom_CustomerDATA.PishPardakhtSanadId = Convert.ToInt32(dr[indexOf_PishPardakhtSanadId]);
                                }
                                if (!dr.IsDBNull(indexOf_Description))
                                {
                                    theRoom_CustomerDATA.Description = Convert.ToString(dr[indexOf_Description]);
                                }
                                if (!dr.IsDBNull(indexOf_UserId))
                                {
                                    theRoom_CustomerDATA.UserId = Convert.ToInt32(dr[indexOf_UserId]);
                                }
                                if (!dr.IsDBNull(indexOf_RoomPazireshTypeId))
                                {
                                    theRoom_CustomerDATA.RoomPazireshTypeId = Convert.ToInt32(dr[indexOf_RoomPazireshTypeId]);
                                }

                                theDT.Add(theRoom_CustomerDATA);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            // The inserts start only after the reader and its connection are closed, so each row
            // gets a fresh connection from the same connection string.
            for (int i = 0; i < theDT.Count; i++)
            {
                Room_CustomerDATA theRoom_CustomerDATA = theDT[i];
                using (SqlConnection oConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theInsertCommand = new SqlCommand())
                    {
                        theInsertCommand.Connection = oConnection;
                        theInsertCommand.CommandType = System.Data.CommandType.Text;

                        // SET IDENTITY_INSERT ON lets the explicit Room_CustomerId values go into
                        // the Temp table's identity column, and OFF in the same batch turns it
                        // back off. The setting is per session, and only one table per session can
                        // have it on. Room_CustomerTemp must have an identity column for ON to
                        // succeed.
                        theInsertCommand.CommandText = "SET IDENTITY_INSERT Room_CustomerTemp ON Insert Into Room_CustomerTemp (Room_CustomerId,RowIndex,PazireshDate, PazireshNumber, CustomerId, FatherName, Sex , SodoorLocation, MosaferType, BirthDay, ReasonToTravel, Mabda, Maghsad, CountryId, RoomNumber,  FewHamrah,FewEghamat , RoomPriceInOneDay, CheckInDate, CheckOutDate, GozarNameh,   Shenasnameh, Govahinameh, CarteMelli, Sayer, SayerText, KhodroType, KhodroColor,  KhodroPelak, GozarnamehNumber, GozarnamehType, GozarnamehExpireDate,VisaNumber, VisaType, VisaExpireDate, FNaghd, FCart, FNesieh,Discount, CashId , AccountId, PishPardakhtSanadId, Description,UserId,RoomPazireshTypeId) values (@Room_CustomerId,@RowIndex,@PazireshDate, @PazireshNumber, @CustomerId, @FatherName, @Sex , @SodoorLocation, @MosaferType, @BirthDay, @ReasonToTravel, @Mabda, @Maghsad, @CountryId, @RoomNumber,  @FewHamrah,@FewEghamat , @RoomPriceInOneDay, @CheckInDate, @CheckOutDate, @GozarNameh,   @Shenasnameh, @Govahinameh, @CarteMelli, @Sayer, @SayerText, @KhodroType, @KhodroColor,  @KhodroPelak, @GozarnamehNumber, @GozarnamehType, @GozarnamehExpireDate,@VisaNumber, @VisaType, @VisaExpireDate, @FNaghd, @FCart, @FNesieh,@Discount, @CashId , @AccountId, @PishPardakhtSanadId, @Description,@UserId,@RoomPazireshTypeId) SET IDENTITY_INSERT Room_CustomerTemp OFF ";
                        theInsertCommand.Parameters.Clear();
                        theInsertCommand.Parameters.AddWithValue("@Room_CustomerId", theRoom_CustomerDATA.Room_CustomerId);
                        // RowIndex is copied from the source row, whereas Insert and Update always
                        // write 0.
                        theInsertCommand.Parameters.AddWithValue("@RowIndex", theRoom_CustomerDATA.RowIndex);
                        theInsertCommand.Parameters.AddWithValue("@PazireshDate", theRoom_CustomerDATA.PazireshDate);
                        theInsertCommand.Parameters.AddWithValue("@PazireshNumber", theRoom_CustomerDATA.PazireshNumber);
                        theInsertCommand.Parameters.AddWithValue("@CustomerId", theRoom_CustomerDATA.CustomerId);
                        theInsertCommand.Parameters.AddWithValue("@FatherName", theRoom_CustomerDATA.FatherName);
                        theInsertCommand.Parameters.AddWithValue("@Sex", theRoom_CustomerDATA.Sex);
                        theInsertCommand.Parameters.AddWithValue("@SodoorLocation", theRoom_CustomerDATA.SodoorLocation);
                        theInsertCommand.Parameters.AddWithValue("@MosaferType", theRoom_CustomerDATA.MosaferType);
                        theInsertCommand.Parameters.AddWithValue("@BirthDay", theRoom_CustomerDATA.BirthDay);
                        theInsertCommand.Parameters.AddWithValue("@ReasonToTravel", theRoom_CustomerDATA.ReasonToTravel);
                        theInsertCommand.Parameters.AddWithValue("@Mabda", theRoom_CustomerDATA.Mabda);
                        theInsertCommand.Parameters.AddWithValue("@Maghsad", theRoom_CustomerDATA.Maghsad);
                        theInsertCommand.Parameters.AddWithValue("@CountryId", theRoom_CustomerDATA.CountryId);
                        theInsertCommand.Parameters.AddWithValue("@RoomNumber", theRoom_CustomerDATA.RoomNumber);
                        theInsertCommand.Parameters.AddWithValue("@FewHamrah", theRoom_CustomerDATA.FewHamrah);
                        theInsertCommand.Parameters.AddWithValue("@FewEghamat", theRoom_CustomerDATA.FewEghamat);
                        theInsertCommand.Parameters.AddWithValue("@RoomPriceInOneDay", theRoom_CustomerDATA.RoomPriceInOneDay);
                        theInsertCommand.Parameters.AddWithValue("@CheckInDate", theRoom_CustomerDATA.CheckInDate);
                        theInsertCommand.Parameters.AddWithValue("@CheckOutDate", theRoom_CustomerDATA.CheckOutDate);
                        theInsertCommand.Parameters.AddWithValue("@GozarNameh", theRoom_CustomerDATA.GozarNameh);
                        theInsertCommand.Parameters.AddWithValue("@Shenasnameh", theRoom_CustomerDATA.Shenasnameh);
                        theInsertCommand.Parameters.AddWithValue("@Govahinameh", theRoom_CustomerDATA.Govahinameh);
                        theInsertCommand.Parameters.AddWithValue("@CarteMelli", theRoom_CustomerDATA.CarteMelli);
                        theInsertCommand.Parameters.AddWithValue("@Sayer", theRoom_CustomerDATA.Sayer);
                        theInsertCommand.Parameters.AddWithValue("@SayerText", theRoom_CustomerDATA.SayerText);
                        theInsertCommand.Parameters.AddWithValue("@KhodroType", theRoom_CustomerDATA.KhodroType);
                        theInsertCommand.Parameters.AddWithValue("@KhodroColor", theRoom_CustomerDATA.KhodroColor);
                        theInsertCommand.Parameters.AddWithValue("@KhodroPelak", theRoom_CustomerDATA.KhodroPelak);
                        theInsertCommand.Parameters.AddWithValue("@GozarnamehNumber", theRoom_CustomerDATA.GozarnamehNumber);
                        theInsertCommand.Parameters.AddWithValue("@GozarnamehType", theRoom_CustomerDATA.GozarnamehType);
                        theInsertCommand.Parameters.AddWithValue("@GozarnamehExpireDate", theRoom_CustomerDATA.GozarnamehExpireDate);
                        theInsertCommand.Parameters.AddWithValue("@VisaNumber", theRoom_CustomerDATA.VisaNumber);
                        theInsertCommand.Parameters.AddWithValue("@VisaType", theRoom_CustomerDATA.VisaType);
                        theInsertCommand.Parameters.AddWithValue("@VisaExpireDate", theRoom_CustomerDATA.VisaExpireDate);
                        theInsertCommand.Parameters.AddWithValue("@FNaghd", theRoom_CustomerDATA.FNaghd);
                        theInsertCommand.Parameters.AddWithValue("@FCart", theRoom_CustomerDATA.FCart);
                        theInsertCommand.Parameters.AddWithValue("@FNesieh", theRoom_CustomerDATA.FNesieh);
                        theInsertCommand.Parameters.AddWithValue("@Discount", theRoom_CustomerDATA.Discount);
                        theInsertCommand.Parameters.AddWithValue("@CashId", theRoom_CustomerDATA.CashId);
                        theInsertCommand.Parameters.AddWithValue("@AccountId", theRoom_CustomerDATA.AccountId);
                        theInsertCommand.Parameters.AddWithValue("@PishPardakhtSanadId", theRoom_CustomerDATA.PishPardakhtSanadId);
                        theInsertCommand.Parameters.AddWithValue("@Description", theRoom_CustomerDATA.Description);
                        theInsertCommand.Parameters.AddWithValue("@UserId", theRoom_CustomerDATA.UserId);
                        theInsertCommand.Parameters.AddWithValue("@RoomPazireshTypeId", theRoom_CustomerDATA.RoomPazireshTypeId);

                        try
                        {
                            oConnection.Open();
                            theInsertCommand.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // The catch is per row, so one failing insert shows its message and
                            // the loop continues with the next stay.
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }
    }
}
