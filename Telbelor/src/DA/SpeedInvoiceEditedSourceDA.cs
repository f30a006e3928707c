/*
 * Reads and writes the SpeedInvoiceEditedSource header table and its child rows with ADO.NET
 * against SQL Server. Insert runs on a command the caller supplies: it inserts the header, takes
 * the new key from SCOPE_IDENTITY in the same batch, then writes each item, each adjustment and at
 * most one Vaseteh row under that key. FindDTO and GetById each open their own connection from the
 * string captured at construction. FindDTO returns flat joined rows for listing, while GetById
 * fills one full DATA object and then asks several other DA classes for its user, customer,
 * status, child collections, shift and location. Errors in the two read methods are caught here
 * and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds only a connection string, so one instance can serve any number of calls; each read
    /// method creates, opens and disposes its own connection.
    /// </summary>
    public class SpeedInvoiceEditedSourceDA
    {
        /// <summary>
        /// Copied once in the constructor; assigning SplashForm.ConStr later does not change the
        /// value an existing instance uses.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Default constructor
        /// </summary>
        public SpeedInvoiceEditedSourceDA()
        {
            // SplashForm.ConStr must already be set when an instance is built, because this is the
            // only place the connection string is read.
            _ConSTR = SplashForm.ConStr;
        }


        #region  Insert
        /// <summary>
        /// Insert method for this DA
        /// </summary>
        /// <param name="myData">The Data (SpeedInvoiceEditedSourceDATA : Model.Data)</param>
        /// <param name="theCommand">The Command.. manages SQL CRUD operations</param>
        /// <returns>The Generated database key</returns>
        public Int64 Insert(SpeedInvoiceEditedSourceDATA myData, SqlCommand theCommand)
        {
            // Stays 0 when ExecuteScalar returns null, in which case no child rows are written and
            // the caller receives 0. The key is held as an int here and widened to Int64 on
            // return.
            int theReturnValue = 0;

            // The caller owns theCommand, its open connection and any transaction; this method
            // never opens, commits or disposes them, so whether the header and its child rows are
            // kept or lost together depends on how the caller set up the command.
            theCommand.CommandType = CommandType.Text;
            // The trailing select SCOPE_IDENTITY() runs in the same batch, so ExecuteScalar
            // returns the identity generated by this insert in this scope rather than one produced
            // by a trigger.
            theCommand.CommandText = @"Insert Into SpeedInvoiceEditedSource
                                  (SpeedInvoiceId,CustomerId,InvoiceVasetehId,
                                   UserId,StatusId,StartDate,StartTime,LocationId,DeskNumber ,
                                    Outer_Order ,FNaghd ,FNesieh ,
                                    SubTotalPrice ,TotalDiscount ,
                                    TotalCharge ,TotalPrice ,
                                    Description ,TotalProduct ,SaveFlag ,
                                    InvoiceType,ShiftId,Fcart,BankAccountIdForCart) 
                                    values   
                                  (@SpeedInvoiceId,@CustomerId,@InvoiceVasetehId,@UserId,@StatusId,@StartDate,@StartTime,
                                   @LocationId,@DeskNumber ,
                                    @Outer_Order ,@FNaghd ,@FNesieh ,
                                    @SubTotalPrice ,@TotalDiscount ,
                                    @TotalCharge ,@TotalPrice ,
                                    @Description ,@TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,@Fcart,
                                   @BankAccountIdForCart) 
                                   select SCOPE_iDENTITY() AS SpeedInvoiceEditedSourceId ";
            // The command may still carry parameters from the caller's earlier work, so they are
            // cleared before this statement; each later statement clears them again for the same
            // reason.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
            // The column and parameter are named InvoiceVasetehId but the value comes from
            // SpeedInvoiceVasetehId; GetById maps the column back into the same property.
            theCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.SpeedInvoiceVasetehId);
            theCommand.Parameters.AddWithValue("@UserId", myData.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
            theCommand.Parameters.AddWithValue("@StartDate", myData.StartDate);
            theCommand.Parameters.AddWithValue("@StartTime", myData.StartTime);
            theCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
            theCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
            theCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
            theCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
            theCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
            theCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", myData.Description);
            theCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
            theCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
            theCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType);
            theCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
            // @LocationId is added out of column order; SQL Server binds parameters by name, so
            // the order of the AddWithValue calls does not matter.
            theCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);
            theCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);

            // Executes the insert and the select together; the result is the first column of the
            // first row, which is the new key.
            object o = theCommand.ExecuteScalar();
            if (o != null)
            {
                // Example: if the header receives identity 57, every item, adjustment and Vaseteh
                // row below is written with SpeedInvoiceEditedSourceId = 57.
                theReturnValue = Convert.ToInt32(o);


                //Insert Var
                for (int i = 0; i < myData.theSpeedInvoiceItem.Count; i++)
                {
                    // One insert per item, in list order. theSpeedInvoiceItem must not be null
                    // because its Count is read; an empty list writes no item rows.
                    Telbelor.Model.Data.SpeedInvoiceEditedSourceItemDATA myItem;
                    myItem = myData.theSpeedInvoiceItem[i];
                    theCommand.CommandType = CommandType.Text;
                    // The same command object is reused for every item, so CommandText and the
                    // parameter set are rebuilt on each pass.
                    theCommand.CommandText = @"Insert Into SpeedInvoiceEditedSourceItem  
                                        (SpeedInvoiceEditedSourceId,AnbarId,ProductId,ProductCode,
                                          BaseUOMId,UOMId,FewInUOM,Few,Price,TotalPrice,Description,
                                          PurchasePrice,AvePurchasePrice,IsSaleWithDiscount,SubTotalPrice,DiscountPercent,DiscountValue,FirstTime,EndTime)
                                          values 
                                        (@SpeedInvoiceEditedSourceId,@AnbarId,@ProductId,@ProductCode,
                                          @BaseUOMId,@UOMId,@FewInUOM,@Few,@Price,@TotalPrice,
                                          @Description,@PurchasePrice,@AvePurchasePrice,@IsSaleWithDiscount,@SubTotalPrice,@DiscountPercent,@DiscountValue,@FirstTime,@EndTime)";
                    theCommand.Parameters.Clear();
                    // The header key is the only value shared by all items; every other parameter
                    // comes from the current item.
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", theReturnValue);

                    theCommand.Parameters.AddWithValue("@AnbarId", myItem.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", myItem.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", myItem.ProductCode);
                    theCommand.Parameters.AddWithValue("@BaseUOMId", myItem.BaseUOMId);
                    theCommand.Parameters.AddWithValue("@UOMId", myItem.UOMId);
                    theCommand.Parameters.AddWithValue("@Few", myItem.Few);
                    // @Few and @FewInUOM are added in a different order from the column list,
                    // which is fine because binding is by name.
                    theCommand.Parameters.AddWithValue("@FewInUOM", myItem.FewInUOM);
                    theCommand.Parameters.AddWithValue("@Price", myItem.Price);
                    theCommand.Parameters.AddWithValue("@TotalPrice", myItem.TotalPrice);
                    theCommand.Parameters.AddWithValue("@Description", myItem.Description);
                    theCommand.Parameters.AddWithValue("@PurchasePrice", myItem.PurchasePrice);
                    theCommand.Parameters.AddWithValue("@AvePurchasePrice", myItem.AvePurchasePrice);
                    theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", myItem.IsSaleWithDiscount);
                    theCommand.Parameters.AddWithValue("@SubTotalPrice", myItem.SubTotalPrice);
                    theCommand.Parameters.AddWithValue("@DiscountPercent", myItem.DiscountPercent);
                    theCommand.Parameters.AddWithValue("@DiscountValue", myItem.DiscountValue);
                    theCommand.Parameters.AddWithValue("@FirstTime", myItem.FirstTime);
                    theCommand.Parameters.AddWithValue("@EndTime", myItem.EndTime);

                    // If an item insert throws, the exception leaves Insert after the header and
                    // earlier items were already executed on the caller's command.
                    theCommand.ExecuteNonQuery();
                }


                // One row per adjustment in SpeedInvoiceAdjustmentEditedSource.
                // TheSpeedInvoiceAdjustment must not be null; an empty list writes nothing.
                for (int i = 0; i < myData.TheSpeedInvoiceAdjustment.Count; i++)
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Insert Into SpeedInvoiceAdjustmentEditedSource
                                  (SpeedInvoiceEditedSourceId,AdjustmentId,IsPercent,
                                    BaseValue,Amount,CommentLine) 
                                      values
                                  (@SpeedInvoiceEditedSourceId,@AdjustmentId,@IsPercent,
                                   @BaseValue,@Amount, 
                                    @CommentLine)";
                    theCommand.Parameters.Clear();
                    // Links each adjustment to the header through the key read back from
                    // SCOPE_IDENTITY.
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", theReturnValue);
                    theCommand.Parameters.AddWithValue("@AdjustmentId", myData.TheSpeedInvoiceAdjustment[i].AdjustmentId);
                    theCommand.Parameters.AddWithValue("@IsPercent", myData.TheSpeedInvoiceAdjustment[i].Ispercent);
                    theCommand.Parameters.AddWithValue("@BaseValue", myData.TheSpeedInvoiceAdjustment[i].BaseValue);
                    theCommand.Parameters.AddWithValue("@Amount", myData.TheSpeedInvoiceAdjustment[i].Amount);
                    theCommand.Parameters.AddWithValue("@CommentLine", myData.TheSpeedInvoiceAdjustment[i].CommentLine);
                    theCommand.ExecuteNonQuery();

                }

                // The Vaseteh row is written only when SpeedInvoiceVasetehId is positive, and
                // TheSpeedInvoiceVaseteh must then be set because its fields are read with no null
                // check. GetById applies the same > 0 test when deciding whether to load this row
                // back.
                if (myData.SpeedInvoiceVasetehId > 0)
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Insert Into SpeedInvoiceVasetehEditedSource
                                  (SpeedInvoiceEditedSourceId,VasetehId, Darsad_Porsant,Price,Value_Porsant)
                                  values
                                  (@SpeedInvoiceEditedSourceId,@VasetehId,@Darsad_Porsant,@Price,@Value_Porsant)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", theReturnValue);
                    theCommand.Parameters.AddWithValue("@VasetehId", myData.TheSpeedInvoiceVaseteh.VasetehId);
                    theCommand.Parameters.AddWithValue("@Darsad_Porsant", myData.TheSpeedInvoiceVaseteh.Darsad_Porsant);
                    theCommand.Parameters.AddWithValue("@Price", myData.TheSpeedInvoiceVaseteh.Price);
                    theCommand.Parameters.AddWithValue("@Value_Porsant", myData.TheSpeedInvoiceVaseteh.Value_Porsant);
                    // At most one Vaseteh row is written per header.
                    theCommand.ExecuteNonQuery();
                }
            }
            // Returns the header key, or 0 when the insert returned nothing.
            return theReturnValue;
        }
        #endregion

        #region FindDTO
        /// <summary>
        /// Returns one flat DTO per header row, with the customer, user, status, location and bank
        /// account names already joined in. Criteria is appended to the query text exactly as
        /// given.
        /// </summary>
        public IList<SpeedInvoiceEditedSourceDTO> FindDTO(string Criteria)
        {
            // Created before the query, so the caller always gets a list: empty when nothing
            // matches or the failure happens before the first row, and partial when a later row
            // fails.
            IList<SpeedInvoiceEditedSourceDTO> theReturnValue = new List<SpeedInvoiceEditedSourceDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Inner joins to Customer, Users and Status drop headers whose ids have no
                    // match there. Left joins keep headers with no location or bank account, and
                    // ISNULL turns a missing location name into an empty string and a NULL Fcart
                    // into 0.
                    theCommand.CommandText = @"SELECT     dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId, dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, 
                     dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.StartTime, ISNULL(dbo.RestInvoiceLocation.LocationName, '') 
                          AS LocationName, dbo.SpeedInvoiceEditedSource.DeskNumber, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, 
                      dbo.Users.UserName, dbo.Status.StatusName, dbo.SpeedInvoiceEditedSource.SubTotalPrice, dbo.SpeedInvoiceEditedSource.TotalPrice, 
                      dbo.SpeedInvoiceEditedSource.FNaghd, dbo.SpeedInvoiceEditedSource.FNesieh, ISNULL(dbo.SpeedInvoiceEditedSource.Fcart, 0) AS Fcart, 
                      CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '') 
                       END AS BankAccountName
                      FROM         dbo.SpeedInvoiceEditedSource INNER JOIN
                      dbo.Customer ON dbo.SpeedInvoiceEditedSource.CustomerId = dbo.Customer.CustomerId INNER JOIN
                      dbo.Users ON dbo.SpeedInvoiceEditedSource.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Status ON dbo.SpeedInvoiceEditedSource.StatusId = dbo.Status.StatusId LEFT OUTER JOIN
                      dbo.RestInvoiceLocation ON dbo.SpeedInvoiceEditedSource.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN
                      dbo.BankAccounts ON dbo.SpeedInvoiceEditedSource.BankAccountIdForCart = dbo.BankAccounts.AccountId LEFT OUTER JOIN
                      dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId ";

                    // The query text ends with a space after the last join, so Criteria must begin
                    // with its own clause keyword, for example a WHERE or ORDER BY clause. An
                    // empty string returns every header that passes the inner joins.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened inside the try, so a connection failure is
                        // shown to the user and the empty list is returned.
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                SpeedInvoiceEditedSourceDTO theRecord = new SpeedInvoiceEditedSourceDTO();
                                // Columns read through Convert throw InvalidCastException on NULL.
                                // That ends the loop, the message is shown, and only the rows read
                                // before it are returned. Text columns use ToString, which gives
                                // an empty string for NULL.
                                theRecord.SpeedInvoiceEditedSourceId = Convert.ToInt64(theReader["SpeedInvoiceEditedSourceId"]);
                                theRecord.SpeedInvoiceId = Convert.ToInt32(theReader["SpeedInvoiceId"]);
                                theRecord.LocationName = theReader["LocationName"].ToString();
                                // DeskNumber is kept as text here, while GetById reads the same
                                // column as a decimal.
                                theRecord.DeskNumber = theReader["DeskNumber"].ToString();
                                // Under SQL Server's default NULL concatenation, the name is NULL
                                // when either part is NULL, and ToString then turns it into an
                                // empty string.
                                theRecord.CustomerName = theReader["CustomerName"].ToString();
                                theRecord.UserName = theReader["UserName"].ToString();
                                theRecord.StatusName = theReader["StatusName"].ToString();
                                theRecord.SubTotalPrice = Convert.ToDecimal(theReader["SubTotalPrice"]);
                                theRecord.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                                theRecord.FNaghd = Convert.ToDecimal(theReader["FNaghd"]);
                                theRecord.FNesieh = Convert.ToDecimal(theReader["FNesieh"]);
                                // Never NULL here because the query wraps Fcart in ISNULL(Fcart,
                                // 0).
                                theRecord.Fcart = Convert.ToDecimal(theReader["Fcart"]);
                                // BankAccountName is a single space when Fcart is NULL or 0.
                                // Otherwise fixed labels are joined with the bank name and the
                                // account number. If either of those is NULL, the whole
                                // concatenation becomes NULL and ISNULL replaces it with an empty
                                // string.
                                theRecord.BankAccountName = Convert.ToString(theReader["BankAccountName"]);
                                theRecord.StartDate = Convert.ToDateTime(theReader["StartDate"]);
                                theRecord.StartTime = theReader["StartTime"].ToString();

                                theReturnValue.Add(theRecord);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown in a message box and not rethrown, and the caller
                        // still receives the list built so far.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theReturnValue;
        }
        #endregion

        #region GetById
        /// <summary>
        /// Builds one full SpeedInvoiceEditedSourceDATA in two phases. The first phase reads the
        /// header row's own columns in a single query. After that connection is closed, the second
        /// phase fills the related objects and child collections through other DA classes. Returns
        /// null if either phase throws.
        /// </summary>
        public SpeedInvoiceEditedSourceDATA GetById(Int64 SpeedInvoiceEditedSourceId)
        {
            CommonDA theCommonDA = new CommonDA();
            // These child DA objects are created up front and used only in the second phase.
            Telbelor.DA.SpeedInvoiceEditedSourceItemDA theItemDA = new SpeedInvoiceEditedSourceItemDA();
            SpeedInvoiceVasetehEditedSourceDA theVasetehDA = new SpeedInvoiceVasetehEditedSourceDA();
            SpeedInvoiceAdjustmentEditedSourceDA theAdjustmentDA = new SpeedInvoiceAdjustmentEditedSourceDA();
            SpeedInvoiceEditedSourceDATA theReturnValue = new SpeedInvoiceEditedSourceDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Select * is read by column name through GetOrdinal, so the column order in
                    // the table does not matter, but a missing or renamed column makes GetOrdinal
                    // throw.
                    theCommand.CommandText = @"Select * from SpeedInvoiceEditedSource where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId  ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // When no row matches, Read returns false and the first IsDBNull call
                            // below throws; the catch then shows the message and sets the result
                            // to null.
                            theReader.Read();
                            // Each ordinal is looked up once by name and then reused for both the
                            // NULL check and the read.
                            int OrdinalSpeedInvoiceId = theReader.GetOrdinal("SpeedInvoiceId");
                            int OrdinalCustomerId = theReader.GetOrdinal("CustomerId");
                            int OrdinalInvoiceVasetehId = theReader.GetOrdinal("InvoiceVasetehId");
                            int OrdinalUserId = theReader.GetOrdinal("UserId");
                            int OrdinalStatusId = theReader.GetOrdinal("StatusId");
                            int OrdinalStartDate = theReader.GetOrdinal("StartDate");
                            int OrdinalStartTime = theReader.GetOrdinal("StartTime");
                            int OrdinalLocationId = theReader.GetOrdinal("LocationId");
                            int OrdinalDeskNumber = theReader.GetOrdinal("DeskNumber");
                            int OrdinalOuter_Order = theReader.GetOrdinal("Outer_Order");
                            int OrdinalFNaghd = theReader.GetOrdinal("FNaghd");
                            int OrdinalFNesieh = theReader.GetOrdinal("FNesieh");
                            int OrdinalSubTotalPrice = theReader.GetOrdinal("SubTotalPrice");
                            int OrdinalTotalDiscount = theReader.GetOrdinal("TotalDiscount");
                            int OrdinalTotalCharge = theReader.GetOrdinal("TotalCharge");
                            int OrdinalTotalPrice = theReader.GetOrdinal("TotalPrice");
                            int OrdinalDescription = theReader.GetOrdinal("Description");
                            int OrdinalTotalProduct = theReader.GetOrdinal("TotalProduct");
                            int OrdinalSaveFlag = theReader.GetOrdinal("SaveFlag");
                            int OrdinalInvoiceType = theReader.GetOrdinal("InvoiceType");
                            int OrdinalShiftId = theReader.GetOrdinal("ShiftId");
                            int OrdinalFcart = theReader.GetOrdinal("Fcart");
                            int OrdinalBankAccountIdForCart = theReader.GetOrdinal("BankAccountIdForCart");

                            // The key is taken from the argument rather than from the row.
                            theReturnValue.SpeedInvoiceEditedSourceId = SpeedInvoiceEditedSourceId;
                            // Each column is copied only when it is not NULL. A NULL column leaves
                            // the property at the value a new SpeedInvoiceEditedSourceDATA starts
                            // with.
                            if (!theReader.IsDBNull(OrdinalSpeedInvoiceId))
                            {
                                theReturnValue.SpeedInvoiceId = Convert.ToInt32(theReader[OrdinalSpeedInvoiceId]);
                            }
                            if (!theReader.IsDBNull(OrdinalCustomerId))
                            {
                                theReturnValue.CustomerId = Convert.ToInt32(theReader[OrdinalCustomerId]);
                            }

                            if (!theReader.IsDBNull(OrdinalInvoiceVasetehId))
                            {
                                // This value later decides whether the Vaseteh row is loaded,
                                // using the same > 0 test Insert used before writing it.
                                theReturnValue.SpeedInvoiceVasetehId = Convert.ToInt32(theReader[OrdinalInvoiceVasetehId]);
                            }
                            if (!theReader.IsDBNull(OrdinalUserId))
                            {
                                theReturnValue.UserId = Convert.ToInt32(theReader[OrdinalUserId]);
                            }

                            if (!theReader.IsDBNull(OrdinalStartDate))
                            {
                                theReturnValue.StartDate = Convert.ToDateTime(theReader[OrdinalStartDate]);
                            }
                            if (!theReader.IsDBNull(OrdinalStartTime))
                            {
                                theReturnValue.StartTime = Convert.ToString(theReader[OrdinalStartTime]);
                            }
                            if (!theReader.IsDBNull(OrdinalLocationId))
                            {
                                theReturnValue.LocationId = Convert.ToInt32(theReader[OrdinalLocationId]);
                            }
                            if (!theReader.IsDBNull(OrdinalStatusId))
                            {
                                theReturnValue.StatusId = Convert.ToInt32(theReader[OrdinalStatusId]);
                            }
                            if (!theReader.IsDBNull(OrdinalDeskNumber))
                            {
                                // DeskNumber is read as a decimal here, while FindDTO returns it
                                // as text.
                                theReturnValue.DeskNumber = Convert.ToDecimal(theReader[OrdinalDeskNumber]);
                            }
                            if (!theReader.IsDBNull(OrdinalOuter_Order))
                            {
                                // Outer_Order and SaveFlag go through Convert.ToBoolean.
                                theReturnValue.Outer_Order = Convert.ToBoolean(theReader[OrdinalOuter_Order]);
                            }
                            if (!theReader.IsDBNull(OrdinalFNaghd))
                            {
                                theReturnValue.FNaghd = Convert.ToDecimal(theReader[OrdinalFNaghd]);
                            }
                            if (!theReader.IsDBNull(OrdinalFNesieh))
                            {
                                theReturnValue.FNesieh = Convert.ToDecimal(theReader[OrdinalFNesieh]);
                            }
                            if (!theReader.IsDBNull(OrdinalSubTotalPrice))
                            {
                                theReturnValue.SubTotalPrice = Convert.ToDecimal(theReader[OrdinalSubTotalPrice]);
                            }
                            if (!theReader.IsDBNull(OrdinalTotalDiscount))
                            {
                                theReturnValue.TotalDiscount = Convert.ToDecimal(theReader[OrdinalTotalDiscount]);
                            }
                            if (!theReader.IsDBNull(OrdinalTotalCharge))
                            {
                                theReturnValue.TotalCharge = Convert.ToDecimal(theReader[OrdinalTotalCharge]);
                            }
                            if (!theReader.IsDBNull(OrdinalTotalPrice))
                            {
                                theReturnValue.TotalPrice = Convert.ToDecimal(theReader[OrdinalTotalPrice]);
                            }
                            if (!theReader.IsDBNull(OrdinalDescription))
                            {
                                theReturnValue.Description = Convert.ToString(theReader[OrdinalDescription]);
                            }
                            if (!theReader.IsDBNull(OrdinalTotalProduct))
                            {
                                theReturnValue.TotalProduct = Convert.ToDecimal(theReader[OrdinalTotalProduct]);
                            }
                            if (!theReader.IsDBNull(OrdinalSaveFlag))
                            {
                                theReturnValue.SaveFlag = Convert.ToBoolean(theReader[OrdinalSaveFlag]);
                            }
                            if (!theReader.IsDBNull(OrdinalShiftId))
                            {
                                theReturnValue.ShiftId = Convert.ToInt32(theReader[OrdinalShiftId]);
                            }
                            if (!theReader.IsDBNull(OrdinalInvoiceType))
                            {
                                // Convert.ToChar accepts a one-character string or a numeric
                                // value; a string of any other length throws FormatException,
                                // which the catch turns into a null result.
                                theReturnValue.InvoiceType = Convert.ToChar(theReader[OrdinalInvoiceType]);
                            }
                            if (!theReader.IsDBNull(OrdinalFcart))
                            {
                                theReturnValue.Fcart = Convert.ToDecimal(theReader[OrdinalFcart]);
                            }

                            if (!theReader.IsDBNull(OrdinalBankAccountIdForCart))
                            {
                                theReturnValue.BankAccountIdForCart = Convert.ToInt32(theReader[OrdinalBankAccountIdForCart]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any error the result is set to null and the message is shown, but
                        // execution still continues into the second phase.
                        theReturnValue = null;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Runs after the first connection has been disposed. If the first phase failed,
            // theReturnValue is null here, the first property access throws, and the catch below
            // keeps the result null.
            try
            {
                UserDA theUserDA = new UserDA();
                // User, customer and status are always looked up, even when their columns were
                // NULL and the ids kept their default values.
                theReturnValue.theUser = theUserDA.GetById(theReturnValue.UserId);
                CustomerDA theCustomerDA = new CustomerDA();
                theReturnValue.theCustomer = theCustomerDA.GetById(theReturnValue.CustomerId);

                StatusDA theStatusDA = new StatusDA();
                theReturnValue.theStatus = theStatusDA.GetById(theReturnValue.StatusId);

                // Without a positive SpeedInvoiceVasetehId, TheSpeedInvoiceVaseteh keeps whatever
                // value the new DATA object started with.
                if (theReturnValue.SpeedInvoiceVasetehId > 0)
                {
                    theReturnValue.TheSpeedInvoiceVaseteh = theVasetehDA.GetBySpeedInvoiceEditedSourceId(theReturnValue.SpeedInvoiceEditedSourceId);
                }
                // Adjustments and items are always loaded by this header's key, replacing whatever
                // collections the new DATA object started with.
                theReturnValue.TheSpeedInvoiceAdjustment = theAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceEditedSourceId(theReturnValue.SpeedInvoiceEditedSourceId);
                theReturnValue.theSpeedInvoiceItem = theItemDA.FillSpeedInvoiceEditedSourceItem(theReturnValue.SpeedInvoiceEditedSourceId);
                // Shift and location are loaded only for positive ids, so a NULL or 0 column
                // leaves TheShift and TheLocation unset.
                if (theReturnValue.ShiftId > 0)
                {
                    RestShiftDA theShiftDA = new RestShiftDA();
                    theReturnValue.TheShift = theShiftDA.GetById(theReturnValue.ShiftId);
                }

                if (theReturnValue.LocationId > 0)
                {
                    RestInvoiceLocationDA theLocationDA = new RestInvoiceLocationDA();
                    theReturnValue.TheLocation = theLocationDA.GetById(theReturnValue.LocationId);
                }

            }
            catch (Exception)
            {

                // A failure in any related lookup discards the whole object without showing a
                // message, so the caller sees null just as it would for a failed header read.
                theReturnValue = null;
            }
            // Null means either the header could not be read or one of the related lookups threw.
            return theReturnValue;
        }
        #endregion
    }
}
