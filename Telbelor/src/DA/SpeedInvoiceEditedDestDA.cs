/*
 * Copies an edited speed invoice into the SpeedInvoiceEditedDest tables, lists those copies for
 * display and loads one copy back as a full object graph. Insert runs on a SqlCommand the caller
 * provides, so the caller decides which connection and transaction the header and child rows join.
 * It writes the header first and then reuses the new identity as the foreign key for every item,
 * adjustment and vaseteh row. FindDTO and GetById open their own connections from the connection
 * string captured in the constructor. GetById then hands the loaded ids to other DA classes to
 * fill the related objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
    /// <summary>
    /// Data access for one edited invoice copy and its child tables. Each public method builds its
    /// SQL inline and maps the columns by hand to SpeedInvoiceEditedDestDATA or
    /// SpeedInvoiceEditedDestDTO.
    /// </summary>
    public class SpeedInvoiceEditedDestDA
    {
        /// <summary>
        /// Connection string used only by FindDTO and GetById; Insert never touches it because it
        /// runs on the caller's command.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Reads SplashForm.ConStr once, when the object is created, so a later change to that
        /// static value only reaches instances built afterwards.
        /// </summary>
        public SpeedInvoiceEditedDestDA()
        {

            _ConSTR = SplashForm.ConStr;

        }
        /// <summary>
        /// Writes one header row and then all of its children through the same command, and returns
        /// the new SpeedInvoiceEditedDestId, or 0 when the header insert yields no scalar. The
        /// command must already have an open connection, plus any transaction, because this method
        /// never opens, commits or closes anything. For example, a header with 3 items, 2
        /// adjustments and a vaseteh id above 0 sends 1 + 3 + 2 + 1 = 7 statements through the
        /// command. If any statement throws, the exception goes to the caller with no handling
        /// here.
        /// </summary>
        public long Insert(SpeedInvoiceEditedDestDATA myData, long SpeedInvoiceEditedSourceId, SqlCommand theCommand)
        {
            // Holds the new header identity. It stays 0 when ExecuteScalar returns null, and that
            // 0 is then the return value.
            int theMaxId = 0;

            // Insert Into Parent Table
            theCommand.CommandType = CommandType.Text;
            // The trailing SELECT SCOPE_IDENTITY() returns the identity produced by this insert in
            // the current scope, so the scalar read below is the new header's key and not one
            // produced by a trigger.
            theCommand.CommandText = "Insert Into SpeedInvoiceEditedDest " +
                                      "(SpeedInvoiceEditedSourceId,SpeedInvoiceId,CustomerId,InvoiceVasetehId, " +
                                        "UserId,StatusId,StartDate,StartTime,LocationId,DeskNumber , " +
                                        "Outer_Order ,FNaghd ,FNesieh , Bon, SarfaslIdForBon, " +
                                        "SubTotalPrice ,TotalDiscount , TotalCharge ,TotalPrice ,Description ,TotalProduct ,SaveFlag , " +
                                        "InvoiceType,ShiftId,Fcart,BankAccountIdForCart)" +

                                        " values " +
                                        "(@SpeedInvoiceEditedSourceId,@SpeedInvoiceId,@CustomerId,@InvoiceVasetehId,@UserId,@StatusId,@StartDate,@StartTime, " +
                                        "@LocationId,@DeskNumber ,@Outer_Order ,@FNaghd ,@FNesieh , @Bon, @SarfaslIdForBon,  " +
                                        "@SubTotalPrice ,@TotalDiscount ,@TotalCharge ,@TotalPrice , " +
                                        "@Description ,@TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,@Fcart, " +
                                        "@BankAccountIdForCart)" +
                                          " select SCOPE_iDENTITY() AS SpeedInvoiceEditedDestId ";

            // The caller may have used this command for other statements, so its parameters are
            // cleared first. A leftover parameter with the same name would make SQL Server reject
            // the batch for a duplicate variable declaration.
            theCommand.Parameters.Clear();
            // The source id comes from the method argument, not from myData, so the argument ties
            // this copy to its source row.
            theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
            // The column is named InvoiceVasetehId, but its value comes from
            // SpeedInvoiceVasetehId. GetById maps it back the same way, and the same value later
            // decides whether a vaseteh row is written.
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
            // ExecuteScalar returns the first column of the first row the batch produces, which is
            // the SCOPE_IDENTITY value selected above.
            Object theResult = theCommand.ExecuteScalar();
            // All child inserts sit inside this check, so when the header returns no scalar, no
            // item, adjustment or vaseteh rows are written.
            if (theResult != null)
            {
                // SCOPE_IDENTITY comes back as a decimal. For example, 57 becomes the int 57 here
                // and is widened to long on return.
                theMaxId = System.Convert.ToInt32(theResult);
                // Insert Into Child Table
                for (int i = 0; i < myData.theSpeedInvoiceItem.Count; i++)
                {
                    // Each item of theSpeedInvoiceItem becomes one SpeedInvoiceEditedDestItem row
                    // in list order. An empty list writes no item rows.
                    SpeedInvoiceEditedDestItemDATA theCurItem = myData.theSpeedInvoiceItem[i];
                    theCommand.CommandType = CommandType.Text;

                    // The command text is rebuilt on every pass because the same command object
                    // carries the header, item, adjustment and vaseteh statements one after
                    // another.
                    theCommand.CommandText = "Insert Into" +
                        " SpeedInvoiceEditedDestItem " +
                        " (SpeedInvoiceEditedDestId,AnbarId,ProductId,ProductCode, " +
                        " BaseUOMId,UOMId,FewInUOM,Few,Price,TotalPrice," +
                        "Description,PurchasePrice,AvePurchasePrice,IsSaleWithDiscount,SubTotalPrice," +
                        "DiscountPercent,DiscountValue,FirstTime,EndTime) " +
                        "  values   " +
                        " (@SpeedInvoiceEditedDestId,@AnbarId,@ProductId,@ProductCode, " +
                        " @BaseUOMId,@UOMId,@FewInUOM,@Few,@Price,@TotalPrice, " +
                        "@Description,@PurchasePrice,@AvePurchasePrice,@IsSaleWithDiscount,@SubTotalPrice,@DiscountPercent,@DiscountValue,@FirstTime,@EndTime)";

                    // Clearing here removes the header parameters on the first pass and the
                    // previous item's parameters on later passes, so each item statement carries
                    // exactly its own nineteen values.
                    theCommand.Parameters.Clear();
                    // Every item row points at the header identity read above, which links the
                    // children to the header just written.
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", theMaxId);
                    theCommand.Parameters.AddWithValue("@AnbarId", theCurItem.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", theCurItem.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", theCurItem.ProductCode);
                    theCommand.Parameters.AddWithValue("@BaseUOMId", theCurItem.BaseUOMId);
                    theCommand.Parameters.AddWithValue("@UOMId", theCurItem.UOMId);
                    theCommand.Parameters.AddWithValue("@Few", theCurItem.Few);
                    theCommand.Parameters.AddWithValue("@FewInUOM", theCurItem.FewInUOM);
                    theCommand.Parameters.AddWithValue("@Price", theCurItem.Price);
                    theCommand.Parameters.AddWithValue("@TotalPrice", theCurItem.TotalPrice);
                    theCommand.Parameters.AddWithValue("@Description", theCurItem.Description);
                    theCommand.Parameters.AddWithValue("@PurchasePrice", theCurItem.PurchasePrice);
                    theCommand.Parameters.AddWithValue("@AvePurchasePrice", theCurItem.AvePurchasePrice);
                    theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", theCurItem.IsSaleWithDiscount);
                    theCommand.Parameters.AddWithValue("@SubTotalPrice", theCurItem.SubTotalPrice);
                    theCommand.Parameters.AddWithValue("@DiscountPercent", theCurItem.DiscountPercent);
                    theCommand.Parameters.AddWithValue("@DiscountValue", theCurItem.DiscountValue);
                    theCommand.Parameters.AddWithValue("@FirstTime", theCurItem.FirstTime);
                    theCommand.Parameters.AddWithValue("@EndTime", theCurItem.EndTime);

                    // Runs one insert per item. A failure here leaves the header and any earlier
                    // items on the caller's command or transaction, to be kept or rolled back
                    // there.
                    theCommand.ExecuteNonQuery();
                }

                //اضافه و کسر های فاکتور
                for (int a = 0; a < myData.TheSpeedInvoiceAdjustment.Count; a++)
                {
                    theCommand.CommandType = CommandType.Text;
                    // Each entry of TheSpeedInvoiceAdjustment becomes one row in
                    // SpeedInvoiceAdjustmentEditedDest, keyed by the same header identity. An
                    // empty list writes nothing.
                    theCommand.CommandText = "Insert Into " +
                                            "SpeedInvoiceAdjustmentEditedDest " +
                                                   "(SpeedInvoiceEditedDestId,AdjustmentId,IsPercent,BaseValue,Amount,CommentLine) " +

                                                   " values " +
                                                  "(@SpeedInvoiceEditedDestId,@AdjustmentId,@IsPercent,@BaseValue,@Amount,@CommentLine)";

                    theCommand.Parameters.Clear();
                    // Reuses theMaxId, so adjustments and items share one parent key.
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", theMaxId);
                    theCommand.Parameters.AddWithValue("@AdjustmentId", myData.TheSpeedInvoiceAdjustment[a].AdjustmentId);
                    theCommand.Parameters.AddWithValue("@IsPercent", myData.TheSpeedInvoiceAdjustment[a].Ispercent);
                    theCommand.Parameters.AddWithValue("@BaseValue", myData.TheSpeedInvoiceAdjustment[a].BaseValue);
                    theCommand.Parameters.AddWithValue("@Amount", myData.TheSpeedInvoiceAdjustment[a].Amount);
                    theCommand.Parameters.AddWithValue("@CommentLine", myData.TheSpeedInvoiceAdjustment[a].CommentLine);
                    theCommand.ExecuteNonQuery();
                }

                //ثبت ان وتسنتن
                if (myData.SpeedInvoiceVasetehId > 0)
                {
                    theCommand.CommandType = CommandType.Text;
                    // A vaseteh row is written only when the header's vaseteh id is above 0. It
                    // reads its values from TheSpeedInvoiceVaseteh, so that object must be set
                    // whenever the id is positive.
                    theCommand.CommandText = "Insert Into " +
                                   "SpeedInvoiceVasetehEditedDest " +
                                          "(SpeedInvoiceEditedDestId,VasetehId, Darsad_Porsant,Price,Value_Porsant) " +

                                          " values " +
                                

                                       "(@SpeedInvoiceEditedDestId,@VasetehId, @Darsad_Porsant,@Price,@Value_Porsant)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", theMaxId);
                    // VasetehId comes from the vaseteh object, not from SpeedInvoiceVasetehId on
                    // the header, so the two values are stored independently.
                    theCommand.Parameters.AddWithValue("@VasetehId", myData.TheSpeedInvoiceVaseteh.VasetehId);
                    theCommand.Parameters.AddWithValue("@Darsad_Porsant", myData.TheSpeedInvoiceVaseteh.Darsad_Porsant);
                    theCommand.Parameters.AddWithValue("@Price", myData.TheSpeedInvoiceVaseteh.Price);
                    theCommand.Parameters.AddWithValue("@Value_Porsant", myData.TheSpeedInvoiceVaseteh.Value_Porsant);
                    theCommand.ExecuteNonQuery();
                }
            }
            // The identity read as an int is returned as a long. Callers get 0 when the header
            // insert produced no scalar.
            return theMaxId;
        }
        /// <summary>
        /// Returns one display row per edited invoice copy. The query joins the customer, user,
        /// status, location and bank names. Criteria is appended unchanged after the FROM clause,
        /// so the caller supplies any WHERE or ORDER BY text, including its leading space. An empty
        /// string returns every row that survives the joins.
        /// </summary>
        public IList<SpeedInvoiceEditedDestDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceEditedDestDTO> theCollection = new List<SpeedInvoiceEditedDestDTO>();

                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INNER JOINs drop any copy whose customer, user or status row is missing,
                    // while the LEFT JOINs keep copies without a location or bank account.
                    // LocationName falls back to an empty string. BankAccountName is a single
                    // space when Fcart is null or 0. When Fcart is, say, 50000, it is a label
                    // built from fixed words, the bank name and the account number, and it falls
                    // back to an empty string if either part is null.
                    theCommand.CommandText = "SELECT     dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId,dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId, dbo.SpeedInvoiceEditedDest.SpeedInvoiceId, " +
     " dbo.SpeedInvoiceEditedDest.StartDate, dbo.SpeedInvoiceEditedDest.StartTime, ISNULL(dbo.RestInvoiceLocation.LocationName, '') " +
     " AS LocationName, dbo.SpeedInvoiceEditedDest.DeskNumber, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
     " dbo.Users.UserName, dbo.Status.StatusName, dbo.SpeedInvoiceEditedDest.SubTotalPrice, dbo.SpeedInvoiceEditedDest.TotalPrice, " +
     " dbo.SpeedInvoiceEditedDest.FNaghd, dbo.SpeedInvoiceEditedDest.FNesieh, ISNULL(dbo.SpeedInvoiceEditedDest.Fcart, 0) AS Fcart, " +
     " CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '') " +
     " END AS BankAccountName " +
 " FROM         dbo.SpeedInvoiceEditedDest INNER JOIN " +
  "    dbo.Customer ON dbo.SpeedInvoiceEditedDest.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
  "    dbo.Users ON dbo.SpeedInvoiceEditedDest.UserId = dbo.Users.UserId INNER JOIN " +
  "    dbo.Status ON dbo.SpeedInvoiceEditedDest.StatusId = dbo.Status.StatusId LEFT OUTER JOIN " +
  "    dbo.RestInvoiceLocation ON dbo.SpeedInvoiceEditedDest.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN " +
  "    dbo.BankAccounts ON dbo.SpeedInvoiceEditedDest.BankAccountIdForCart = dbo.BankAccounts.AccountId LEFT OUTER JOIN " +

  " dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId ";


                    // Criteria is concatenated directly into the SQL, so whatever text the caller
                    // passes runs as part of this statement.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        // The reader is disposed before the connection, and each row is mapped as
                        // soon as Read returns true.
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                SpeedInvoiceEditedDestDTO curItem = new SpeedInvoiceEditedDestDTO();
                                // The id columns are converted with Convert, so a null in any of
                                // them throws, and the catch below handles it.
                                curItem.SpeedInvoiceEditedDestId = System.Convert.ToInt64(theReader["SpeedInvoiceEditedDestId"]);
                                curItem.SpeedInvoiceEditedSourceId = System.Convert.ToInt64(theReader["SpeedInvoiceEditedSourceId"]);
                                curItem.SpeedInvoiceId = System.Convert.ToInt32(theReader["SpeedInvoiceId"]);
                                
                                // Reading by name and calling ToString turns a DBNull into an
                                // empty string, which is why the name columns need no null checks.
                                curItem.LocationName = theReader["LocationName"].ToString();
                                curItem.DeskNumber = theReader["DeskNumber"].ToString();
                                // CustomerName is null in SQL when either name part is null,
                                // because string concatenation with a null yields null; ToString
                                // then makes it empty.
                                curItem.CustomerName = theReader["CustomerName"].ToString();
                                curItem.UserName = theReader["UserName"].ToString();
                                curItem.StatusName = theReader["StatusName"].ToString();
                                curItem.SubTotalPrice =Convert.ToDecimal(theReader["SubTotalPrice"]);
                                curItem.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                                curItem.FNaghd = Convert.ToDecimal(theReader["FNaghd"]);
                                 curItem.FNesieh = Convert.ToDecimal(theReader["FNesieh"]);
                                 // Fcart was already wrapped in ISNULL(…, 0) in the query, so a
                                 // missing card amount reads as 0 here instead of throwing.
                                 curItem.Fcart = Convert.ToDecimal(theReader["Fcart"]);
                                 // Convert.ToString gives the single space when there is no card
                                 // payment, and the bank label otherwise.
                                 curItem.BankAccountName = Convert.ToString(theReader["BankAccountName"]);
                                // StartDate goes through Convert.ToDateTime, while StartTime is
                                // kept as the column's text.
                                curItem.StartDate = System.Convert.ToDateTime(theReader["StartDate"]);
                                curItem.StartTime = theReader["StartTime"].ToString();
                            
                              
                               
                                theCollection.Add(curItem);
                            }

                        }
                    }
                    catch (Exception Ex)
                    {
                        // Errors are shown in a message box instead of being thrown, so the caller
                        // gets whatever rows were added before the failure, possibly none.
                        MessageBox.Show(Ex.Message);

                    }




                }
            }
            // Never null; an empty list means either no matches or a failure the user has already
            // been shown.
            return theCollection;

        }
        /// <summary>
        /// Loads the copy made from the given source id, despite the name GetById. It runs in two
        /// stages. First it reads the header columns on its own connection. Then, after that
        /// connection is closed, it asks other DA classes for the user, customer, status, vaseteh,
        /// adjustments, items, shift and location. It returns null if either stage throws.
        /// </summary>
        public SpeedInvoiceEditedDestDATA GetById(long SpeedInvoiceEditedSourceId)
        {
            // theCommonDA is created but never used below.
            CommonDA theCommonDA = new CommonDA();
            SpeedInvoiceEditedDestItemDA theSpeedInvoiceItemDA = new SpeedInvoiceEditedDestItemDA();
            SpeedInvoiceVasetehEditedDestDA theSpeedInvoiceVasetehDA = new SpeedInvoiceVasetehEditedDestDA();
            SpeedInvoiceAdjustmentEditedDestDA theSpeedInvoiceAdjustment = new SpeedInvoiceAdjustmentEditedDestDA();

            SpeedInvoiceEditedDestDATA returnedData = new SpeedInvoiceEditedDestDATA();

            // The connection is scoped to the header read only, so the related lookups in the
            // second stage run on the other DA classes' own connections.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;


                    // Filters on SpeedInvoiceEditedSourceId, and only the first returned row is
                    // used, even if several copies share the same source id.
                    theCommand.CommandText = "Select * from SpeedInvoiceEditedDest where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId  ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the first
                            // IsDBNull call below throws, the catch shows the message and sets the
                            // result to null, and the second stage then fails on that null and
                            // returns null as well.
                            theReader.Read();
                            // Ordinals are looked up once from the result schema, which works even
                            // before a row is read, so each column is then accessed by index.
                            int SpeedInvoiceEditedDestIdIndex = theReader.GetOrdinal("SpeedInvoiceEditedDestId");
                            int SpeedInvoiceIdIndex = theReader.GetOrdinal("SpeedInvoiceId");
                            int CustomerIdIndex = theReader.GetOrdinal("CustomerId");
                            int InvoiceVasetehIdIndex = theReader.GetOrdinal("InvoiceVasetehId");
                            int UserIdIndex = theReader.GetOrdinal("UserId");
                            int StatusIdIndex = theReader.GetOrdinal("StatusId");
                            int StartDateIndex = theReader.GetOrdinal("StartDate");
                            int StartTimeIndex = theReader.GetOrdinal("StartTime");
                            int LocationIdIndex = theReader.GetOrdinal("LocationId");
                            int DeskNumberIndex = theReader.GetOrdinal("DeskNumber");
                            int Outer_OrderIndex = theReader.GetOrdinal("Outer_Order");
                            int FNaghdIndex = theReader.GetOrdinal("FNaghd");
                            int FNesiehIndex = theReader.GetOrdinal("FNesieh");
                            int SubTotalPriceIndex = theReader.GetOrdinal("SubTotalPrice");
                            int TotalDiscountIndex = theReader.GetOrdinal("TotalDiscount");
                            int TotalChargeIndex = theReader.GetOrdinal("TotalCharge");
                            int TotalPriceIndex = theReader.GetOrdinal("TotalPrice");
                            int DescriptionIndex = theReader.GetOrdinal("Description");
                            int TotalProductIndex = theReader.GetOrdinal("TotalProduct");
                            int SaveFlagIndex = theReader.GetOrdinal("SaveFlag");
                            int InvoiceTypeindex = theReader.GetOrdinal("InvoiceType");
                            int ShiftIdindex = theReader.GetOrdinal("ShiftId");
                            int BonIndex = theReader.GetOrdinal("Bon");
                            int SarfaslIdForBonIndex = theReader.GetOrdinal("SarfaslIdForBon");
                            int FcartIndex=theReader.GetOrdinal("Fcart");
                            int BankAccountIdForCartIndex=theReader.GetOrdinal("BankAccountIdForCart");

                            // The source id is set from the argument and not read from the row,
                            // since it equals the filter value.
                            returnedData.SpeedInvoiceEditedSourceId = SpeedInvoiceEditedSourceId;

                            // Each column is copied only when it is not DBNull. A null in the
                            // database leaves the property at whatever value
                            // SpeedInvoiceEditedDestDATA starts with.
                            if (!theReader.IsDBNull(SpeedInvoiceEditedDestIdIndex))
                            {
                                returnedData.SpeedInvoiceEditedDestId = System.Convert.ToInt64(theReader[SpeedInvoiceEditedDestIdIndex]);
                            }
                            if (!theReader.IsDBNull(SpeedInvoiceIdIndex))
                            {
                                returnedData.SpeedInvoiceId = System.Convert.ToInt32(theReader[SpeedInvoiceIdIndex]);
                            }
                            if (!theReader.IsDBNull(CustomerIdIndex))
                            {
                                returnedData.CustomerId = System.Convert.ToInt32(theReader[CustomerIdIndex]);
                            }
                            if (!theReader.IsDBNull(InvoiceVasetehIdIndex))
                            {
                                returnedData.SpeedInvoiceVasetehId = System.Convert.ToInt32(theReader[InvoiceVasetehIdIndex]);
                            }
                            if (!theReader.IsDBNull(UserIdIndex))
                            {
                                returnedData.UserId = System.Convert.ToInt32(theReader[UserIdIndex]);
                            }
                            if (!theReader.IsDBNull(StartDateIndex))
                            {
                                returnedData.StartDate = System.Convert.ToDateTime(theReader[StartDateIndex]);
                            }
                            if (!theReader.IsDBNull(StartTimeIndex))
                            {
                                returnedData.StartTime = System.Convert.ToString(theReader[StartTimeIndex]);
                            }
                            if (!theReader.IsDBNull(LocationIdIndex))
                            {
                                returnedData.LocationId = System.Convert.ToInt32(theReader[LocationIdIndex]);
                            }
                            if (!theReader.IsDBNull(StatusIdIndex))
                            {
                                returnedData.StatusId = System.Convert.ToInt32(theReader[StatusIdIndex]);
                            }

                            if (!theReader.IsDBNull(DeskNumberIndex))
                            {
                                // DeskNumber is read as a decimal here, while FindDTO keeps the
                                // same column as text.
                                returnedData.DeskNumber = System.Convert.ToDecimal(theReader[DeskNumberIndex]);
                            }
                            if (!theReader.IsDBNull(Outer_OrderIndex))
                            {
                                returnedData.Outer_Order = System.Convert.ToBoolean(theReader[Outer_OrderIndex]);
                            }
                            if (!theReader.IsDBNull(FNaghdIndex))
                            {
                                returnedData.FNaghd = System.Convert.ToDecimal(theReader[FNaghdIndex]);
                            }
                            if (!theReader.IsDBNull(FNesiehIndex))
                            {
                                returnedData.FNesieh = System.Convert.ToDecimal(theReader[FNesiehIndex]);
                            }
                            if (!theReader.IsDBNull(SubTotalPriceIndex))
                            {
                                returnedData.SubTotalPrice = System.Convert.ToDecimal(theReader[SubTotalPriceIndex]);
                            }
                            if (!theReader.IsDBNull(TotalDiscountIndex))
                            {
                                returnedData.TotalDiscount = System.Convert.ToDecimal(theReader[TotalDiscountIndex]);
                            }
                            if (!theReader.IsDBNull(TotalChargeIndex))
                            {
                                returnedData.TotalCharge = System.Convert.ToDecimal(theReader[TotalChargeIndex]);
                            }
                            if (!theReader.IsDBNull(TotalPriceIndex))
                            {
                                returnedData.TotalPrice = System.Convert.ToDecimal(theReader[TotalPriceIndex]);
                            }
                            if (!theReader.IsDBNull(DescriptionIndex))
                            {
                                returnedData.Description = System.Convert.ToString(theReader[DescriptionIndex]);
                            }

                            if (!theReader.IsDBNull(TotalProductIndex))
                            {
                                returnedData.TotalProduct = System.Convert.ToDecimal(theReader[TotalProductIndex]);
                            }
                            if (!theReader.IsDBNull(SaveFlagIndex))
                            {
                                returnedData.SaveFlag = System.Convert.ToBoolean(theReader[SaveFlagIndex]);
                            }



                            if (!theReader.IsDBNull(ShiftIdindex))
                            {
                                returnedData.ShiftId = System.Convert.ToInt32(theReader[ShiftIdindex]);
                            }


                            if (!theReader.IsDBNull(InvoiceTypeindex))
                            {
                                // Convert.ToChar expects a single character, so InvoiceType must
                                // hold one; a longer value throws and the whole result becomes
                                // null.
                                returnedData.InvoiceType = Convert.ToChar(theReader[InvoiceTypeindex]);
                            }

                            if (!theReader.IsDBNull(FcartIndex))
                            {
                                returnedData.Fcart = Convert.ToDecimal(theReader[FcartIndex]);
                            }

                            if (!theReader.IsDBNull(BankAccountIdForCartIndex))
                            {
                                returnedData.BankAccountIdForCart = Convert.ToInt32(theReader[BankAccountIdForCartIndex]);
                            }

                            if (!theReader.IsDBNull(BonIndex))
                            {
                                returnedData.Bon = Convert.ToDecimal(theReader[BonIndex]);
                            }

                            if (!theReader.IsDBNull(SarfaslIdForBonIndex))
                            {
                                returnedData.SarfaslIdForBon = Convert.ToInt32(theReader[SarfaslIdForBonIndex]);
                            }
                        }

                    }
                    catch (Exception Ex)
                    {
                        // Setting null here also makes the second stage throw on its first
                        // property access, so the method returns null without showing a second
                        // message.
                        returnedData = null;
                        MessageBox.Show(Ex.Message);
                    }





                }
            }//ParentTable

            // The second stage depends on the ids loaded above. Any exception in these lookups is
            // swallowed without a message, and the whole object is replaced by null.
            try
            {
                //Set User
                UserDA theUserDA = new UserDA();
                // The user, customer and status are looked up unconditionally, even when their ids
                // kept their default value because the columns were null.
                returnedData.theUser = theUserDA.GetById(returnedData.UserId);



                //Set Customer
                CustomerDA theCustomerDA = new CustomerDA();
                returnedData.theCustomer = theCustomerDA.GetById(returnedData.CustomerId);

                //Set Status
                StatusDA theStatusDA = new StatusDA();
                returnedData.theStatus = theStatusDA.GetById(returnedData.StatusId);


                //Set SpeedInvoiceVaseteh
                if (returnedData.SpeedInvoiceVasetehId > 0)
                {
                    // The vaseteh row is fetched only when the header carries a positive vaseteh
                    // id, which matches the condition Insert uses to write it. Adjustments and
                    // items are always loaded by the dest id.
                    returnedData.TheSpeedInvoiceVaseteh = theSpeedInvoiceVasetehDA.GetBySpeedInvoiceEditedDestId(returnedData.SpeedInvoiceEditedDestId);
                }

                //Set SpeedInvoiceAdjustment
                returnedData.TheSpeedInvoiceAdjustment = theSpeedInvoiceAdjustment.GetSpeedInvoiceAdjustmentBySpeedInvoiceEditedDestId(returnedData.SpeedInvoiceEditedDestId);

                //Set SpeedInvoiceItem
                returnedData.theSpeedInvoiceItem = theSpeedInvoiceItemDA.FillSpeedInvoiceEditedDestItem(returnedData.SpeedInvoiceEditedDestId);



                //Set Shift
                if (returnedData.ShiftId > 0)
                {
                    // The shift is loaded only for a positive ShiftId, so TheShift keeps its
                    // default when the id is 0 or missing.
                    RestShiftDA theShiftDA = new RestShiftDA();
                    returnedData.TheShift = theShiftDA.GetById(returnedData.ShiftId);
                }


                // The same rule applies to the location: a LocationId of 0 or below leaves
                // TheLocation unset.
                if (returnedData.LocationId > 0)
                {
                    RestInvoiceLocationDA theLocationDA = new RestInvoiceLocationDA();
                    returnedData.TheLocation = theLocationDA.GetById(returnedData.LocationId);
                }
            }
            catch (Exception)
            {
                // Any failure in a related lookup discards the header data already read, so
                // callers see either a complete graph or null.
                returnedData = null;
            }
            // Null means no matching row, a read error or a failed related lookup. Callers cannot
            // tell these cases apart from the return value.
            return returnedData;
        }
    }
}
