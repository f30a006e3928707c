/*
 * Reads and writes archived invoices in OldSpeedInvoice and its item, adjustment and Vaseteh child
 * tables through ADO.NET, and computes totals over them for reports and charts. GetById loads one
 * header by its three-part key of id, date and StartTime text, then calls other data-access
 * classes to attach the user, customer, status, child rows and optional lookups. Insert writes a
 * header and its children through a command the caller supplies, so the caller owns the connection
 * and any transaction. The Sum and Sood methods each open their own connection, run one aggregate,
 * show any error in a message box and return zero. KholaseFYWithDetail runs fifteen queries to
 * fill a typed DataSet with one S/D row and one W row, then appends a net row holding their
 * differences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Every method except Insert builds its own SqlCommand and connection. The only field is the
    /// connection string captured at construction, so one instance can be reused for any number of
    /// calls.
    /// </summary>
    public class OldSpeedInvoiceDA
    {
        /// <summary>
        /// Connection string for every method that opens its own connection. Insert does not use
        /// it, because it runs on the caller's command.
        /// </summary>
        string _ConSTR;
        /// <summary>
        /// Copies SplashForm.ConStr once, at construction. An instance keeps the value it saw then,
        /// so a connection string assigned to SplashForm afterwards reaches only instances created
        /// later.
        /// </summary>
        public OldSpeedInvoiceDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Loads one archived invoice in two phases. First it reads the header columns from a
        /// single row. Then it attaches related objects through other data-access classes. A NULL
        /// column leaves its property at the value a new OldSpeedInvoiceDATA gives it, and ids left
        /// at that value skip the optional lookups when it is not positive. The method returns null
        /// after a failure in either phase.
        /// </summary>
        public OldSpeedInvoiceDATA GetById(int SpeedInvoice_Id, DateTime StartDate, string StartTime)
        {
            CommonDA theCommon = new CommonDA();
            // These child-table readers are created up front but used only in the second phase,
            // after the header row has supplied the ids they need.
            OldSpeedInvoiceItemDA theSpeedInvoiceItemDA = new OldSpeedInvoiceItemDA();
            OldSpeedInvoiceVasetehDA theSpeedInvoiceVasetehDA = new OldSpeedInvoiceVasetehDA();
            OldSpeedInvoiceAdjustmentDA theSpeedInvoiceAdjustmentDA = new OldSpeedInvoiceAdjustmentDA();

            OldSpeedInvoiceDATA myData = new OldSpeedInvoiceDATA();

            // The connection is opened inside the try, so a failure to open lands in the same
            // catch. The using blocks close it once the header row has been read, before the
            // second phase starts.
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The row is matched on all three key parts. A caller must therefore pass the
                    // exact StartTime text stored with the row, not a reformatted time.
                    myCommand.CommandText ="Select * from OldSpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId AND StartDate=@StartDate  AND StartTime=@StartTime ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
                    myCommand.Parameters.AddWithValue("@StartDate", StartDate);
                    myCommand.Parameters.AddWithValue("@StartTime", StartTime);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Only the first row is read. If no row matches, Read returns false
                            // and the first IsDBNull call throws, which sends control to the catch
                            // below.
                            myReader.Read();
                            // Ordinals are looked up once by column name, so the mapping does not
                            // depend on column order. A renamed or dropped column makes GetOrdinal
                            // throw, and the whole read fails.
                            int fCustomerId = myReader.GetOrdinal("CustomerId");
                            int fSpeedInvoiceVasetehId = myReader.GetOrdinal("InvoiceVasetehId");
                            int fUserId = myReader.GetOrdinal("UserId"); 
                            int fStatusId = myReader.GetOrdinal("StatusId");
                            int fDeskNumber = myReader.GetOrdinal("DeskNumber");
                            int fOuter_Order = myReader.GetOrdinal("Outer_Order");
                            int fFNaghd = myReader.GetOrdinal("FNaghd");
                            int fFNesieh = myReader.GetOrdinal("FNesieh");
                            int fBon = myReader.GetOrdinal("Bon");
                            int fBonBes = myReader.GetOrdinal("BonBes");
                            int fSarfaslIdForBon = myReader.GetOrdinal("SarfaslIdForBon");
                            int fSubTotalPrice = myReader.GetOrdinal("SubTotalPrice");
                            int fTotalDiscount = myReader.GetOrdinal("TotalDiscount");
                            int fTotalCharge = myReader.GetOrdinal("TotalCharge");
                            int fTotalPrice = myReader.GetOrdinal("TotalPrice");
                            int fDescription = myReader.GetOrdinal("Description");
                            int fTotalProduct = myReader.GetOrdinal("TotalProduct");
                            int fSaveFlag = myReader.GetOrdinal("SaveFlag");
                            int fInvoiceType = myReader.GetOrdinal("InvoiceType");                     
                            int fShiftId = myReader.GetOrdinal("ShiftId");
                            int fLocationId = myReader.GetOrdinal("LocationId");
                            int fFcart = myReader.GetOrdinal("Fcart");
                            int fBankAccountIdForCart = myReader.GetOrdinal("BankAccountIdForCart");
                            int fGerdShodeh = myReader.GetOrdinal("GerdShodeh"); 
                            int fSumMaliat = myReader.GetOrdinal("SumMaliat");
                            int fSumAvarez = myReader.GetOrdinal("SumAvarez");
                            int fSpeedInvoiceMobileId = myReader.GetOrdinal("SpeedInvoiceMobileId");
                            int fSourceSpeedInvoiceIdForBonBes = myReader.GetOrdinal("SourceSpeedInvoiceIdForBonBes");
                            int fSourceSpeedInvoiceDateForBonBes = myReader.GetOrdinal("SourceSpeedInvoiceDateForBonBes");
                            int fSourceSpeedInvoiceTimeForBonBes = myReader.GetOrdinal("SourceSpeedInvoiceTimeForBonBes");
                            int fSharjRFID=myReader.GetOrdinal("SharjRFID");

                            // The key properties come from the arguments, not the row, so they
                            // hold exactly what the caller passed, including the StartTime text.
                            myData.SpeedInvoiceId = SpeedInvoice_Id;
                            myData.StartDate = StartDate;
                            myData.StartTime = StartTime;

                            // Every column below uses the same guard: a NULL leaves the property
                            // untouched, and only non-NULL values are converted. The later "> 0"
                            // checks depend on ids whose column is NULL keeping that untouched
                            // value.
                            if (!myReader.IsDBNull(fCustomerId))
                            {
                                myData.CustomerId = Convert.ToInt32(myReader[fCustomerId]);
                            }
                            // The table column is InvoiceVasetehId but the property is
                            // SpeedInvoiceVasetehId. Insert uses the same pairing, so both sides
                            // must change together.
                            if (!myReader.IsDBNull(fSpeedInvoiceVasetehId))
                            {
                                myData.SpeedInvoiceVasetehId = Convert.ToInt32(myReader[fSpeedInvoiceVasetehId]);
                            }

                            if (!myReader.IsDBNull(fUserId))
                            {
                                myData.UserId = Convert.ToInt32(myReader[fUserId]);
                            }
                            if (!myReader.IsDBNull(fStatusId))
                            {
                                myData.StatusId = Convert.ToInt32(myReader[fStatusId]);
                            }
                            // DeskNumber is read here as a decimal, while FindDTO reads the same
                            // column as text.
                            if (!myReader.IsDBNull(fDeskNumber))
                            {
                                myData.DeskNumber = Convert.ToDecimal(myReader[fDeskNumber]);
                            }
                            // Convert.ToBoolean takes the column value directly. SaveFlag below is
                            // converted the same way.
                            if (!myReader.IsDBNull(fOuter_Order))
                            {
                                myData.Outer_Order = Convert.ToBoolean(myReader[fOuter_Order]);
                            }
                            if (!myReader.IsDBNull(fFNaghd))
                            {
                                myData.FNaghd = Convert.ToDecimal(myReader[fFNaghd]);
                            }
                            if (!myReader.IsDBNull(fFNesieh))
                            {
                                myData.FNesieh = Convert.ToDecimal(myReader[fFNesieh]);
                            }
                            if (!myReader.IsDBNull(fBon))
                            {
                                myData.Bon = Convert.ToDecimal(myReader[fBon]);
                            }
                            if (!myReader.IsDBNull(fBonBes))
                            {
                                myData.BonBes = Convert.ToDecimal(myReader[fBonBes]);
                            }
                            if (!myReader.IsDBNull(fSarfaslIdForBon))
                            {
                                myData.SarfaslIdForBon = Convert.ToInt32(myReader[fSarfaslIdForBon]);
                            }
                            if (!myReader.IsDBNull(fSubTotalPrice))
                            {
                                myData.SubTotalPrice = Convert.ToDecimal(myReader[fSubTotalPrice]);
                            }
                            if (!myReader.IsDBNull(fTotalDiscount))
                            {
                                myData.TotalDiscount = Convert.ToDecimal(myReader[fTotalDiscount]);
                            }
                            if (!myReader.IsDBNull(fTotalCharge))
                            {
                                myData.TotalCharge = Convert.ToDecimal(myReader[fTotalCharge]);
                            }
                            if (!myReader.IsDBNull(fTotalPrice))
                            {
                                myData.TotalPrice = Convert.ToDecimal(myReader[fTotalPrice]);
                            }
                            if (!myReader.IsDBNull(fDescription))
                            {
                                myData.Description = Convert.ToString(myReader[fDescription]);
                            }
                            if (!myReader.IsDBNull(fTotalProduct))
                            {
                                myData.TotalProduct = Convert.ToDecimal(myReader[fTotalProduct]);
                            }
                            if (!myReader.IsDBNull(fSaveFlag))
                            {
                                myData.SaveFlag = Convert.ToBoolean(myReader[fSaveFlag]);
                            }
                            if (!myReader.IsDBNull(fShiftId))
                            {
                                // A positive ShiftId later triggers the RestShiftDA lookup. A NULL
                                // column leaves it unset, so the lookup is skipped when that value
                                // is not positive.
                                myData.ShiftId = Convert.ToInt32(myReader[fShiftId]);
                            }
                            // Convert.ToChar on a string value needs exactly one character; an
                            // empty or longer value throws FormatException and fails the read. The
                            // rest of this class compares InvoiceType with the single letters S, D
                            // and W.
                            if (!myReader.IsDBNull(fInvoiceType))
                            {
                                myData.InvoiceType = Convert.ToChar(myReader[fInvoiceType]);
                            }
                            if (!myReader.IsDBNull(fLocationId))
                            {
                                myData.LocationId = Convert.ToInt32(myReader[fLocationId]);
                            }
                            // Fcart and BankAccountIdForCart are read independently. FindDTO, by
                            // contrast, shows a bank account name only when Fcart is non-zero.
                            if (!myReader.IsDBNull(fFcart))
                            {
                                myData.Fcart = Convert.ToDecimal(myReader[fFcart]);
                            }
                            if (!myReader.IsDBNull(fBankAccountIdForCart))
                            {
                                myData.BankAccountIdForCart = Convert.ToInt32(myReader[fBankAccountIdForCart]);
                            }
                            if (!myReader.IsDBNull(fGerdShodeh))
                            {
                                myData.GerdShodeh = Convert.ToDecimal(myReader[fGerdShodeh]);
                            }
                            if (!myReader.IsDBNull(fSumMaliat))
                            {
                                myData.SumMaliat = Convert.ToDecimal(myReader[fSumMaliat]); 
                            }
                            if (!myReader.IsDBNull(fSumAvarez))
                            {
                                myData.SumAvarez = Convert.ToDecimal(myReader[fSumAvarez]);
                            }
                            if (!myReader.IsDBNull(fSpeedInvoiceMobileId))
                            {
                                // A positive value here later triggers the SpeedInvoiceMobileDA
                                // lookup in the second phase.
                                myData.SpeedInvoiceMobileId = Convert.ToInt32(myReader[fSpeedInvoiceMobileId]); 
                            }
                            if (!myReader.IsDBNull(fSourceSpeedInvoiceIdForBonBes))
                            {
                                myData.SourceSpeedInvoiceIdForBonBes = Convert.ToInt32(myReader[fSourceSpeedInvoiceIdForBonBes]);
                            }
                            // The source date and time are read whatever the value of
                            // SourceSpeedInvoiceIdForBonBes, so a row can carry any combination of
                            // the three. Insert writes them only when that id is positive.
                            if (!myReader.IsDBNull(fSourceSpeedInvoiceDateForBonBes))
                            {
                                myData.SourceSpeedInvoiceDateForBonBes = Convert.ToDateTime(myReader[fSourceSpeedInvoiceDateForBonBes]);
                            }
                            if (!myReader.IsDBNull(fSourceSpeedInvoiceTimeForBonBes))
                            {
                                myData.SourceSpeedInvoiceTimeForBonBes = Convert.ToString(myReader[fSourceSpeedInvoiceTimeForBonBes]);
                            }
                            if (!myReader.IsDBNull(fSharjRFID))
                            {
                                myData.SharjRFID = Convert.ToDecimal(myReader[fSharjRFID]);
                            }
                        }
                    }
                    catch (Exception E)
                    {
                        // Any exception in the read phase, including a missing row or an unknown
                        // column, nulls the result and shows the message in a right-to-left
                        // message box. Execution then continues into the second phase below.
                        myData = null;
                        MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Second phase: attach related objects using the ids just read. If the read phase left
            // myData null, the first property access here throws and the catch below returns null.
            // A caller therefore gets null for a failure in either phase.
            try
            {
         
                UserDA theUserDA = new UserDA();
                // User, customer and status are looked up even when their column was NULL and the
                // id kept its initial value. What those GetById methods return for such an id is
                // decided by their own classes.
                myData.theUser = theUserDA.GetById(myData.UserId);

                CustomerDA theCustomerDA = new CustomerDA();
                myData.theCustomer = theCustomerDA.GetById(myData.CustomerId); 

                StatusDA theStatusDA = new StatusDA();
                myData.theStatus = theStatusDA.GetById(myData.StatusId);

                // The Vaseteh child is loaded only for a positive header id. Insert uses the same
                // test to decide whether to write TheSpeedInvoiceVaseteh, and it expects that
                // object to be set whenever the id is positive.
                if (myData.SpeedInvoiceVasetehId>0)
                {
                 // The child tables are keyed by the same three parts. StartTime comes from the
                 // argument, which is also what myData.StartTime holds.
                 myData.TheSpeedInvoiceVaseteh = theSpeedInvoiceVasetehDA.GetBySpeedInvoiceId(myData.SpeedInvoiceId, myData.StartDate, StartTime);
                }
                 // Adjustments and items are loaded without any header test. Insert iterates both
                 // lists by Count, so it requires both to be non-null.
                 myData.TheSpeedInvoiceAdjustment = theSpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(SpeedInvoice_Id, myData.StartDate, StartTime);
                myData.theSpeedInvoiceItem = theSpeedInvoiceItemDA.FillOldSpeedInvoiceList(myData.SpeedInvoiceId, StartDate, StartTime);
                // Shift, location and mobile lookups run only for positive ids. An invoice without
                // those values leaves the related objects unset.
                if (myData.ShiftId>0)
                {
                    RestShiftDA restShiftDA = new RestShiftDA();
                    myData.TheShift = restShiftDA.GetById(myData.ShiftId);
                }
                if (myData.LocationId > 0)
                {
                    RestInvoiceLocationDA restLocationDA = new RestInvoiceLocationDA();
                    myData.TheLocation = restLocationDA.GetById(myData.LocationId);
                }
                if (myData.SpeedInvoiceMobileId>0)
                {
                    SpeedInvoiceMobileDA theDA = new SpeedInvoiceMobileDA();
                    myData.TheSpeedInvoiceMobileDATA = theDA.GetById(myData.SpeedInvoiceMobileId);
                }
                return myData;
            }
            catch (Exception)
            {
                // Catches any failure in the lookups, or the null left by the read phase, without
                // showing a message, and returns null. Related objects already attached are
                // dropped along with myData.
                myData = null;
                return myData;
            }
        } 
        /// <summary>
        /// Writes one invoice and all its children through the caller's command, which must already
        /// have an open connection, plus a transaction if one is wanted. The order is header,
        /// items, adjustments, then the optional Vaseteh row. There is no try/catch, so the first
        /// failing statement throws to the caller, and rows inserted before it stay written unless
        /// the caller rolls them back.
        /// </summary>
        public void Insert(OldSpeedInvoiceDATA myData,SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // The two INSERT texts differ only in the three source columns. When
            // SourceSpeedInvoiceIdForBonBes is 0 or negative, those columns are left out entirely,
            // so the table supplies whatever it uses for omitted columns instead of an explicit
            // zero id and default date.
            if (myData.SourceSpeedInvoiceIdForBonBes > 0)
            {
                theCommand.CommandText = "Insert Into OldSpeedInvoice (SpeedInvoiceId,CustomerId,InvoiceVasetehId, UserId,StatusId,StartDate,StartTime,LocationId,DeskNumber , Outer_Order ,FNaghd ,FNesieh , Bon, BonBes, SarfaslIdForBon, SubTotalPrice ,TotalDiscount , TotalCharge ,TotalPrice ,Description ,TotalProduct ,SaveFlag , InvoiceType,ShiftId,Fcart,BankAccountIdForCart,GerdShodeh,SumMaliat,SumAvarez,SpeedInvoiceMobileId, SourceSpeedInvoiceIdForBonBes ,SourceSpeedInvoiceDateForBonBes , SourceSpeedInvoiceTimeForBonBes,SharjRFID )     values   (@SpeedInvoiceId,@CustomerId,@InvoiceVasetehId,@UserId,@StatusId,@StartDate,@StartTime,  @LocationId,@DeskNumber ,@Outer_Order ,@FNaghd ,@FNesieh , @Bon, @BonBes, @SarfaslIdForBon,  @SubTotalPrice ,@TotalDiscount ,@TotalCharge ,@TotalPrice ,    @Description ,@TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,@Fcart,  @BankAccountIdForCart,@GerdShodeh,@SumMaliat,@SumAvarez,@SpeedInvoiceMobileId, @SourceSpeedInvoiceIdForBonBes ,@SourceSpeedInvoiceDateForBonBes , @SourceSpeedInvoiceTimeForBonBes,@SharjRFID)";
            }
            else
            {
                 theCommand.CommandText = "Insert Into OldSpeedInvoice (SpeedInvoiceId,CustomerId,InvoiceVasetehId, UserId,StatusId,StartDate,StartTime,LocationId,DeskNumber , Outer_Order ,FNaghd ,FNesieh , Bon, BonBes, SarfaslIdForBon, SubTotalPrice ,TotalDiscount , TotalCharge ,TotalPrice ,Description ,TotalProduct ,SaveFlag , InvoiceType,ShiftId,Fcart,BankAccountIdForCart,GerdShodeh,SumMaliat,SumAvarez,SpeedInvoiceMobileId,SharjRFID )     values   (@SpeedInvoiceId,@CustomerId,@InvoiceVasetehId,@UserId,@StatusId,@StartDate,@StartTime,  @LocationId,@DeskNumber ,@Outer_Order ,@FNaghd ,@FNesieh , @Bon, @BonBes, @SarfaslIdForBon,  @SubTotalPrice ,@TotalDiscount ,@TotalCharge ,@TotalPrice ,    @Description ,@TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,@Fcart,  @BankAccountIdForCart,@GerdShodeh,@SumMaliat,@SumAvarez,@SpeedInvoiceMobileId,@SharjRFID)";
            }
            // The command may arrive carrying parameters from an earlier use, so they are cleared
            // before the header's set is added. Every later statement in this method clears again
            // for the same reason.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
            // Parameter names must match the placeholders in whichever INSERT text was chosen.
            // Parameters bind by name, so their order here does not need to follow the column
            // list.
            theCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.SpeedInvoiceVasetehId);  
            theCommand.Parameters.AddWithValue("@UserId", myData.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
            theCommand.Parameters.AddWithValue("@StartDate", myData.StartDate);
            theCommand.Parameters.AddWithValue("@StartTime", myData.StartTime);
            theCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
            theCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
            theCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
            theCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
            theCommand.Parameters.AddWithValue("@Bon", myData.Bon);
            theCommand.Parameters.AddWithValue("@BonBes", myData.BonBes);
            theCommand.Parameters.AddWithValue("@SarfaslIdForBon", myData.SarfaslIdForBon);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
            theCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
            theCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", myData.Description);
            theCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
            theCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
            theCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType);
            theCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
            theCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);
            theCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);   
            theCommand.Parameters.AddWithValue("@GerdShodeh", myData.GerdShodeh);
            theCommand.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
            theCommand.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
            theCommand.Parameters.AddWithValue("@SpeedInvoiceMobileId", myData.SpeedInvoiceMobileId);
            // These parameters are added under the same test that chose the INSERT text, so each
            // placeholder in that text gets a value.
            if (myData.SourceSpeedInvoiceIdForBonBes > 0)
            {
                theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceIdForBonBes", myData.SourceSpeedInvoiceIdForBonBes);
                theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceDateForBonBes", myData.SourceSpeedInvoiceDateForBonBes);
                theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceTimeForBonBes", myData.SourceSpeedInvoiceTimeForBonBes);
            }
            theCommand.Parameters.AddWithValue("@SharjRFID", myData.SharjRFID);
            // The header row is written first. The child statements that follow reuse this same
            // command object, replacing its text and parameters each time.
            theCommand.ExecuteNonQuery();

            // Each item carries its own SpeedInvoiceId, StartDate and StartTime rather than
            // copying the header's. The caller must set them to match the header, or the
            // three-part joins used elsewhere in this class will not connect them.
            for (int i = 0; i < myData.theSpeedInvoiceItem.Count; i++)
            {
                OldSpeedInvoiceItemDATA theSpeedInvoiceItem = myData.theSpeedInvoiceItem[i];
                // The text must be set on each pass because the header statement left its own text
                // on the shared command. Later passes simply set the same text again.
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Insert Into OldSpeedInvoiceItem  (SpeedInvoiceItemId,SpeedInvoiceId,StartDate,StartTime,AnbarId,ProductId,ProductCode,  BaseUOMId,UOMId,FewInUOM,Few,Price,TotalPrice,Description,  PurchasePrice,AvePurchasePrice,IsSaleWithDiscount,SubTotalPrice,DiscountPercent,DiscountValue,FirstTime,EndTime,Maliat,Avarez)   values     (@SpeedInvoiceItemId,@SpeedInvoiceId,@StartDate,@StartTime,@AnbarId,@ProductId,@ProductCode,  @BaseUOMId,@UOMId,@FewInUOM,@Few,@Price,@TotalPrice,  @Description,@PurchasePrice,@AvePurchasePrice,@IsSaleWithDiscount,@SubTotalPrice,@DiscountPercent,@DiscountValue,@FirstTime,@EndTime,@Maliat,@Avarez)";
                // Without this, the previous item's parameters would stay in the collection
                // alongside the new ones.
                theCommand.Parameters.Clear();

                theCommand.Parameters.AddWithValue("@SpeedInvoiceItemId", theSpeedInvoiceItem.SpeedInvoiceItemId);
                theCommand.Parameters.AddWithValue("@SpeedInvoiceId", theSpeedInvoiceItem.SpeedInvoiceId);
                theCommand.Parameters.AddWithValue("@StartDate", theSpeedInvoiceItem.StartDate);
                theCommand.Parameters.AddWithValue("@StartTime", theSpeedInvoiceItem.StartTime);
                theCommand.Parameters.AddWithValue("@AnbarId", theSpeedInvoiceItem.AnbarId);
                theCommand.Parameters.AddWithValue("@ProductId", theSpeedInvoiceItem.ProductId);
                theCommand.Parameters.AddWithValue("@ProductCode", theSpeedInvoiceItem.ProductCode);
                theCommand.Parameters.AddWithValue("@BaseUOMId", theSpeedInvoiceItem.BaseUOMId);
                theCommand.Parameters.AddWithValue("@UOMId", theSpeedInvoiceItem.UOMId);
                // Few and FewInUOM are added in the opposite order to the column list. That is
                // harmless because parameters bind by name.
                theCommand.Parameters.AddWithValue("@Few", theSpeedInvoiceItem.Few);
                theCommand.Parameters.AddWithValue("@FewInUOM", theSpeedInvoiceItem.FewInUOM);
                theCommand.Parameters.AddWithValue("@Price", theSpeedInvoiceItem.Price);
                theCommand.Parameters.AddWithValue("@TotalPrice", theSpeedInvoiceItem.TotalPrice);
                theCommand.Parameters.AddWithValue("@Description", theSpeedInvoiceItem.Description);
                theCommand.Parameters.AddWithValue("@PurchasePrice", theSpeedInvoiceItem.PurchasePrice);
                theCommand.Parameters.AddWithValue("@AvePurchasePrice", theSpeedInvoiceItem.AvePurchasePrice);
                theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", theSpeedInvoiceItem.IsSaleWithDiscount);
                theCommand.Parameters.AddWithValue("@SubTotalPrice", theSpeedInvoiceItem.SubTotalPrice);
                theCommand.Parameters.AddWithValue("@DiscountPercent", theSpeedInvoiceItem.DiscountPercent);
                theCommand.Parameters.AddWithValue("@DiscountValue", theSpeedInvoiceItem.DiscountValue);
                theCommand.Parameters.AddWithValue("@FirstTime", theSpeedInvoiceItem.FirstTime);
                theCommand.Parameters.AddWithValue("@EndTime", theSpeedInvoiceItem.EndTime);
                theCommand.Parameters.AddWithValue("@Maliat", theSpeedInvoiceItem.Maliat);
                theCommand.Parameters.AddWithValue("@Avarez", theSpeedInvoiceItem.Avarez);
                theCommand.ExecuteNonQuery();
            }
            // Adjustments are written by index straight from the list, and an empty list writes
            // nothing. As with the items, each row's key parts come from the adjustment object
            // itself.
            for (int i = 0; i < myData.TheSpeedInvoiceAdjustment.Count; i++)
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText =  "Insert Into OldSpeedInvoiceAdjustment  (SpeedInvoiceAdjustmentId,AdjustmentId,SpeedInvoiceId,StartDate,StartTime,IsPercent,  BaseValue,Amount,CommentLine)       values  (@SpeedInvoiceAdjustmentId,@AdjustmentId,@SpeedInvoiceId,@StartDate,@StartTime,@IsPercent,  @BaseValue,@Amount,  @CommentLine)";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SpeedInvoiceAdjustmentId", myData.TheSpeedInvoiceAdjustment[i].SpeedInvoiceAdjustmentId);
                theCommand.Parameters.AddWithValue("@AdjustmentId", myData.TheSpeedInvoiceAdjustment[i].AdjustmentId);
                theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.TheSpeedInvoiceAdjustment[i].SpeedInvoiceId);
                theCommand.Parameters.AddWithValue("@StartDate", myData.TheSpeedInvoiceAdjustment[i].StartDate);
                theCommand.Parameters.AddWithValue("@StartTime", myData.TheSpeedInvoiceAdjustment[i].StartTime);
                // The DATA property is spelled Ispercent, while the column and parameter are
                // IsPercent.
                theCommand.Parameters.AddWithValue("@IsPercent", myData.TheSpeedInvoiceAdjustment[i].Ispercent);
                theCommand.Parameters.AddWithValue("@BaseValue", myData.TheSpeedInvoiceAdjustment[i].BaseValue);
                theCommand.Parameters.AddWithValue("@Amount", myData.TheSpeedInvoiceAdjustment[i].Amount);
                theCommand.Parameters.AddWithValue("@CommentLine", myData.TheSpeedInvoiceAdjustment[i].CommentLine);
                theCommand.ExecuteNonQuery();
            }
            // The Vaseteh row is written only for a positive header id, mirroring the test in
            // GetById. At most one such row is written per invoice.
            if (myData.SpeedInvoiceVasetehId > 0)
            {

                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Insert Into OldSpeedInvoiceVaseteh (SpeedInvoiceVasetehId,SpeedInvoiceId,StartDate,StartTime,SanadId,VasetehId, Darsad_Porsant,Price,Value_Porsant)      values    (@SpeedInvoiceVasetehId,@SpeedInvoiceId,@StartDate,@StartTime,@SanadId,@VasetehId,@Darsad_Porsant,@Price,@Value_Porsant)";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SpeedInvoiceVasetehId", myData.TheSpeedInvoiceVaseteh.SpeedInvoiceVasetehId);
                theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.TheSpeedInvoiceVaseteh.SpeedInvoiceId);
                theCommand.Parameters.AddWithValue("@StartDate", myData.TheSpeedInvoiceVaseteh.StartDate);
                theCommand.Parameters.AddWithValue("@StartTime", myData.TheSpeedInvoiceVaseteh.StartTime);
                theCommand.Parameters.AddWithValue("@SanadId", myData.TheSpeedInvoiceVaseteh.SanadId);
                theCommand.Parameters.AddWithValue("@VasetehId", myData.TheSpeedInvoiceVaseteh.VasetehId);
                theCommand.Parameters.AddWithValue("@Darsad_Porsant", myData.TheSpeedInvoiceVaseteh.Darsad_Porsant);
                theCommand.Parameters.AddWithValue("@Price", myData.TheSpeedInvoiceVaseteh.Price);
                theCommand.Parameters.AddWithValue("@Value_Porsant", myData.TheSpeedInvoiceVaseteh.Value_Porsant);
                theCommand.ExecuteNonQuery();
            }

        }
      /// <summary>
      /// Lists invoice summaries, one DTO per row of a fixed SELECT DISTINCT to which the caller's
      /// Criteria text is appended verbatim. Criteria must therefore supply its own WHERE keyword
      /// and may add ORDER BY; it can refer to any joined table by its dbo name. An empty string
      /// lists every invoice that survives the inner joins.
      /// </summary>
      public IList<SpeedInvoiceDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceDTO> myList = new List<SpeedInvoiceDTO>(); 
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Inner joins to Customer, Users, Status, the item table and Product drop any
                    // invoice without a match, including one with no items. The outer joins to
                    // location, bank account, bank and mobile keep rows and yield NULLs, which
                    // ISNULL turns into '' or 0. DISTINCT collapses the repeated header rows the
                    // item join produces: an invoice with 3 items gives 3 identical rows and one
                    // result.
                    myCommand.CommandText = "SELECT   DISTINCT   dbo.OldSpeedInvoice.SpeedInvoiceId, ISNULL(dbo.RestInvoiceLocation.LocationName, '') AS LocationName, dbo.OldSpeedInvoice.DeskNumber,  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime,   dbo.OldSpeedInvoice.SubTotalPrice, dbo.OldSpeedInvoice.TotalDiscount, dbo.OldSpeedInvoice.TotalCharge, dbo.OldSpeedInvoice.TotalPrice, dbo.OldSpeedInvoice.FNaghd, dbo.OldSpeedInvoice.FNesieh,  ISNULL(dbo.OldSpeedInvoice.Fcart,0) AS Fcart,    CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName  + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')   END AS BankAccountName, dbo.OldSpeedInvoice.UserId,   dbo.Users.UserName, dbo.Status.StatusName,ISNULL(dbo.SpeedInvoiceMobile.Mobile,'') AS Mobile,  ISNULL(dbo.OldSpeedInvoice.Bon,0) AS Bon , ISNULL(dbo.OldSpeedInvoice.BonBes,0) AS BonBes,  ISNULL(dbo.OldSpeedInvoice.SourceSpeedInvoiceIdForBonBes,0) AS SourceSpeedInvoiceIdForBonBes,  dbo.OldSpeedInvoice.SourceSpeedInvoiceDateForBonBes,  ISNULL(dbo.OldSpeedInvoice.SourceSpeedInvoiceTimeForBonBes,'') AS SourceSpeedInvoiceTimeForBonBes,  dbo.OldSpeedInvoice.Description  FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId INNER JOIN  dbo.Status ON dbo.OldSpeedInvoice.StatusId = dbo.Status.StatusId INNER JOIN dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId  AND  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate  INNER JOIN  dbo.Product ON dbo.OldSpeedInvoiceItem.ProductId = dbo.Product.ProductId LEFT OUTER JOIN  dbo.RestInvoiceLocation ON dbo.OldSpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN  dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.OldSpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN  dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN  dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.OldSpeedInvoice.SpeedInvoiceMobileId";
                    // Criteria is appended with no separator, so it should start with a space, for
                    // example " WHERE dbo.OldSpeedInvoice.UserId = 5". No parameters are added, so
                    // any values must already be written into Criteria.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Rows are converted one at a time. If a conversion throws partway
                            // through, the catch shows the message, and the method returns the
                            // DTOs added up to that point.
                            while (myReader.Read())
                            {
                                SpeedInvoiceDTO dto = new SpeedInvoiceDTO();
                                dto.SpeedInvoiceId = Convert.ToInt32(myReader["SpeedInvoiceId"]);
                                // ToString on a DBNull value gives an empty string, so NULL text
                                // columns become "" without any check.
                                dto.LocationName=myReader["LocationName"].ToString();
                                dto.DeskNumber=myReader["DeskNumber"].ToString();
                                dto.CustomerName = myReader["CustomerName"].ToString();
                                dto.UserName = myReader["UserName"].ToString();
                                dto.StatusName = myReader["StatusName"].ToString();
                                // These columns go through Convert.ToDecimal with no NULL check.
                                // Bon, BonBes and Fcart are wrapped in ISNULL by the query;
                                // SubTotalPrice, TotalPrice, FNaghd, FNesieh, TotalDiscount and
                                // TotalCharge are not. A NULL in any of the unwrapped ones throws
                                // and ends the loop through the catch.
                                dto.SubTotalPrice = Convert.ToDecimal(myReader["SubTotalPrice"]);
                                dto.TotalPrice = Convert.ToDecimal(myReader["TotalPrice"]);
                                dto.FNaghd = Convert.ToDecimal(myReader["FNaghd"]);
                                dto.Bon = Convert.ToDecimal(myReader["Bon"]);
                                dto.BonBes = Convert.ToDecimal(myReader["BonBes"]);
                                dto.FNesieh = Convert.ToDecimal(myReader["FNesieh"]);
                                dto.Fcart = Convert.ToDecimal(myReader["Fcart"]);
                                // Holds a single space when Fcart is 0 or NULL, and the composed
                                // bank and account text otherwise. It is '' when that text comes
                                // out NULL because the outer joins found no account or no bank.
                                dto.BankAccountName = Convert.ToString(myReader["BankAccountName"]);
                                dto.StartDate = Convert.ToDateTime(myReader["StartDate"]);
                                dto.StartTime = myReader["StartTime"].ToString();
                                dto.TotalDiscount = Convert.ToDecimal(myReader["TotalDiscount"]);
                                dto.TotalCharge = Convert.ToDecimal(myReader["TotalCharge"]);
                                dto.Mobile = myReader["Mobile"].ToString();
                                // The query wraps this id in ISNULL, so it arrives as 0 rather
                                // than NULL when there is no source invoice.
                                dto.SourceSpeedInvoiceIdForBonBes = Convert.ToInt32(myReader["SourceSpeedInvoiceIdForBonBes"]);
                                // The source date is not wrapped in ISNULL and may be NULL, so it
                                // is converted only when a source id is present. Otherwise the DTO
                                // keeps its initial date.
                                if (dto.SourceSpeedInvoiceIdForBonBes>0)
                                {
                                     dto.SourceSpeedInvoiceDateForBonBes= Convert.ToDateTime(myReader["SourceSpeedInvoiceDateForBonBes"]);                                    
                                }
                                dto.SourceSpeedInvoiceTimeForBonBes =myReader["SourceSpeedInvoiceTimeForBonBes"].ToString();
                                dto.Description = myReader["Description"].ToString();
                                myList.Add(dto);
                            }
                        }
                    }
                    catch (Exception E )
                    {
                        // The error is shown in a plain message box and not rethrown. The caller
                        // cannot tell a failed query from one that matched fewer rows.
                        MessageBox.Show(E.Message); 
                    }
                }

            }
            return myList;
        }
      /// <summary>
      /// Returns the GerdShodeh total over the invoices picked by Criteria. Criteria is appended
      /// right after the FROM clause, so it must begin with WHERE if it filters. ISNULL turns an
      /// empty match into 0, and any error shows a message box and also returns 0.
      /// </summary>
      public decimal SumGerdShodehOfUsersForosh(string Criteria)
      {
          decimal _Sum = 0;
          using (SqlConnection myConnection = new SqlConnection(_ConSTR))
          {
              using (SqlCommand myCommand = new SqlCommand())
              {
                  myCommand.Connection = myConnection;
                  myCommand.CommandType = CommandType.Text;
                  myCommand.CommandText =" SELECT     ISNULL(SUM(GerdShodeh),0)  AS GerdShodeh  FROM         dbo.OldSpeedInvoice "; 
                  myCommand.CommandText += Criteria;
                  myCommand.Parameters.Clear();
                  try
                  {
                      myConnection.Open();
                      using (SqlDataReader myReader = myCommand.ExecuteReader())
                      {
                          // An aggregate without GROUP BY yields one row even when nothing
                          // matches, so Read succeeds as long as Criteria adds no grouping.
                          myReader.Read();
                          // Despite its name, ColUserName holds the ordinal of the sum column. The
                          // same name is reused this way in the methods below.
                          int ColUserName = myReader.GetOrdinal("GerdShodeh");
                          if (!myReader.IsDBNull(ColUserName))
                          {
                              _Sum = Convert.ToDecimal(myReader[ColUserName]);
                          }
                      }
                  }
                  catch (Exception E)
                  {
                      MessageBox.Show(E.Message);
                  }
              }

          }
          return _Sum;
      }
      /// <summary>
      /// Sums TotalCharge over the invoices picked by Criteria, which must supply its own WHERE.
      /// Without ISNULL, SUM over no rows or only NULLs returns NULL; the IsDBNull check then keeps
      /// the initial 0. A period with no invoices therefore gives 0, not an error.
      /// </summary>
      public decimal SumEzafatOfUsersForosh(string Criteria)
      {
          decimal _Sum = 0;
          using (SqlConnection myConnection = new SqlConnection(_ConSTR))
          {
              using (SqlCommand myCommand = new SqlCommand())
              {
                  myCommand.Connection = myConnection;
                  myCommand.CommandType = CommandType.Text;

                  myCommand.CommandText = " SELECT     SUM(TotalCharge) AS TotalEzafat  FROM         dbo.OldSpeedInvoice "; 
                  myCommand.CommandText += Criteria;
                  myCommand.Parameters.Clear();
                  try
                  {
                      myConnection.Open();
                      using (SqlDataReader myReader = myCommand.ExecuteReader())
                      {
                          myReader.Read();
                          int ColUserName = myReader.GetOrdinal("TotalEzafat");
                          if (!myReader.IsDBNull(ColUserName))
                          {
                              _Sum = Convert.ToDecimal(myReader[ColUserName]);
                          }
                      }
                  }
                  catch (Exception E)
                  {
                      MessageBox.Show(E.Message);
                  }
              }
              
          }        
          return _Sum;
      }
      /// <summary>
      /// Same shape as SumEzafatOfUsersForosh, but summing TotalDiscount. A NULL result from an
      /// empty match leaves 0, and an error shows a message box and returns 0.
      /// </summary>
      public decimal SumKosoratOfUsersForosh(string Criteria)
      {
          decimal _Sum=0;
          using (SqlConnection myConnection = new SqlConnection(_ConSTR))
          {
              using (SqlCommand myCommand = new SqlCommand())
              {
                  myCommand.Connection = myConnection;
                  myCommand.CommandType = CommandType.Text;

                  myCommand.CommandText = " SELECT   SUM(TotalDiscount) AS TotalKosorat  FROM         dbo.OldSpeedInvoice "; 
                  myCommand.CommandText += Criteria;
                  myCommand.Parameters.Clear();
                  try
                  {
                      myConnection.Open();
                      using (SqlDataReader myReader = myCommand.ExecuteReader())
                      {
                          myReader.Read();
                          int ColUserName = myReader.GetOrdinal("TotalKosorat");
                          if (!myReader.IsDBNull(ColUserName))
                          {
                              _Sum = Convert.ToDecimal(myReader[ColUserName]);
                          }
                      }
                  }
                  catch (Exception E)
                  {
                      MessageBox.Show(E.Message);
                  }
              }

          }        
          return _Sum;
      }
      /// <summary>
      /// Sums FNaghd over the invoices picked by Criteria. Like the other unwrapped sums, it
      /// reports 0 for no match by way of the IsDBNull check.
      /// </summary>
      public decimal SumNaghdOfUsersForosh(string Criteria)
      {
          decimal _Sum=0;
          using (SqlConnection myConnection = new SqlConnection(_ConSTR))
          {
              using (SqlCommand myCommand = new SqlCommand())
              {
                  myCommand.Connection = myConnection;
                  myCommand.CommandType = CommandType.Text;

                  myCommand.CommandText = " SELECT     SUM(FNaghd) AS Naghd  FROM         dbo.OldSpeedInvoice "; 
                  myCommand.CommandText += Criteria;
                  myCommand.Parameters.Clear();
                  try
                  {
                      myConnection.Open();
                      using (SqlDataReader myReader = myCommand.ExecuteReader())
                      {
                          myReader.Read();
                          int ColUserName = myReader.GetOrdinal("Naghd");
                          if (!myReader.IsDBNull(ColUserName))
                          {
                              _Sum = Convert.ToDecimal(myReader[ColUserName]);
                          }
                      }
                  }
                  catch (Exception E)
                  {
                      MessageBox.Show(E.Message);
                  }
              }
             
          }        
          return _Sum;
      }
      /// <summary>
      /// Sums the FCart column over the invoices picked by Criteria. An empty match gives 0, and so
      /// does an error, after the error is shown.
      /// </summary>
      public decimal SumCartOfUsersForosh(string Criteria)
      {
          decimal _Sum = 0;
          using (SqlConnection myConnection = new SqlConnection(_ConSTR))
          {
              using (SqlCommand myCommand = new SqlCommand())
              {
                  myCommand.Connection = myConnection;
                  myCommand.CommandType = CommandType.Text;

                  myCommand.CommandText = " SELECT     SUM(FCart) AS Cart  FROM         dbo.OldSpeedInvoice "; 
                  myCommand.CommandText += Criteria;
                  myCommand.Parameters.Clear();
                  try
                  {
                      myConnection.Open();
                      using (SqlDataReader myReader = myCommand.ExecuteReader())
                      {
                          myReader.Read();
                          int ColUserName = myReader.GetOrdinal("Cart");
                          if (!myReader.IsDBNull(ColUserName))
                          {
                              _Sum = Convert.ToDecimal(myReader[ColUserName]);
                          }
                      }
                  }
                  catch (Exception E)
                  {
                      MessageBox.Show(E.Message);
                  }
              }
              
          }       
          return _Sum;
      }
      /// <summary>
      /// Sums FNesieh over the invoices picked by Criteria. An empty match and an error both return
      /// 0.
      /// </summary>
      public decimal SumNesiehOfUsersForosh(string Criteria)
      {
          decimal _Sum = 0;
          using (SqlConnection myConnection = new SqlConnection(_ConSTR))
          {
              using (SqlCommand myCommand = new SqlCommand())
              {
                  myCommand.Connection = myConnection;
                  myCommand.CommandType = CommandType.Text; 

                  myCommand.CommandText = " SELECT     SUM(FNesieh) AS Nesieh  FROM         dbo.OldSpeedInvoice "; 
                  myCommand.CommandText += Criteria;
                  myCommand.Parameters.Clear(); 
                  try
                  {
                      myConnection.Open();
                      using (SqlDataReader myReader = myCommand.ExecuteReader())
                      {
                          myReader.Read();
                          int ColUserName = myReader.GetOrdinal("Nesieh");
                          if (!myReader.IsDBNull(ColUserName))
                          {
                              _Sum = Convert.ToDecimal(myReader[ColUserName]);
                          }
                      }
                  }
                  catch (Exception E)
                  {
                      MessageBox.Show(E.Message);
                  }
              }

          }       
          return _Sum;
      }
      /// <summary>
      /// Sums FewGuest as an int over the invoices picked by Criteria. ISNULL turns an empty match
      /// into 0.
      /// </summary>
      public int SumFewGuest(string Criteria)
      {
          int _Sum = 0;
          using (SqlConnection myConnection = new SqlConnection(_ConSTR))
          {
              using (SqlCommand myCommand = new SqlCommand())
              {
                  myCommand.Connection = myConnection;
                  myCommand.CommandType = CommandType.Text;
                  myCommand.CommandText = " SELECT     ISNULL(SUM(FewGuest), 0) AS FewGuest  FROM         dbo.OldSpeedInvoice "; 
                  myCommand.CommandText += Criteria; 
                  myCommand.Parameters.Clear();
                  try
                  {
                      myConnection.Open();
                      using (SqlDataReader myReader = myCommand.ExecuteReader())
                      {
                          myReader.Read();
                          int ColUserName = myReader.GetOrdinal("FewGuest");
                          if (!myReader.IsDBNull(ColUserName))
                          {
                              // Convert.ToInt32 rounds a non-integer total and throws
                              // OverflowException outside Int32 range. The catch then shows the
                              // message and returns 0.
                              _Sum = Convert.ToInt32(myReader[ColUserName]);
                          }
                      }
                  }
                  catch (Exception E)
                  {
                      MessageBox.Show(E.Message);
                  }
              }

          }
          return _Sum;
      }

      /// <summary>
      /// Sums TotalPrice for a chart over all invoices with StartDate between the two dates
      /// inclusive and StartTime inside the hour window [_StartTime, _EndTime). Hours become
      /// "HH:00:00" text and are compared as strings. That matches time order as long as the stored
      /// StartTime text uses the same zero-padded form.
      /// </summary>
      public decimal SumTotalPriceOfAllUserForChart(DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {

            decimal _Sum = 0;
            string TimeStart = "";
            string TimeEnd = "";
            // Pads single-digit hours: 9 becomes "09:00:00" and 14 becomes "14:00:00". Without the
            // leading zero, "9:00:00" would sort after "10:00:00" as text.
            if (_StartTime < 10)
                TimeStart = "0" + _StartTime.ToString() + ":00:00";
            else
                TimeStart = _StartTime.ToString() + ":00:00";
            if (_EndTime < 10)
                TimeEnd = "0" + _EndTime.ToString() + ":00:00";
            else
                TimeEnd = _EndTime.ToString() + ":00:00";

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The lower bound is inclusive and the upper exclusive, so hours 9 and 12
                    // cover 09:00:00 up to but not including 12:00:00, and equal hours select
                    // nothing. The time strings, built from ints, go into the text directly; the
                    // dates go in as parameters.
                    myCommand.CommandText = " SELECT   ISNULL(SUM(TotalPrice), 0) AS mySum  FROM         dbo.OldSpeedInvoice  "
                   + " WHERE    (StartTime >= '" + TimeStart + "') AND (StartTime < '" + TimeEnd + "')   AND (StartDate >= @StartDate)   AND (StartDate <= @EndDate) ";
                    myCommand.Parameters.Clear();
                    // .Date drops the time of day, so both bounds are midnight of their day.
                    myCommand.Parameters.AddWithValue("@StartDate", _StartDate.Date);
                    myCommand.Parameters.AddWithValue("@EndDate", _EndDate.Date);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fmySum = myReader.GetOrdinal("mySum"); 
                            {
                                if (!myReader.IsDBNull(fmySum))
                                    _Sum = Convert.ToDecimal(myReader[fmySum]);
                            }
                        }

                    }
                    catch (Exception E)
                    {
                        // An error shows a message box and the method returns 0, so a chart cannot
                        // tell a failed query from an empty hour.
                        MessageBox.Show(E.Message); 
                    }
                }

            }
            return _Sum;


        }
      /// <summary>
      /// The same hour-window sum as SumTotalPriceOfAllUserForChart, restricted to one UserId
      /// passed as a parameter. A user with no invoices in the window gets 0 through ISNULL.
      /// </summary>
      public decimal SumTotalPriceOfUserForChart(DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {

            
            decimal _Sum = 0;

            string TimeStart = "";
            string TimeEnd = "";
            // Same padding as in the all-users method. Both must change together if the stored
            // time format changes.
            if (_StartTime < 10)
                TimeStart = "0" + _StartTime.ToString() + ":00:00";
            else
                TimeStart = _StartTime.ToString() + ":00:00";
            if (_EndTime < 10)
                TimeEnd = "0" + _EndTime.ToString() + ":00:00";
            else
                TimeEnd = _EndTime.ToString() + ":00:00";
            

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT   ISNULL(SUM(TotalPrice), 0) AS mySum  FROM         dbo.OldSpeedInvoice  "
                   + " WHERE    (StartTime >= '" + TimeStart + "') AND (StartTime < '" + TimeEnd + "')   AND (StartDate >= @StartDate)   AND (StartDate <= @EndDate)   AND (UserId = @UserId)";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@StartDate", _StartDate.Date);
                    myCommand.Parameters.AddWithValue("@EndDate", _EndDate.Date);
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fmySum = myReader.GetOrdinal("mySum"); 
                            {
                                if (!myReader.IsDBNull(fmySum))
                                    _Sum = Convert.ToDecimal(myReader[fmySum]);
                            }
                        }

                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message); 
                    }
                }

            }
            return _Sum;


        }

     /// <summary>
     /// Builds a summary DataSet with one row for invoice types S and D and one for type W. Each
     /// row holds item-level sums, invoice counts, header discount and charge totals, payment sums
     /// and GerdShodeh, and a net row of row 0 minus row 1 is appended last. The method runs
     /// fifteen queries, each on its own connection and all sharing one extra filter; any failure
     /// shows the message and returns an empty DataSet. A positive _UserId or _VasetehId narrows
     /// every query, and customers in _MyCustomerList are excluded from all of them.
     /// </summary>
     public WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet KholaseFYWithDetail(
            DateTime _StartDate, DateTime _EndDate,
            int _UserId ,int _VasetehId,IList<int> _MyCustomerList)
        {
            // The typed table KholasehFYWithDetailDT must already define every column written by
            // name below, including ones no query returns, such as SumFNaghd and SumGerdShodeh.
            // Writing to an undefined column throws ArgumentException.
            WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet  ds = new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet(); 
            // Criteria is extra text appended to every query in this method. Each piece starts
            // with " AND", so it extends the WHERE clause each query already has.
            string Criteria = "";
            // Adds one exclusion per customer id: ids 4 and 9 give " AND (CustomerId <> 4) AND
            // (CustomerId <> 9)". An empty list adds nothing.
            for (int i = 0; i < _MyCustomerList.Count; i++)
            {
                Criteria += " AND (CustomerId <> " + _MyCustomerList[i] + ")";
            }

            // Only a placeholder goes into the text. Each command binds @UserId under the same > 0
            // test, so the text and the parameters stay in step.
            if (_UserId > 0)
                Criteria += " AND (UserId = @UserId) ";
            // The Vaseteh filter names dbo.OldSpeedInvoiceVaseteh, so whenever _VasetehId is
            // non-zero every query takes its second form, which joins that table. The form is
            // chosen by == 0 while the filter needs > 0, so a negative id takes the join form
            // without the filter.
            if (_VasetehId > 0)
                Criteria += " AND (dbo.OldSpeedInvoiceVaseteh.VasetehId  = @VasetehId ) ";

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;

                myCommand.CommandType = CommandType.Text;
                // Two aggregate SELECTs joined by UNION ALL, each without GROUP BY, so the result
                // has two rows even when nothing matches; ISNULL makes the sums 0. Row 0 is
                // treated as the S/D branch and row 1 as the W branch. Column names come from the
                // first SELECT, so the second branch's different row-discount alias adds no
                // column. SumFew and the three Kolli columns are 0 placeholders filled in later.
                if (_VasetehId == 0)
                    myCommand.CommandText = "SELECT     'فروش' AS ColType, 0 AS SumFew,   isnull(SUM(dbo.OldSpeedInvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice,  isnull(SUM(dbo.OldSpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,  isnull(SUM(dbo.OldSpeedInvoiceItem.Maliat),0)  AS SumMaliati, isnull(SUM(dbo.OldSpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.OldSpeedInvoiceItem.TotalPrice),0)  AS SumTotalPrice,"
                     + " 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli "
                     + " FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId AND "
                     +  "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND "
                     + "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime "
                     + " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR "
                     + "  dbo.OldSpeedInvoice.InvoiceType = 'D') "
                     + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                     + "  AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                     + Criteria +
                        " union all " +
                      "SELECT     'برگشت از فروش' AS ColType,  0 AS SumFew,  isnull(SUM(dbo.OldSpeedInvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,  isnull(SUM(dbo.OldSpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii,  isnull(SUM(dbo.OldSpeedInvoiceItem.Maliat) ,0) AS SumMaliati, "
                     + " isnull(SUM(dbo.OldSpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.OldSpeedInvoiceItem.TotalPrice) ,0) AS SumTotalPrice, "
                     + " 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli "
                     + " FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId AND "
                     +  "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND "
                     +  "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime "
                     + " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) "
                     + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                     + "  AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";


                else
                    myCommand.CommandText = "SELECT     'فروش' AS ColType, 0 AS SumFew,   isnull(SUM(dbo.OldSpeedInvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice,  isnull(SUM(dbo.OldSpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,  isnull(SUM(dbo.OldSpeedInvoiceItem.Maliat),0)  AS SumMaliati, isnull(SUM(dbo.OldSpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.OldSpeedInvoiceItem.TotalPrice),0)  AS SumTotalPrice, "
                     + " 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli "
                     + " FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId AND "
                     +  "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND "
                     +  "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN "
                     + "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND "
                     + "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND "
                     + "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime "
                     + " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR "
                     + "  dbo.OldSpeedInvoice.InvoiceType = 'D') "
                     + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                     + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                     + Criteria +
                        " union all " +
                      "SELECT     'برگشت از فروش' AS ColType,  0 AS SumFew,  isnull(SUM(dbo.OldSpeedInvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,  isnull(SUM(dbo.OldSpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii,  isnull(SUM(dbo.OldSpeedInvoiceItem.Maliat) ,0) AS SumMaliati, "
                     + " isnull(SUM(dbo.OldSpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.OldSpeedInvoiceItem.TotalPrice) ,0) AS SumTotalPrice, "
                     + " 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli "
                     + " FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId AND "
                     +  "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND "
                     + "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN "
                     + "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND "
                     + "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND "
                     + "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime "
                     + " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) "
                     + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                     + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                     + Criteria + "";

                // Parameters are added under the same tests that put their placeholders into
                // Criteria, because a placeholder without a value would make the query fail. Each
                // later query repeats this step for its own command.
                myCommand.Parameters.Clear();
                if (_UserId > 0)
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                if (_VasetehId > 0)
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                try
                {
                    myConnection.Open();

                    using (SqlDataAdapter myDataAdpter = new SqlDataAdapter(myCommand))
                    {
                        myDataAdpter.SelectCommand = myCommand;
                        // A CommandTimeout of 0 removes the time limit, so a long report query
                        // waits instead of timing out.
                        myDataAdpter.SelectCommand.CommandTimeout = 0;
                        // The connection was opened above. Fill leaves an open connection open,
                        // and the using block closes it. Rows go into the table named
                        // KholasehFYWithDetailDT, which every later step indexes by name.
                        myDataAdpter.Fill(ds, "KholasehFYWithDetailDT");
                    }
                }
                catch (Exception E)
                {
                    // A failure returns a new, empty DataSet rather than the partly filled one, so
                    // callers get an empty table, not an exception. Every later step ends the same
                    // way on error.
                    MessageBox.Show(E.Message);
                    return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                }
            }

            // Invoice counts for the two rows. They are counted over header rows, not items, so an
            // invoice with many items counts once; in the join form, its Vaseteh rows count too.
            int SumAllForoshFew=0, SumAllBargashtFew = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // Dates are written into the text as yyyyMMdd with the invariant culture,
                    // which keeps Gregorian digits whatever calendar the current culture uses. SQL
                    // Server reads that unseparated form the same way under any language setting.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT  COUNT(SpeedInvoiceId) AS ForoshSumFew "
                        + " FROM         dbo.OldSpeedInvoice  "
                         + " WHERE     (InvoiceType = 'S' OR  InvoiceType = 'D') "
                      + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                   + Criteria + "";

                    else
                        myCommand.CommandText = "SELECT  COUNT(dbo.OldSpeedInvoice.SpeedInvoiceId) AS ForoshSumFew "
                       + " FROM         dbo.OldSpeedInvoice INNER JOIN "
                     + "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND "
                    + "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND "
                    + "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime "
                          + " WHERE     (InvoiceType = 'S' OR  InvoiceType = 'D') "
                      + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                   + Criteria + "";


                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // COUNT always returns a number, 0 for no match, so this IsDBNull
                            // check never changes the result.
                            myReader.Read();
                            int fyfewsum = myReader.GetOrdinal("ForoshSumFew");
 
                            {
                                if (!myReader.IsDBNull(fyfewsum))
                                    SumAllForoshFew = Convert.ToInt32(myReader[fyfewsum]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            // Second count, for type W invoices. Its result goes into row 1.
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT   COUNT(SpeedInvoiceId) AS BargashtazForoshSumFew "
                      + " FROM         dbo.OldSpeedInvoice  "
                     + " WHERE     (InvoiceType = 'W' ) "
                       + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";
                    else
                        myCommand.CommandText = "SELECT   COUNT(dbo.OldSpeedInvoice.SpeedInvoiceId) AS BargashtazForoshSumFew "
                      + " FROM         dbo.OldSpeedInvoice INNER JOIN "
                     + "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND "
                     + "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND "
                     + "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime "
                         + " WHERE     (InvoiceType = 'W' ) "
                       + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";

                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fbfewsum = myReader.GetOrdinal("BargashtazForoshSumFew");
 
                            {
                                if (!myReader.IsDBNull(fbfewsum))
                                    SumAllBargashtFew = Convert.ToInt32(myReader[fbfewsum]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }


            // The counts fill SumFew, which the UNION query left at 0. For example, 12 S/D
            // invoices and 3 W invoices put 12 in row 0 and 3 in row 1.
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFew"] = SumAllForoshFew;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFew"] = SumAllBargashtFew;

            // Header-level discount and charge totals: F for the S/D row, Y for the W row. They
            // come from OldSpeedInvoice, separately from the item-level DiscountValue totals in
            // SumTakhfifSatri.
            decimal TotalDiscountF = 0, TotalChargeFCol = 0,
                TotalDiscountY = 0, TotalChargeYCol = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // Sums the header TotalDiscount over S and D invoices, with the same date and
                    // Criteria filters as the Fill step.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount " +
                        " FROM         dbo.OldSpeedInvoice  WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR "
                        + "  dbo.OldSpeedInvoice.InvoiceType = 'D') "
                      + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                   + Criteria + "";

                    else
                        myCommand.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount " +
                            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
                             "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
                              "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
                              "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +
                             " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR "
                        + "  dbo.OldSpeedInvoice.InvoiceType = 'D') "
                       + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";

                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fTotalDiscountF = myReader.GetOrdinal("TotalDiscount"); 
                            {
                                if (!myReader.IsDBNull(fTotalDiscountF))
                                    TotalDiscountF = Convert.ToDecimal(myReader[fTotalDiscountF]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // Sums the header TotalCharge over S and D invoices, the counterpart of the
                    // discount query above.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge" +
                        " FROM         dbo.OldSpeedInvoice  WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR "
                        + "  dbo.OldSpeedInvoice.InvoiceType = 'D') "
                      + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                   + Criteria + "";
                    else
                        myCommand.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge " +
                            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
                             "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
                              "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
                              "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +
                             " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR "
                        + "  dbo.OldSpeedInvoice.InvoiceType = 'D') "
                       + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";
                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fTotalChargeF = myReader.GetOrdinal("TotalCharge");
                           
                            {
                                if (!myReader.IsDBNull(fTotalChargeF))
                                    TotalChargeFCol = Convert.ToDecimal(myReader[fTotalChargeF]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // The W-row discount total. Its filters match the S/D query except for the
                    // type test.
                    if (_VasetehId == 0)
                        myCommand.CommandText =  "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount" +
                        " FROM         dbo.OldSpeedInvoice  WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) "
                      + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                   + Criteria + "";
                    else
                        myCommand.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount " +
                            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
                             "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
                              "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
                              "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +
                             " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) "
                       + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";

                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fTotalDiscountY = myReader.GetOrdinal("TotalDiscount");
      
                            {
                                if (!myReader.IsDBNull(fTotalDiscountY))
                                    TotalDiscountY = Convert.ToDecimal(myReader[fTotalDiscountY]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // The W-row charge total, the last input needed for row 1's KhalesKolli.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge" +
                        " FROM         dbo.OldSpeedInvoice  WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) "
                      + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                   + Criteria + "";
                    else
                        myCommand.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge " +
                            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
                             "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
                              "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
                              "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +
                             " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) "
                       + " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";

                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fTotalChargeY = myReader.GetOrdinal("TotalCharge"); 
                            {
                                if (!myReader.IsDBNull(fTotalChargeY))
                                    TotalChargeYCol = Convert.ToDecimal(myReader[fTotalChargeY]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            // KhalesKolli is the item-level SumTotalPrice minus the header discount plus the
            // header charge: SumTotalPrice 1000, discount 50 and charge 20 give 970. SumTotalPrice
            // is read back from the filled table, so this must run after the Fill step.
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["TakhfifKolli"] = TotalDiscountF;
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["EzafatKolli"] = TotalChargeFCol;
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["KhalesKolli"] = Convert.ToDecimal(ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPrice"]) - TotalDiscountF + TotalChargeFCol;

            // The same formula for the W row, using its own discount and charge totals.
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["TakhfifKolli"] = TotalDiscountY;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["EzafatKolli"] = TotalChargeYCol;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["KhalesKolli"] = Convert.ToDecimal(ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPrice"]) - TotalDiscountY + TotalChargeYCol; 


            // Counts distinct S/D invoice ids that have at least one item with DiscountValue above
            // 0. An invoice with three discounted items counts once; one whose items carry no
            // discount is not counted.
            int SumFweInvoiceWithRowDiscount=0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row, so it has no effect on this single-row
                    // count.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.OldSpeedInvoiceItem.SpeedInvoiceId) " +
            " AS SumFewInvoiceFWithRowDiscount " +
            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
            "  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId " +
            "  AND  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND " +
            "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime " +
            " WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
            " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND  (dbo.OldSpeedInvoiceItem.DiscountValue > 0) "
                    + Criteria + "";
                    else
                        myCommand.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.OldSpeedInvoiceItem.SpeedInvoiceId) " +
            " AS SumFewInvoiceFWithRowDiscount " +
            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
            "  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId " +
            "  AND  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND " +
            "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN " +
            "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
            "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
            "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +
            " WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
            " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND  (dbo.OldSpeedInvoiceItem.DiscountValue > 0) "
                    + Criteria + "";
                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fSumFewInvoiceFWithRowDiscount = myReader.GetOrdinal("SumFewInvoiceFWithRowDiscount"); 
                            {
                                if (!myReader.IsDBNull(fSumFewInvoiceFWithRowDiscount))
                                    SumFweInvoiceWithRowDiscount = Convert.ToInt32(myReader[fSumFewInvoiceFWithRowDiscount]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            // The same distinct count for W invoices. It is written into row 1 later, together
            // with row 0's value.
            int SumFweInvoiceYWithRowDiscount = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.OldSpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceYWithRowDiscount " +
            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
            "  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId " +
            "  AND  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND " +
            "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime " +
            " WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W'  ) " +
            " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND  (dbo.OldSpeedInvoiceItem.DiscountValue > 0) "
                    + Criteria + "";

                    else
                        myCommand.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.OldSpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceYWithRowDiscount " +
            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
            "  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId " +
            "  AND  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND " +
            "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN " +
            "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
            "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
            "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +
            " WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W'  ) " +
            " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                      + " AND  (dbo.OldSpeedInvoiceItem.DiscountValue > 0) "
                    + Criteria + "";
                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fSumFewInvoiceYWithRowDiscount = myReader.GetOrdinal("SumFewInvoiceYWithRowDiscount");
   
                            {
                                if (!myReader.IsDBNull(fSumFewInvoiceYWithRowDiscount))
                                    SumFweInvoiceYWithRowDiscount = Convert.ToInt32(myReader[fSumFewInvoiceYWithRowDiscount]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }




            // Counts S/D invoices whose header TotalDiscount is above 0. The inner query groups by
            // the three-part key, so each invoice appears once in the derived table even when the
            // Vaseteh join repeats it; the outer COUNT then counts those groups.
            int SumFweInvoiceWithTotalDiscount = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // Criteria goes before GROUP BY so that its AND conditions join the inner
                    // WHERE clause. After GROUP BY they would not form valid SQL.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     COUNT(SpeedInvoiceId) AS SumFewInvoiceFWithTotalDiscount " +
            " FROM         (SELECT     SpeedInvoiceId, StartDate, StartTime  " +
            "  FROM         dbo.OldSpeedInvoice  "+
            "  WHERE     (InvoiceType = 'S' OR InvoiceType = 'D') AND  (StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (TotalDiscount > 0)"
                      + Criteria + "" + "  GROUP BY SpeedInvoiceId, StartDate, StartTime" + ") AS derivedtbl_1 ";
                    else
                        myCommand.CommandText = "SELECT     COUNT(SpeedInvoiceId) AS SumFewInvoiceFWithTotalDiscount " +
            " FROM         (SELECT     dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime  " +
            "  FROM         dbo.OldSpeedInvoice INNER JOIN " +
            "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
            "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
            "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime "+
        " WHERE     (InvoiceType = 'S' OR InvoiceType = 'D') AND  (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (TotalDiscount > 0)"
                      + Criteria + "" + "  GROUP BY dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime" + ") AS derivedtbl_1 ";
                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fSumFewInvoiceFWithTotalDiscount = myReader.GetOrdinal("SumFewInvoiceFWithTotalDiscount");
   
                            {
                                if (!myReader.IsDBNull(fSumFewInvoiceFWithTotalDiscount))
                                    SumFweInvoiceWithTotalDiscount = Convert.ToInt32(myReader[fSumFewInvoiceFWithTotalDiscount]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }


            // The W-type counterpart of the grouped count above.
            int SumFweInvoiceYWithTotalDiscount = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     COUNT(SpeedInvoiceId) AS SumFewInvoiceYWithTotalDiscount " +
            " FROM         (SELECT     SpeedInvoiceId, StartDate, StartTime  " +
            "  FROM         dbo.OldSpeedInvoice   WHERE     (InvoiceType = 'W') AND  (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (TotalDiscount > 0)"
                      + Criteria + "" + "  GROUP BY SpeedInvoiceId, StartDate, StartTime" + ") AS derivedtbl_1 ";
                    else
                        myCommand.CommandText = "SELECT     COUNT(SpeedInvoiceId) AS SumFewInvoiceYWithTotalDiscount " +
                            " FROM         (SELECT     dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime  " +
                            "  FROM         dbo.OldSpeedInvoice INNER JOIN " +
                            "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
                            "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
                            "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +
                            "  WHERE     (InvoiceType = 'W') AND  (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                               + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (TotalDiscount > 0)"
                              + Criteria + "" + "  GROUP BY dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime" + ") AS derivedtbl_1 ";
                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fSumFewInvoiceYWithTotalDiscount = myReader.GetOrdinal("SumFewInvoiceYWithTotalDiscount");
                          
                            {
                                if (!myReader.IsDBNull(fSumFewInvoiceYWithTotalDiscount))
                                    SumFweInvoiceYWithTotalDiscount = Convert.ToInt32(myReader[fSumFewInvoiceYWithTotalDiscount]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            // Payment totals for each row. The Check sums come from a literal 0 in the queries, so
            // SumFCheck and SumYCheck are always 0.
            decimal SumFNaghd = 0, SumFcart = 0, SumFCheck = 0, SumFNesieh = 0,
                SumYNaghd = 0, SumYcart = 0, SumYCheck = 0, SumYNesieh = 0,
                SumFGerdShodeh = 0, SumYGerdShodeh = 0;

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // One query returns all four S/D payment sums in a single row. Each is
                    // ISNULL-wrapped, so an empty match gives 0.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, " +
                        " ISNULL(SUM(Fcart), 0) AS SumFcart, " +
                        " 0 AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh " +
                        " FROM         dbo.OldSpeedInvoice  WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                      " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";
                    else
                        myCommand.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, " +
           " ISNULL(SUM(Fcart), 0) AS SumFcart, " +
           " 0 AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh " +
           " FROM         dbo.OldSpeedInvoice INNER JOIN " +
           "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
           "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
           "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +

                             "  WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                           " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";

                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fSumFNaghd = myReader.GetOrdinal("SumFNaghd");
                            int fSumFcart = myReader.GetOrdinal("SumFcart");
                            int fSumFCheck = myReader.GetOrdinal("SumFCheck");
                            int fSumFNesieh = myReader.GetOrdinal("SumFNesieh"); 
                            {
                                if (!myReader.IsDBNull(fSumFNaghd))
                                    SumFNaghd = Convert.ToDecimal(myReader[fSumFNaghd]);
                            }
                            {
                                if (!myReader.IsDBNull(fSumFcart))
                                    SumFcart = Convert.ToDecimal(myReader[fSumFcart]);
                            }
                            {
                                if (!myReader.IsDBNull(fSumFCheck))
                                    SumFCheck = Convert.ToDecimal(myReader[fSumFCheck]);
                            }
                            {
                                if (!myReader.IsDBNull(fSumFNesieh))
                                    SumFNesieh = Convert.ToDecimal(myReader[fSumFNesieh]);
                            }
                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // The same four sums for W invoices, under Y aliases that the reader below
                    // looks up by name.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, " +
           " ISNULL(SUM(Fcart), 0) AS SumYcart, " +
           " 0 AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh " +
           " FROM         dbo.OldSpeedInvoice  WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
         " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";
                    else
                        myCommand.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, " +
          " ISNULL(SUM(Fcart), 0) AS SumYcart, " +
          " 0 AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh " +
          " FROM         dbo.OldSpeedInvoice INNER JOIN " +
          "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
          "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
          "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +

                            "  WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                          " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";

                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fSumYNaghd = myReader.GetOrdinal("SumYNaghd");
                            int fSumYcart = myReader.GetOrdinal("SumYcart");
                            int fSumYCheck = myReader.GetOrdinal("SumYCheck");
                            int fSumYNesieh = myReader.GetOrdinal("SumYNesieh"); 
                            {
                                if (!myReader.IsDBNull(fSumYNaghd))
                                    SumYNaghd = Convert.ToDecimal(myReader[fSumYNaghd]);
                            }
                            {
                                if (!myReader.IsDBNull(fSumYcart))
                                    SumYcart = Convert.ToDecimal(myReader[fSumYcart]);
                            }
                            {
                                if (!myReader.IsDBNull(fSumYCheck))
                                    SumYCheck = Convert.ToDecimal(myReader[fSumYCheck]);
                            }
                            {
                                if (!myReader.IsDBNull(fSumYNesieh))
                                    SumYNesieh = Convert.ToDecimal(myReader[fSumYNesieh]);
                            }
                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // GerdShodeh total for S/D invoices. It is added to KhalesKolli further down.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh " +
                        " FROM         dbo.OldSpeedInvoice  WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                      " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";
                    else
                        myCommand.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh " +
                            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
                             "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
                              "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
                              "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +

                                "  WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                              " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";

                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fSumFGerdShodeh = myReader.GetOrdinal("SumFGerdShodeh"); 
                            {
                                if (!myReader.IsDBNull(fSumFGerdShodeh))
                                    SumFGerdShodeh = Convert.ToDecimal(myReader[fSumFGerdShodeh]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // GerdShodeh total for W invoices. This is the last query, and row 1's final
                    // column depends on it.
                    if (_VasetehId == 0)
                        myCommand.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh " +
                        " FROM         dbo.OldSpeedInvoice  WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                      " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";
                    else
                        myCommand.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh " +
                            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
                             "  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.SpeedInvoiceId AND " +
                              "  dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceVaseteh.StartDate AND " +
                              "  dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceVaseteh.StartTime " +

                                "  WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                              " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                       + " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') "
                    + Criteria + "";

                    myCommand.Parameters.Clear();
                    if (_UserId > 0)
                        myCommand.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0)
                        myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int fSumYGerdShodeh = myReader.GetOrdinal("SumYGerdShodeh"); 
                            {
                                if (!myReader.IsDBNull(fSumYGerdShodeh))
                                    SumYGerdShodeh = Convert.ToDecimal(myReader[fSumYGerdShodeh]);
                            }

                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                        return new WinUI.Forms.DataSet.KholasehFYWithDetail_DataSet();
                    }
                }
            }
            // The results of the later queries are written only here, after all of them have
            // succeeded; an earlier failure returns before any of them reach the table.
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithRowDiscount"] = SumFweInvoiceWithRowDiscount;
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithTotalDiscount"] = SumFweInvoiceWithTotalDiscount;
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNaghd"] = SumFNaghd;
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFcart"] = SumFcart;
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFCheck"] = SumFCheck;
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNesieh"] = SumFNesieh;
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumGerdShodeh"] = SumFGerdShodeh;
            // Adds GerdShodeh to the net total: KhalesKolli 970 with GerdShodeh 30 gives 1000. It
            // reads KhalesKolli back from the row, so it depends on the assignment made earlier.
            ds.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(ds.Tables["KholasehFYWithDetailDT"].Rows[0]["KhalesKolli"]) + SumFGerdShodeh;

            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithRowDiscount"] = SumFweInvoiceYWithRowDiscount;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithTotalDiscount"] = SumFweInvoiceYWithTotalDiscount;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNaghd"] = SumYNaghd;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFcart"] = SumYcart;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFCheck"] = SumYCheck;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNesieh"] = SumYNesieh;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumGerdShodeh"] = SumYGerdShodeh;
            ds.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(ds.Tables["KholasehFYWithDetailDT"].Rows[1]["KhalesKolli"]) + SumYGerdShodeh;

            // Appends a third row, labelled with a fixed ColType text, that holds row 0 minus row
            // 1 for each numeric column. It assumes the table holds exactly the two rows the Fill
            // produced.
            DataTable theKholasehTable = ds.Tables["KholasehFYWithDetailDT"];
            DataRow theKhalesRow = theKholasehTable.NewRow();
            theKhalesRow["ColType"] = "خالص";
            // Columns in this list are subtracted as decimals, including SumFew, which holds an
            // int count; Convert.ToDecimal accepts either. A column left out of both lists keeps
            // its column default in the net row.
            string[] decimalColumns = { "SumFew", "SumSubTotalPrice", "SumTakhfifSatri", "SumMaliati", "SumAvarez", "SumTotalPrice",
                                        "TakhfifKolli", "EzafatKolli", "KhalesKolli", "SumFNaghd", "SumFcart", "SumFCheck",
                                        "SumFNesieh", "SumGerdShodeh", "SumTotalPriceAfterGerdshodeh" };
            foreach (string columnName in decimalColumns)
            {
                // For example, SumFew of 12 and 3 gives 9, and SumTotalPrice of 1000 and 200 gives
                // 800.
                theKhalesRow[columnName] = Convert.ToDecimal(theKholasehTable.Rows[0][columnName]) - Convert.ToDecimal(theKholasehTable.Rows[1][columnName]);
            }
            // The two invoice-count columns are subtracted as ints, so the net row keeps whole
            // numbers there.
            string[] intColumns = { "SumFewInvoiceWithRowDiscount", "SumFewInvoiceWithTotalDiscount" };
            foreach (string columnName in intColumns)
            {
                theKhalesRow[columnName] = Convert.ToInt32(theKholasehTable.Rows[0][columnName]) - Convert.ToInt32(theKholasehTable.Rows[1][columnName]);
            }
            // The row is added last so that rows 0 and 1 keep their indexes for the reads above;
            // the net row ends up at index 2.
            theKholasehTable.Rows.Add(theKhalesRow);

            return ds;
        }

        /// <summary>
        /// Computes two profit figures for one invoice from its item rows, one using each item's
        /// PurchasePrice and one using AvePurchasePrice, and returns them through out parameters.
        /// Both start at 0 and stay 0 when the invoice has no items or the query fails.
        /// </summary>
        public void ShowSoodOneSpeedInvoice(int _SpeedInvoiceId, DateTime _StartDate, string _StartTime,
           out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice)
        {

             _SoodByPurchasePrice = 0;
             _SoodByAvePurchasePrice = 0;

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Per item: (SubTotalPrice - DiscountValue) - Few * price * FewInUOM. With
                    // SubTotalPrice 500, DiscountValue 50, Few 2, FewInUOM 1 and PurchasePrice
                    // 100, the item yields 450 - 200 = 250; with AvePurchasePrice 110 it yields
                    // 230. ISNULL turns an item whose expression is NULL into 0, and SUM adds up
                    // the items.
                    myCommand.CommandText = " SELECT     SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "+
        " (dbo.OldSpeedInvoiceItem.Few *  dbo.OldSpeedInvoiceItem.PurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice, "+ 
         "SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "+
          "  (dbo.OldSpeedInvoiceItem.Few *  dbo.OldSpeedInvoiceItem.AvePurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) AS SoodByAvePurchasePrice "+
" FROM         dbo.OldSpeedInvoiceItem "+
" WHERE    (dbo.OldSpeedInvoiceItem.SpeedInvoiceId = @SpeedInvoiceId) AND "+
" (dbo.OldSpeedInvoiceItem.StartDate = @StartDate) AND "+
" (dbo.OldSpeedInvoiceItem.StartTime = @StartTime) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SpeedInvoiceId", _SpeedInvoiceId);
                    // StartDate and StartTime must match the item rows exactly, as in GetById; the
                    // time is compared as text.
                    myCommand.Parameters.AddWithValue("@StartDate", _StartDate);
                    myCommand.Parameters.AddWithValue("@StartTime", _StartTime);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // SUM over no matching items returns NULL, and the IsDBNull checks
                            // leave the outputs at their initial 0.
                            myReader.Read();
                            int fSoodByPurchasePrice = myReader.GetOrdinal("SoodByPurchasePrice");
                            int fSoodByAvePurchasePrice = myReader.GetOrdinal("SoodByAvePurchasePrice");
                            {
                                if (!myReader.IsDBNull(fSoodByPurchasePrice))
                                {
                                    _SoodByPurchasePrice = Convert.ToDecimal(myReader[fSoodByPurchasePrice]);
                                }
                                if (!myReader.IsDBNull(fSoodByAvePurchasePrice))
                                {
                                    _SoodByAvePurchasePrice = Convert.ToDecimal(myReader[fSoodByAvePurchasePrice]);
                                }

                            }
                        }

                    }
                    catch (Exception E)
                    {
                        // An error shows a message box, and the out values stay 0.
                        MessageBox.Show(E.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Sums the same two per-item profit figures as ShowSoodOneSpeedInvoice over every invoice
        /// of one InvoiceType, optionally limited to one user and by a date condition. DateSTR is a
        /// raw SQL predicate placed into the WHERE clause; a blank or whitespace-only string means
        /// no date filter. DateSTR must not be null, since Trim runs before the try block. The
        /// outputs stay 0 on no match or on error.
        /// </summary>
        public void ShowAllSood(int User_Id, char _InvoiceType, string DateSTR, out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice)
        {
            _SoodByPurchasePrice = 0;
            _SoodByAvePurchasePrice = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // A positive User_Id adds the user filter and its parameter. Zero or a
                    // negative id sums across all users.
                    if (User_Id > 0)
                    {
                        // The date predicate sits between two ANDs, so it must be a complete
                        // boolean expression. An unparenthesised OR inside it would bind more
                        // loosely than the ANDs around it.
                        if (DateSTR.Trim() != "")
                            myCommand.CommandText = " SELECT     SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "
              + " (dbo.OldSpeedInvoiceItem.Few *  dbo.OldSpeedInvoiceItem.PurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice, "
              + " SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "
              + " (dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.AvePurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) "
              + " AS SoodByAvePurchasePrice   FROM         dbo.OldSpeedInvoiceItem INNER JOIN "
              + "  dbo.OldSpeedInvoice ON dbo.OldSpeedInvoiceItem.SpeedInvoiceId = dbo.OldSpeedInvoice.SpeedInvoiceId AND "
              + "  dbo.OldSpeedInvoiceItem.StartDate = dbo.OldSpeedInvoice.StartDate AND "
              + "  dbo.OldSpeedInvoiceItem.StartTime = dbo.OldSpeedInvoice.StartTime "
              + " WHERE    (dbo.OldSpeedInvoice.UserId = @UserId)  AND " + DateSTR + " AND (dbo.OldSpeedInvoice.InvoiceType=@InvoiceType )";
                        else
                            myCommand.CommandText = " SELECT     SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "
               + " (dbo.OldSpeedInvoiceItem.Few *  dbo.OldSpeedInvoiceItem.PurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice, "
               + " SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "
               + " (dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.AvePurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) "
               + " AS SoodByAvePurchasePrice   FROM         dbo.OldSpeedInvoiceItem INNER JOIN "
               + "  dbo.OldSpeedInvoice ON dbo.OldSpeedInvoiceItem.SpeedInvoiceId = dbo.OldSpeedInvoice.SpeedInvoiceId AND "
               + "  dbo.OldSpeedInvoiceItem.StartDate = dbo.OldSpeedInvoice.StartDate AND "
               + "  dbo.OldSpeedInvoiceItem.StartTime = dbo.OldSpeedInvoice.StartTime "
               + " WHERE    (dbo.OldSpeedInvoice.UserId = @UserId) AND (dbo.OldSpeedInvoice.InvoiceType=@InvoiceType )";

                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@UserId", User_Id);
                        // The InvoiceType char is bound as a parameter and matched against the
                        // single-character column, which the report queries compare with S, D and
                        // W.
                        myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    }
                    else
                    {
                        // Without a user filter, the date predicate follows WHERE directly and is
                        // again followed by the type test.
                        if (DateSTR.Trim() != "")
                            myCommand.CommandText = " SELECT     SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "
              + " (dbo.OldSpeedInvoiceItem.Few *  dbo.OldSpeedInvoiceItem.PurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice, "
              + " SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "
              + " (dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.AvePurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) "
              + " AS SoodByAvePurchasePrice   FROM         dbo.OldSpeedInvoiceItem INNER JOIN "
              + "  dbo.OldSpeedInvoice ON dbo.OldSpeedInvoiceItem.SpeedInvoiceId = dbo.OldSpeedInvoice.SpeedInvoiceId AND "
              + "  dbo.OldSpeedInvoiceItem.StartDate = dbo.OldSpeedInvoice.StartDate AND "
              + "  dbo.OldSpeedInvoiceItem.StartTime = dbo.OldSpeedInvoice.StartTime "
              + " WHERE  " + DateSTR + " AND (dbo.OldSpeedInvoice.InvoiceType=@InvoiceType )";

                        else
                            myCommand.CommandText = " SELECT     SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "
              + " (dbo.OldSpeedInvoiceItem.Few *  dbo.OldSpeedInvoiceItem.PurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice, "
              + " SUM(ISNULL((dbo.OldSpeedInvoiceItem.SubTotalPrice - dbo.OldSpeedInvoiceItem.DiscountValue) - "
              + " (dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.AvePurchasePrice * dbo.OldSpeedInvoiceItem.FewInUOM ), 0)) "
              + " AS SoodByAvePurchasePrice   FROM         dbo.OldSpeedInvoiceItem INNER JOIN "
              + "  dbo.OldSpeedInvoice ON dbo.OldSpeedInvoiceItem.SpeedInvoiceId = dbo.OldSpeedInvoice.SpeedInvoiceId AND "
              + "  dbo.OldSpeedInvoiceItem.StartDate = dbo.OldSpeedInvoice.StartDate AND "
              + "  dbo.OldSpeedInvoiceItem.StartTime = dbo.OldSpeedInvoice.StartTime "
              + " WHERE (dbo.OldSpeedInvoice.InvoiceType=@InvoiceType )";

                        myCommand.Parameters.Clear();
                        // Only the type parameter is needed here, because no @UserId appears in
                        // these texts.
                        myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    }
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // As in ShowSoodOneSpeedInvoice, the NULL sums from an empty match
                            // leave the outputs at 0.
                            myReader.Read();
                            int fSoodByPurchasePrice = myReader.GetOrdinal("SoodByPurchasePrice");
                            int fSoodByAvePurchasePrice = myReader.GetOrdinal("SoodByAvePurchasePrice");
                            {
                                if (!myReader.IsDBNull(fSoodByPurchasePrice))
                                {
                                    _SoodByPurchasePrice = Convert.ToDecimal(myReader[fSoodByPurchasePrice]);
                                }
                                if (!myReader.IsDBNull(fSoodByAvePurchasePrice))
                                {
                                    _SoodByAvePurchasePrice = Convert.ToDecimal(myReader[fSoodByAvePurchasePrice]);
                                }

                            }
                        }

                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.Message);
                    }
                }
            }
        }
    }
}
