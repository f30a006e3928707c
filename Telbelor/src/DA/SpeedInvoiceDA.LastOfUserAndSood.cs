/*
 * Data-access routines for the SpeedInvoice table and its item rows. They look up invoice ids and
 * totals for a user, rebuild one invoice with its items, vaseteh and adjustment records into an
 * OldSpeedInvoiceDATA, reseed the identity when the table is empty, sum profit and totals for
 * charts, and move an invoice to another location. Most methods open their own connection from
 * _ConSTR, bind values as parameters, and on failure show the exception message and return
 * whatever the output variables hold at that point. ConvertSpeedInvoiceDataToOldSpeedInvioceData
 * and the LocationNumbersDA calls in UpdateLocationNumber instead share one SqlCommand that the
 * caller has already tied to an open connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Data;
using System.Data.SqlClient;

namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {
         /// <summary>
         /// Returns the distinct ids of invoices for one user, customer and invoice type, limited
         /// to rows with StatusId=1 and SaveFlag=1. If nothing matches, the list is empty rather
         /// than null.
         /// </summary>
         public IList<int> FindInvoice_Id(int user_Id, int CustomerId, char _InvoiceType)
         {
             IList<int> theInvoice_Id = new List<int>();
             using (SqlConnection theConnection = new SqlConnection(_ConSTR))
             {
                 using (SqlCommand theCommand = new SqlCommand())
                 {
                     theCommand.Connection = theConnection;
                     theCommand.CommandType = CommandType.Text;
                     // DISTINCT keeps each SpeedInvoiceId once. The order of the ids is whatever
                     // the server returns, because the query has no ORDER BY.
                     theCommand.CommandText = "select Distinct SpeedInvoiceId From SpeedInvoice  where UserId=@UserId and StatusId=1 and SaveFlag=1 AND CustomerId=@CustomerId And InvoiceType=@InvoiceType";
                     theCommand.Parameters.Clear();
                     theCommand.Parameters.AddWithValue("@UserId", user_Id);
                     theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                     theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                     try
                     {
                         theConnection.Open();
                         using (SqlDataReader theReader = theCommand.ExecuteReader())
                         {
                             // Each row adds one id. If an error occurs partway through reading,
                             // the ids already added stay in the list.
                             while (theReader.Read())
                             {
                                 int myInvoice_Id = 0;
                                 myInvoice_Id = Convert.ToInt32(theReader["SpeedInvoiceId"]);
                                 theInvoice_Id.Add(myInvoice_Id);

                             }
                         }
                     }
                     catch (Exception ex)
                     {
                         // The error is only shown to the user. The method still returns the list,
                         // which may be empty or partly filled, so callers cannot tell a failure
                         // from "no invoices".
                         MessageBox.Show(ex.Message);
                     }
                 }
             }
             // The list is never null: it is created before the query and returned on every path.
             return theInvoice_Id;
         }

        /// <summary>
        /// Gives the id and TotalPrice of the newest invoice (highest SpeedInvoiceId) with
        /// StatusId=1 for a user and invoice type. Both outputs are 0 when there is no such invoice
        /// or the query fails, so a result of 0 means "none" to the caller.
        /// </summary>
        public void LastSpeedInvoiceOfUserId(int User_Id, char _InvoiceType, out int _SpeedInvoiceId, out decimal _TotalPrice)
        {
            // The out values are set first, so the method returns 0/0 when the reader has no row.
            _SpeedInvoiceId = 0;
            _TotalPrice = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The query sorts by SpeedInvoiceId descending and the reader consumes only
                    // the first row, which makes that row the latest invoice. The INNER JOIN with
                    // Users drops any invoice whose UserId has no matching Users row.
                    theCommand.CommandText = " SELECT TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.TotalPrice "
                                    + " FROM         dbo.SpeedInvoice INNER JOIN "
                                    + " dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId "
                                    + " WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND "
                                    + " (dbo.SpeedInvoice.StatusId=1) AND "
                                    + " (dbo.SpeedInvoice.InvoiceType =@InvoiceType ) "
                                    + " ORDER BY dbo.SpeedInvoice.SpeedInvoiceId DESC";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", User_Id);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Read moves to the first row, if there is one. The HasRows check that
                            // follows protects the column reads from running when the result set
                            // is empty.
                            theReader.Read();
                            if (theReader.HasRows)
                            {
                                int SpeedInvoiceId = theReader.GetOrdinal("SpeedInvoiceId");
                                int TotalPrice = theReader.GetOrdinal("TotalPrice");
                             
                                // NULL columns are skipped, so a NULL id or price leaves the
                                // earlier 0 in place.
                                if (!theReader.IsDBNull(SpeedInvoiceId))
                                { _SpeedInvoiceId = Convert.ToInt32(theReader[SpeedInvoiceId]); }
                                if (!theReader.IsDBNull(TotalPrice))
                                { _TotalPrice = Convert.ToDecimal(theReader[TotalPrice]); }
                           
                            }

                        }
                    }
                    catch (Exception exx)
                    {
                        // Both outputs go back to 0 so that a failure looks the same as "no
                        // invoice", even if one value was already assigned before the exception.
                        _SpeedInvoiceId = 0;
                        _TotalPrice = 0;
                        MessageBox.Show(exx.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Returns only the TotalPrice of one given invoice with StatusId=1 and the given type. The
        /// result is 0 when the invoice is not found, its price is NULL, or the query fails.
        /// </summary>
        public void LastSpeedInvoiceOfUserIdBySpeedId(int User_Id, char _InvoiceType, int _SpeedInvoiceId, out decimal _TotalPrice)
        {
            _TotalPrice = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The query depends on the current user in HomePage.CurrentUser_Data. A
                    // non-supervisor only sees invoices they own, so User_Id is matched too. For a
                    // supervisor, User_Id is ignored and any user's invoice with that id
                    // qualifies.
                    if (!HomePage.CurrentUser_Data.SuperVisor)
                    {
                        theCommand.CommandText = " SELECT TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.TotalPrice "
                                        + " FROM         dbo.SpeedInvoice INNER JOIN "
                                        + " dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId "
                                        + " WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND "
                                        + " (dbo.SpeedInvoice.StatusId=1) AND "
                                        + " (dbo.SpeedInvoice.InvoiceType =@InvoiceType ) AND "
                                        + " (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) "
                                        + " ORDER BY dbo.SpeedInvoice.SpeedInvoiceId DESC";


                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@UserId", User_Id);
                        theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                        theCommand.Parameters.AddWithValue("@SpeedInvoiceId", _SpeedInvoiceId);
                    }
                    else
                    {
                        // The supervisor branch has the same SELECT without the UserId condition,
                        // so only @InvoiceType and @SpeedInvoiceId are bound.
                        theCommand.CommandText = " SELECT TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.TotalPrice "
                                      + " FROM      dbo.SpeedInvoice INNER JOIN "
                                      + " dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId "
                                      + " WHERE  "
                                      + " (dbo.SpeedInvoice.StatusId=1) AND "
                                      + " (dbo.SpeedInvoice.InvoiceType =@InvoiceType ) AND"
                                      + " (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) "
                                      + " ORDER BY dbo.SpeedInvoice.SpeedInvoiceId DESC";


                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                        theCommand.Parameters.AddWithValue("@SpeedInvoiceId", _SpeedInvoiceId);
                    }
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // At most one row is expected because SpeedInvoiceId is fixed. The
                            // ORDER BY does not change which row is read.
                            theReader.Read();
                            if (theReader.HasRows)
                            {
                                int TotalPrice = theReader.GetOrdinal("TotalPrice");

                                if (!theReader.IsDBNull(TotalPrice))
                                { _TotalPrice = Convert.ToDecimal(theReader[TotalPrice]); }

                            }

                        }
                    }
                    catch (Exception exx)
                    {
                        _TotalPrice = 0;
                        MessageBox.Show(exx.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Builds an OldSpeedInvoiceDATA from the SpeedInvoice row with the given id, plus its item
        /// list, its vaseteh record and its adjustment record. It returns null if the row cannot be
        /// read or if any of the child lookups throws. The caller supplies theCommand, which must
        /// already have an open connection and, if needed, a transaction. This method overwrites
        /// its CommandText and parameters, and the child DA calls then reuse the same command.
        /// </summary>
        public OldSpeedInvoiceDATA ConvertSpeedInvoiceDataToOldSpeedInvioceData(int SpeedInvoice_Id, SqlCommand theCommand)
        {
            CommonDA theCommonDA = new CommonDA();
            OldSpeedInvoiceItemDA theOldSpeedInvoiceItemDA = new OldSpeedInvoiceItemDA();
            OldSpeedInvoiceVasetehDA theVasetehDA = new OldSpeedInvoiceVasetehDA();
            OldSpeedInvoiceAdjustmentDA theOldSpeedInvoiceAdjustment = new OldSpeedInvoiceAdjustmentDA();
            OldSpeedInvoiceDATA newrow = new OldSpeedInvoiceDATA();

            // The command type, text and parameters all belong to the caller's command, so
            // whatever the caller had set on it before is replaced here.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Select * from SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);

            // The reader is wrapped in its own using block and closed before the child lookups
            // run. This matters because those lookups execute on the same command and connection,
            // and a connection normally refuses a second command while a reader is still open.
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                try
                {

                    // The result of Read is not checked. If no row matches, the first IsDBNull
                    // call throws, the catch sets newrow to null, and the method returns null.
                    theReader.Read();
                    // Column positions are looked up by name once. A missing column makes
                    // GetOrdinal throw, which also ends in a null result.
                    int CustomerId = theReader.GetOrdinal("CustomerId");
                    int InvoiceVasetehId = theReader.GetOrdinal("InvoiceVasetehId");
                    int UserId = theReader.GetOrdinal("UserId");
                    int StatusId = theReader.GetOrdinal("StatusId");
                    int StartDate = theReader.GetOrdinal("StartDate");
                    int StartTime = theReader.GetOrdinal("StartTime");
                    int DeskNumber = theReader.GetOrdinal("DeskNumber");
                    int Outer_Order = theReader.GetOrdinal("Outer_Order");
                    int FNaghd = theReader.GetOrdinal("FNaghd");
                    int FNesieh = theReader.GetOrdinal("FNesieh");
                    int Bon = theReader.GetOrdinal("Bon");
                    int BonBes = theReader.GetOrdinal("BonBes");
                    int SubTotalPrice = theReader.GetOrdinal("SubTotalPrice");
                    int TotalDiscount = theReader.GetOrdinal("TotalDiscount");
                    int TotalCharge = theReader.GetOrdinal("TotalCharge");
                    int TotalPrice = theReader.GetOrdinal("TotalPrice");
                    int Description = theReader.GetOrdinal("Description");
                    int TotalProduct = theReader.GetOrdinal("TotalProduct");
                    int SaveFlag = theReader.GetOrdinal("SaveFlag");
                    int InvoiceType = theReader.GetOrdinal("InvoiceType");
                    int ShiftId = theReader.GetOrdinal("ShiftId");
                    int LocationId = theReader.GetOrdinal("LocationId");
                    int Fcart = theReader.GetOrdinal("Fcart");
                    int BankAccountIdForCart = theReader.GetOrdinal("BankAccountIdForCart");
                    int GerdShodeh = theReader.GetOrdinal("GerdShodeh");
                    int SumMaliat = theReader.GetOrdinal("SumMaliat");
                    int SumAvarez = theReader.GetOrdinal("SumAvarez");
                    int SpeedInvoiceMobileId = theReader.GetOrdinal("SpeedInvoiceMobileId");
                    int myTimeStamp = theReader.GetOrdinal("myTimeStamp");
                    int SourceSpeedInvoiceIdForBonBes = theReader.GetOrdinal("SourceSpeedInvoiceIdForBonBes");
                    int SourceSpeedInvoiceDateForBonBes = theReader.GetOrdinal("SourceSpeedInvoiceDateForBonBes");
                    int SourceSpeedInvoiceTimeForBonBes = theReader.GetOrdinal("SourceSpeedInvoiceTimeForBonBes");
                    int SharjRFID = theReader.GetOrdinal("SharjRFID");
                    
                    
                    // The id is copied from the argument, not from the row. Every column below is
                    // assigned only when it is not NULL, so NULL columns keep
                    // OldSpeedInvoiceDATA's default values.
                    newrow.SpeedInvoiceId = SpeedInvoice_Id;

                    if (!theReader.IsDBNull(CustomerId))
                    { newrow.CustomerId = Convert.ToInt32(theReader[CustomerId]); }

                    if (!theReader.IsDBNull(InvoiceVasetehId))
                    { newrow.SpeedInvoiceVasetehId = Convert.ToInt32(theReader[InvoiceVasetehId]); }

                    if (!theReader.IsDBNull(UserId))
                    { newrow.UserId = Convert.ToInt32(theReader[UserId]); }

                    if (!theReader.IsDBNull(StatusId))
                    { newrow.StatusId = Convert.ToInt32(theReader[StatusId]); }

                    // StartDate is converted to a Shamsi string with CommonDA and then back to a
                    // Miladi date. The value stored is whatever ShamsiToMiladi returns for that
                    // string, and the same value is later passed to every child lookup.
                    if (!theReader.IsDBNull(StartDate))
                    {
                        newrow.StartDate = Convert.ToDateTime(theReader[StartDate]);
                        string myDateStr = theCommonDA.MiladiToShamsi(newrow.StartDate);
                        newrow.StartDate = theCommonDA.ShamsiToMiladi(myDateStr);
                    }

                    if (!theReader.IsDBNull(StartTime))
                    { newrow.StartTime = Convert.ToString(theReader[StartTime]); }

                    if (!theReader.IsDBNull(DeskNumber))
                    { newrow.DeskNumber = Convert.ToDecimal(theReader[DeskNumber]); }

                    if (!theReader.IsDBNull(Outer_Order))
                    { newrow.Outer_Order = Convert.ToBoolean(theReader[Outer_Order]); }

                    if (!theReader.IsDBNull(FNaghd))
                    { newrow.FNaghd = Convert.ToDecimal(theReader[FNaghd]); }

                    if (!theReader.IsDBNull(FNesieh))
                    { newrow.FNesieh = Convert.ToDecimal(theReader[FNesieh]); }

                    if (!theReader.IsDBNull(Bon))
                    { newrow.Bon = Convert.ToDecimal(theReader[Bon]); }

                    if (!theReader.IsDBNull(BonBes))
                    { newrow.BonBes = Convert.ToDecimal(theReader[BonBes]); }

                    if (!theReader.IsDBNull(SubTotalPrice))
                    { newrow.SubTotalPrice = Convert.ToDecimal(theReader[SubTotalPrice]); }

                    if (!theReader.IsDBNull(TotalDiscount))
                    { newrow.TotalDiscount = Convert.ToDecimal(theReader[TotalDiscount]); }

                    if (!theReader.IsDBNull(TotalCharge))
                    { newrow.TotalCharge = Convert.ToDecimal(theReader[TotalCharge]); }

                    if (!theReader.IsDBNull(TotalPrice))
                    { newrow.TotalPrice = Convert.ToDecimal(theReader[TotalPrice]); }

                    if (!theReader.IsDBNull(Description))
                    { newrow.Description = Convert.ToString(theReader[Description]); }

                    if (!theReader.IsDBNull(TotalProduct))
                    { newrow.TotalProduct = Convert.ToDecimal(theReader[TotalProduct]); }

                    if (!theReader.IsDBNull(SaveFlag))
                    { newrow.SaveFlag = Convert.ToBoolean(theReader[SaveFlag]); }

                    // ShiftId is read before InvoiceType, unlike the ordinal order above. Each
                    // assignment is independent, so this order has no effect.
                    if (!theReader.IsDBNull(ShiftId))
                    { newrow.ShiftId = Convert.ToInt32(theReader[ShiftId]); }

                    if (!theReader.IsDBNull(InvoiceType))
                    { newrow.InvoiceType = Convert.ToChar(theReader[InvoiceType]); }

                    if (!theReader.IsDBNull(LocationId))
                    { newrow.LocationId = Convert.ToInt32(theReader[LocationId]); }

                    if (!theReader.IsDBNull(Fcart))
                    { newrow.Fcart = Convert.ToDecimal(theReader[Fcart]); }

                    if (!theReader.IsDBNull(BankAccountIdForCart))
                    { newrow.BankAccountIdForCart = Convert.ToInt32(theReader[BankAccountIdForCart]); }

                    if (!theReader.IsDBNull(GerdShodeh))
                    { newrow.GerdShodeh = Convert.ToDecimal(theReader[GerdShodeh]); }

                    if (!theReader.IsDBNull(SumMaliat))
                    { newrow.SumMaliat = Convert.ToDecimal(theReader[SumMaliat]); }

                    if (!theReader.IsDBNull(SumAvarez))
                    { newrow.SumAvarez = Convert.ToDecimal(theReader[SumAvarez]); }

                    if (!theReader.IsDBNull(SpeedInvoiceMobileId))
                    { newrow.SpeedInvoiceMobileId = Convert.ToInt32(theReader[SpeedInvoiceMobileId]); }

                    if (!theReader.IsDBNull(SourceSpeedInvoiceIdForBonBes))
                    { newrow.SourceSpeedInvoiceIdForBonBes = Convert.ToInt32(theReader[SourceSpeedInvoiceIdForBonBes]); }

                    // The BonBes source date and time are copied as they are, with none of the
                    // Shamsi round trip that StartDate goes through.
                    if (!theReader.IsDBNull(SourceSpeedInvoiceDateForBonBes))
                    { newrow.SourceSpeedInvoiceDateForBonBes = Convert.ToDateTime(theReader[SourceSpeedInvoiceDateForBonBes]); }

                    if (!theReader.IsDBNull(SourceSpeedInvoiceTimeForBonBes))
                    { newrow.SourceSpeedInvoiceTimeForBonBes = Convert.ToString(theReader[SourceSpeedInvoiceTimeForBonBes]); }

                    if (!theReader.IsDBNull(SharjRFID))
                    { newrow.SharjRFID = Convert.ToDecimal(theReader[SharjRFID]); }
                    

                }
                catch (Exception exx) { newrow = null; }

            }

            // The child lookups run only when the main row was read successfully.
            if (newrow != null)
            {
                try
                {
                    // Items are looked up by invoice id together with the StartDate and StartTime
                    // that were just read. This means the StartDate conversion above affects which
                    // items are found.
                    newrow.theSpeedInvoiceItem = theOldSpeedInvoiceItemDA.FillOldSpeedInvoiceListFromSpeedInvoice(newrow.SpeedInvoiceId, newrow.StartDate, newrow.StartTime, theCommand);
                    // The vaseteh record is fetched only for a positive SpeedInvoiceVasetehId.
                    // With a NULL or 0 id, TheSpeedInvoiceVaseteh keeps its default value.
                    if (newrow.SpeedInvoiceVasetehId > 0)
                    {
                        newrow.TheSpeedInvoiceVaseteh = theVasetehDA.GetBySpeedInvoiceId(newrow.SpeedInvoiceId, newrow.StartDate, newrow.StartTime, 0, theCommand);
                    }
                    // The adjustment lookup is always made, using the method argument for the id.
                    // Any exception here or in the two calls above discards the partly filled
                    // object and returns null.
                    newrow.TheSpeedInvoiceAdjustment = theOldSpeedInvoiceAdjustment.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(SpeedInvoice_Id, newrow.StartDate, newrow.StartTime, theCommand);
                }
                catch (Exception exx) { newrow = null; }

            }

            // The result is null whenever any step failed. Otherwise it holds the main row and
            // every child list or record that was fetched.
            return newrow;
        }

        /// <summary>
        /// Reseeds the SpeedInvoice identity from the software setting "ForiFirstNumber". This
        /// happens only when the table has no rows and the setting is above 1, so existing invoice
        /// numbers are never renumbered.
        /// </summary>
        public void UpdateForFirstNumber()
        {
            int CountCustomerRecord = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // COUNT(*) counts every row, whatever its status or type. A single row of any
                    // kind prevents the reseed.
                    theCommand.CommandText = "SELECT     COUNT(*) AS Few  " +
                                            "FROM         SpeedInvoice ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        object count = theCommand.ExecuteScalar();
                        CountCustomerRecord = Convert.ToInt32(count);
                    }
                    catch (Exception exx)
                    {
                        MsgBox.ShowMessage(0, exx.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        // If the count fails, the method stops here, so no reseed is attempted on
                        // an unknown row count.
                        return;

                    }
                }
            }

            // The count and the reseed use two separate connections, and the count is only checked
            // here after the first connection has closed.
            if (CountCustomerRecord == 0)
            {
                SoftwareSettingDA SoftwareSettingData = new SoftwareSettingDA();
                // GetIdByName is used to read the numeric value stored under the setting name.
                int firstNumber = SoftwareSettingData.GetIdByName("ForiFirstNumber");
                // Values of 1 or less leave the identity unchanged. For example, firstNumber =
                // 1000 goes on to run DBCC CHECKIDENT(SpeedInvoice,RESEED,1000).
                if (firstNumber > 1)
                {
                    using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand theCommand = new SqlCommand())
                        {
                            theCommand.Connection = theConnection;
                            theCommand.CommandType = CommandType.Text;
                            // DBCC commands do not accept the value as a bound parameter here, so
                            // the integer is concatenated into the text. Because firstNumber is an
                            // int, only digits and a possible sign can appear.
                            theCommand.CommandText = "DBCC CHECKIDENT(SpeedInvoice,RESEED," + firstNumber + ") ";
                            theCommand.Parameters.Clear();
                            try
                            {
                                theConnection.Open();
                                theCommand.ExecuteNonQuery();
                            }
                            catch (Exception exx)
                            {
                                MsgBox.ShowMessage(0, exx.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums the profit of item lines on StatusId=1 invoices of one type in two ways: against
        /// PurchasePrice and against AvePurchasePrice. Both outputs are 0 when no lines match or
        /// the query fails.
        /// </summary>
        public void ShowSoodOfUserId(int User_Id, char _InvoiceType, string myWhereDateStr, out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice)
        {
            _SoodByPurchasePrice = 0;
            _SoodByAvePurchasePrice = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // A User_Id of 0 or less selects every user's invoices, and in that case no
                    // @UserId parameter is added.
                    if (User_Id > 0)
                    {
                        // Per line, profit is (SubTotalPrice - DiscountValue) - Few *
                        // PurchasePrice * FewInUOM. For example, SubTotal 500, Discount 50, Few 2,
                        // PurchasePrice 100 and FewInUOM 1 give 450 - 200 = 250. ISNULL turns a
                        // line whose result is NULL into 0 before summing. myWhereDateStr is
                        // appended directly after the InvoiceType condition, so it must be empty
                        // or SQL that continues the WHERE clause.
                        theCommand.CommandText = " SELECT     SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue)"
                                                + " - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.PurchasePrice * dbo.SpeedInvoiceItem.FewInUOM "
                                                + " ), 0)) AS SoodByPurchasePrice, "
                                                + " SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) "
                                                + " - (dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.AvePurchasePrice * dbo.SpeedInvoiceItem.FewInUOM "
                                                + " ), 0)) AS SoodByAvePurchasePrice "
                                                + " FROM         dbo.SpeedInvoiceItem INNER JOIN "
                                                + " dbo.SpeedInvoice ON dbo.SpeedInvoiceItem.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId "
                                                + " WHERE    (dbo.SpeedInvoice.UserId = @UserId) AND (dbo.SpeedInvoice.StatusId=1) AND "
                                                + " (dbo.SpeedInvoice.InvoiceType=@InvoiceType )"
                                                + myWhereDateStr;

                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@UserId", User_Id);
                        theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    }
                    else
                    {
                        // This is the same expression without the UserId condition, so the totals
                        // cover all users. myWhereDateStr is appended in the same way.
                        theCommand.CommandText = " SELECT     SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue)"
                                                + " - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.PurchasePrice * dbo.SpeedInvoiceItem.FewInUOM "
                                                + " ), 0)) AS SoodByPurchasePrice, "
                                                + " SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) "
                                                + " - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.AvePurchasePrice * dbo.SpeedInvoiceItem.FewInUOM "
                                                + " ), 0)) AS SoodByAvePurchasePrice "
                                                + " FROM         dbo.SpeedInvoiceItem INNER JOIN "
                                                + " dbo.SpeedInvoice ON dbo.SpeedInvoiceItem.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId "
                                                + " WHERE    (dbo.SpeedInvoice.StatusId=1) AND (dbo.SpeedInvoice.InvoiceType=@InvoiceType )"
                                                + myWhereDateStr;

                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    }
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // An aggregate query with no GROUP BY always returns exactly one row,
                            // so this Read always lands on a row.
                            theReader.Read();

                            int SoodByPurchasePrice = theReader.GetOrdinal("SoodByPurchasePrice");
                            int SoodByAvePurchasePrice = theReader.GetOrdinal("SoodByAvePurchasePrice");

                            // SUM over zero matching lines returns NULL. In that case the outputs
                            // keep the 0 assigned at the start.
                            if (!theReader.IsDBNull(SoodByPurchasePrice))
                            { _SoodByPurchasePrice = Convert.ToDecimal(theReader[SoodByPurchasePrice]); }

                            if (!theReader.IsDBNull(SoodByAvePurchasePrice))
                            { _SoodByAvePurchasePrice = Convert.ToDecimal(theReader[SoodByAvePurchasePrice]); }

                        }
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Computes the same two profit sums as ShowSoodOfUserId, but for a single invoice. The
        /// user filter is always applied here, so an invoice that belongs to a different user, has
        /// another status or has another type gives 0/0.
        /// </summary>
        public void ShowSoodOneSpeedInvoiceOfUserId(int _SpeedInvoiceId, int User_Id, char _InvoiceType, out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice)
        {
            _SoodByPurchasePrice = 0;
            _SoodByAvePurchasePrice = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The line profit formula is the same as in ShowSoodOfUserId, and no extra
                    // WHERE fragment is appended.
                    theCommand.CommandText = " SELECT     SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue)"
                                            + " - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.PurchasePrice * dbo.SpeedInvoiceItem.FewInUOM "
                                            + " ), 0)) AS SoodByPurchasePrice, "
                                            + " SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) "
                                            + " - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.AvePurchasePrice * dbo.SpeedInvoiceItem.FewInUOM "
                                            + " ), 0)) AS SoodByAvePurchasePrice "
                                            + " FROM         dbo.SpeedInvoiceItem INNER JOIN "
                                            + " dbo.SpeedInvoice ON dbo.SpeedInvoiceItem.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId "
                                            + " WHERE    (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) AND "
                                            + " (dbo.SpeedInvoice.UserId = @UserId) AND (dbo.SpeedInvoice.StatusId=1) AND "
                                            + " (dbo.SpeedInvoice.InvoiceType=@InvoiceType )";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", _SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@UserId", User_Id);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The single aggregate row is always present. With no matching lines
                            // both sums are NULL, and the outputs stay 0.
                            theReader.Read();

                            int SoodByPurchasePrice = theReader.GetOrdinal("SoodByPurchasePrice");
                            int SoodByAvePurchasePrice = theReader.GetOrdinal("SoodByAvePurchasePrice");

                            if (!theReader.IsDBNull(SoodByPurchasePrice))
                            { _SoodByPurchasePrice = Convert.ToDecimal(theReader[SoodByPurchasePrice]); }

                            if (!theReader.IsDBNull(SoodByAvePurchasePrice))
                            { _SoodByAvePurchasePrice = Convert.ToDecimal(theReader[SoodByAvePurchasePrice]); }

                        }
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Moves an invoice to DestLocation inside one transaction. It sets the invoice's
        /// LocationId and DeskNumber, calls LocationNumbersDA.DeleteSpeedInvoice for the invoice,
        /// and then marks the destination location number with this invoice and status 1. Either
        /// all three steps commit or all are rolled back.
        /// </summary>
        public void UpdateLocationNumber(int SpeedInvoiceId, LocationNumbersDATA SourceLocation, LocationNumbersDATA DestLocation)
        {
            // Update LocationNumber In SpeedInvoice Table
            // && Clear SourceLocation
            // Set DestLocation Record with Source Properties  

            LocationNumbersDA theDA = new LocationNumbersDA ();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // DeskNumber is filled from DestLocation.LocationNumber, so the desk number
                    // stored on the invoice is the destination's location number.
                    theCommand.CommandText = " Update SpeedInvoice  Set LocationId=@LocationId , DeskNumber=@DeskNumber " +
                                              " Where SpeedInvoiceId=@SpeedInvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@LocationId", DestLocation.LocationId);
                    theCommand.Parameters.AddWithValue("@DeskNumber", DestLocation.LocationNumber);
                    try
                    {
                        theConnection.Open();
                        // The transaction is started on the opened connection and attached to the
                        // command. Because the command is passed on to the LocationNumbersDA
                        // calls, their work joins the same transaction.
                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = myTransaction;
                            try
                            {
                                // The invoice update runs first, while the command still holds its
                                // own text and parameters. After that, the same command object is
                                // handed to the helper calls.
                                theCommand.ExecuteNonQuery();
                                // This call and the next receive the transaction-bound command
                                // instead of opening their own connection. That is what lets the
                                // rollback undo them as well.
                                theDA.DeleteSpeedInvoice(SpeedInvoiceId, theCommand);
                                theDA.UpdateStatus(DestLocation.LocationNumberId, SpeedInvoiceId, 1, theCommand);

                                // The commit is reached only if all three steps succeeded without
                                // an exception.
                                myTransaction.Commit();
                            }

                            catch (Exception exx)
                            {
                                // Any failure in the three steps rolls back all of them, so the
                                // invoice and both location records stay as they were. The error
                                // is then shown in a right-to-left message box.
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, exx.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }

                        }
                    }
                    catch (Exception exx)
                    {
                        // The outer catch handles failures to open the connection or start the
                        // transaction, before any change has been made.
                        MessageBox.Show(exx.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Sums TotalPrice plus GerdShodeh over StatusId=1 invoices of one type. The date range is
        /// inclusive at both ends, and the hour window is applied to each day separately. For
        /// example, hours 8 to 12 with dates from the 1st to the 3rd count invoices started between
        /// 08:00:00 and before 12:00:00 on each of those three days. The result is 0 when nothing
        /// matches or the query fails.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForChart(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {
            decimal _SumTotalPrice = 0;

            string myStartZ = "";
            string myEndZ = "";
            // Hours are turned into zero-padded "HH:00:00" strings, for example 9 becomes
            // "09:00:00" and 14 becomes "14:00:00". The padding keeps string comparison in time
            // order, because "09:00:00" sorts before "14:00:00" where "9:00:00" would not.
            if (_StartTime < 10)
            {
                myStartZ = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                myStartZ = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                myEndZ = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                myEndZ = _EndTime.ToString() + ":00:00";
            }

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The start hour is inclusive and the end hour is exclusive, so an end hour
                    // equal to or below the start hour matches no rows. Each SUM is wrapped in
                    // ISNULL, so a missing or all-NULL column adds 0 instead of making the whole
                    // result NULL.
                    theCommand.CommandText = " SELECT   ISNULL(SUM(TotalPrice), 0) +  ISNULL(SUM(GerdShodeh), 0)  AS mySum  "
                                            + " FROM         dbo.SpeedInvoice "
                                            + " WHERE     (StatusId=1) AND "
                                            + " (InvoiceType=@InvoiceType ) AND "
                                            + " (StartTime >= @StartTime) AND (StartTime < @EndTime)  "
                                            + " AND (StartDate >= @StartDate)  "
                                            + " AND (StartDate <= @EndDate) ";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    // The times are bound as strings, so StartTime is compared with the padded
                    // text built above.
                    theCommand.Parameters.AddWithValue("@StartTime", myStartZ);
                    theCommand.Parameters.AddWithValue("@EndTime", myEndZ);
                    // .Date removes the time of day, so the range runs from midnight of the start
                    // date up to StartDate values equal to the end date's midnight.
                    theCommand.Parameters.AddWithValue("@StartDate", _StartDate.Date);
                    theCommand.Parameters.AddWithValue("@EndDate", _EndDate.Date);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The aggregate always returns one row. The IsDBNull check is a second
                            // guard on top of the ISNULL wrapping in the query.
                            theReader.Read();
                            int mySum = theReader.GetOrdinal("mySum");
                            if (!theReader.IsDBNull(mySum))
                            { _SumTotalPrice = Convert.ToDecimal(theReader[mySum]); }
                        }
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                    }
                }
            }
            // On a query error the message is shown, and the 0 set at the start is returned.
            return _SumTotalPrice;
        }

        /// <summary>
        /// This method has the same filters and hour formatting as SumTotalPriceOfAllUserForChart,
        /// but it sums TotalPrice alone, without GerdShodeh.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForChartNoTaeed(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {
            decimal _SumTotalPrice = 0;

            string myStartZ = "";
            string myEndZ = "";
            if (_StartTime < 10)
            {
                myStartZ = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                myStartZ = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                myEndZ = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                myEndZ = _EndTime.ToString() + ":00:00";
            }

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Only TotalPrice is summed, and ISNULL turns an empty or all-NULL result into
                    // 0.
                    theCommand.CommandText = " SELECT   ISNULL(SUM(TotalPrice), 0)  AS mySum  "
                                            + " FROM         dbo.SpeedInvoice "
                                            + " WHERE     (StatusId=1) AND "
                                            + " (InvoiceType=@InvoiceType ) AND "
                                            + " (StartTime >= @StartTime) AND (StartTime < @EndTime)  "
                                            + " AND (StartDate >= @StartDate)  "
                                            + " AND (StartDate <= @EndDate) ";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    theCommand.Parameters.AddWithValue("@StartTime", myStartZ);
                    theCommand.Parameters.AddWithValue("@EndTime", myEndZ);
                    theCommand.Parameters.AddWithValue("@StartDate", _StartDate.Date);
                    theCommand.Parameters.AddWithValue("@EndDate", _EndDate.Date);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            int mySum = theReader.GetOrdinal("mySum");
                            if (!theReader.IsDBNull(mySum))
                            { _SumTotalPrice = Convert.ToDecimal(theReader[mySum]); }
                        }
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                    }
                }
            }
            // The return value is 0 when no invoices match or when the query failed after showing
            // its message.
            return _SumTotalPrice;
        }


    }
}
