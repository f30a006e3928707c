/*
 * Reads and writes the line items of a speed invoice through SQL Server. Insert and
 * FillOldSpeedInvoiceListFromSpeedInvoice run on a SqlCommand the caller supplies, so the caller
 * owns its connection and any transaction and must open it first. FillOldSpeedInvoiceList and
 * FindDTO open their own connection from the string captured at construction. Both fill methods
 * copy each reader row, column by column, into an OldSpeedInvoiceItemDATA, skipping DB nulls, and
 * stamp it with the start date and time the caller passes rather than values read from the row.
 * FillOldSpeedInvoiceList then attaches related records through AnbarDA, ProductDA and UOMDA,
 * while FindDTO returns flattened display rows from one joined query.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;

#endregion

namespace Telbelor.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so one instance can serve many calls; no
    /// reader or command outlives the method that made it.
    /// </summary>
    public class OldSpeedInvoiceItemDA
    {
        #region Private Variables

        /// <summary>
        /// Used only by the methods that create their own SqlConnection; the two methods taking a
        /// SqlCommand never read it.
        /// </summary>
        private readonly string _ConSTR;

        #endregion

        #region Constructors

        public OldSpeedInvoiceItemDA()
        {
            // Copied once here, so an instance keeps the connection string that SplashForm.ConStr
            // held when it was built.
            _ConSTR = SplashForm.ConStr;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes one item through the InsertToSpeedInvoiceItem procedure on the caller's command.
        /// The command's connection must already be open, and any transaction set on the command
        /// covers this write, so several inserts can commit or roll back together. Server errors
        /// are not caught here and reach the caller.
        /// </summary>
        public void Insert(SpeedInvoiceItemDATA SpeedItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSpeedInvoiceItem";
            // Clearing first lets the same command be reused across calls, such as one Insert per
            // item in a loop; without it, parameters left from an earlier use of the command would
            // be sent along with these.
            theCommand.Parameters.Clear();

            // AddWithValue infers each SQL type from the runtime type of the property value, so
            // the property types of SpeedInvoiceItemDATA decide what the procedure receives.
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedItemData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@AnbarId", SpeedItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", SpeedItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", SpeedItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@BaseUOMId", SpeedItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", SpeedItemData.UOMId);
            theCommand.Parameters.AddWithValue("@Few", SpeedItemData.Few);
            theCommand.Parameters.AddWithValue("@FewInUOM", SpeedItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Price", SpeedItemData.Price);
            theCommand.Parameters.AddWithValue("@TotalPrice", SpeedItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", SpeedItemData.Description);
            theCommand.Parameters.AddWithValue("@PurchasePrice", SpeedItemData.PurchasePrice);
            theCommand.Parameters.AddWithValue("@AvePurchasePrice", SpeedItemData.AvePurchasePrice);
            theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", SpeedItemData.IsSaleWithDiscount);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", SpeedItemData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@DiscountPercent", SpeedItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", SpeedItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@FirstTime", SpeedItemData.FirstTime);
            theCommand.Parameters.AddWithValue("@EndTime", SpeedItemData.EndTime);
            // The affected-row count that ExecuteNonQuery returns is discarded.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads the items of one speed invoice on the caller's open command through
        /// usp_Inv_SpeedInvoiceItem_GetBySpeedInvoiceId, filtering by id only. StartDate and
        /// StartTime are not sent to the procedure; they are only copied into every returned item.
        /// </summary>
        public IList<OldSpeedInvoiceItemDATA> FillOldSpeedInvoiceListFromSpeedInvoice(int Speedinvoice_ID,
            DateTime StartDate, string StartTime, SqlCommand theCommand)
        {
            IList<OldSpeedInvoiceItemDATA> SpeedInvoiceItemList = new List<OldSpeedInvoiceItemDATA>();
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "usp_Inv_SpeedInvoiceItem_GetBySpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", Speedinvoice_ID);

            // ExecuteReader sits outside the try, so a failure to run the procedure reaches the
            // caller, while failures during reading are shown in a message box instead. The using
            // disposes the reader before returning, which leaves the caller's connection free for
            // its next command.
            using (SqlDataReader Reader = theCommand.ExecuteReader())
            {
                try
                {
                    while (Reader.Read())
                    {
                        var tmpSpeedInvoiceItem = new OldSpeedInvoiceItemDATA();
                        // Ordinals are looked up again for every row. GetOrdinal throws
                        // IndexOutOfRangeException when the result set lacks a named column, for
                        // example Maliat or Avarez, and that ends the loop through the catch
                        // below.
                        int SpeedInvoiceItemIdOrdinal = Reader.GetOrdinal("SpeedInvoiceItemId");
                        int AnbarIdOrdinal = Reader.GetOrdinal("AnbarId");
                        int ProductIdOrdinal = Reader.GetOrdinal("ProductId");
                        int ProductCodeOrdinal = Reader.GetOrdinal("ProductCode");
                        int BaseUOMIdOrdinal = Reader.GetOrdinal("BaseUOMId");
                        int UOMIdOrdinal = Reader.GetOrdinal("UOMId");
                        int FewInUOMOrdinal = Reader.GetOrdinal("FewInUOM");
                        int FewOrdinal = Reader.GetOrdinal("Few");
                        int PriceOrdinal = Reader.GetOrdinal("Price");
                        int TotalPriceOrdinal = Reader.GetOrdinal("TotalPrice");
                        int DescriptionOrdinal = Reader.GetOrdinal("Description");
                        int PurchasePriceOrdinal = Reader.GetOrdinal("PurchasePrice");
                        int AvePurchasePriceOrdinal = Reader.GetOrdinal("AvePurchasePrice");
                        int SubTotalPriceOrdinal = Reader.GetOrdinal("SubTotalPrice");
                        int DiscountPercentOrdinal = Reader.GetOrdinal("DiscountPercent");
                        int DiscountValueOrdinal = Reader.GetOrdinal("DiscountValue");
                        int FirstTimeOrdinal = Reader.GetOrdinal("FirstTime");
                        int EndTimeOrdinal = Reader.GetOrdinal("EndTime");
                        int MaliatOrdinal = Reader.GetOrdinal("Maliat");
                        int AvarezOrdinal = Reader.GetOrdinal("Avarez");


                        // Each column is copied only when it is not DB null, so a null leaves the
                        // property at whatever value a new OldSpeedInvoiceItemDATA starts with.
                        if (!Reader.IsDBNull(SpeedInvoiceItemIdOrdinal))
                            tmpSpeedInvoiceItem.SpeedInvoiceItemId = Convert.ToInt32(Reader[SpeedInvoiceItemIdOrdinal]);

                        // Taken from the arguments, not from the row, so every item in the list
                        // carries the same invoice id, date and time.
                        tmpSpeedInvoiceItem.SpeedInvoiceId = Speedinvoice_ID;
                        tmpSpeedInvoiceItem.StartDate = StartDate;
                        tmpSpeedInvoiceItem.StartTime = StartTime;
                        if (!Reader.IsDBNull(AnbarIdOrdinal))
                            tmpSpeedInvoiceItem.AnbarId = Convert.ToInt32(Reader[AnbarIdOrdinal]);

                        if (!Reader.IsDBNull(ProductIdOrdinal))
                            tmpSpeedInvoiceItem.ProductId = Convert.ToInt32(Reader[ProductIdOrdinal]);

                        if (!Reader.IsDBNull(ProductCodeOrdinal))
                            tmpSpeedInvoiceItem.ProductCode = Convert.ToString(Reader[ProductCodeOrdinal]);

                        if (!Reader.IsDBNull(BaseUOMIdOrdinal))
                            tmpSpeedInvoiceItem.BaseUOMId = Convert.ToInt32(Reader[BaseUOMIdOrdinal]);

                        if (!Reader.IsDBNull(UOMIdOrdinal))
                            tmpSpeedInvoiceItem.UOMId = Convert.ToInt32(Reader[UOMIdOrdinal]);

                        if (!Reader.IsDBNull(FewInUOMOrdinal))
                            tmpSpeedInvoiceItem.FewInUOM = Convert.ToDecimal(Reader[FewInUOMOrdinal]);

                        if (!Reader.IsDBNull(FewOrdinal))
                            tmpSpeedInvoiceItem.Few = Convert.ToDecimal(Reader[FewOrdinal]);

                        if (!Reader.IsDBNull(PriceOrdinal))
                            tmpSpeedInvoiceItem.Price = Convert.ToDecimal(Reader[PriceOrdinal]);

                        if (!Reader.IsDBNull(TotalPriceOrdinal))
                            tmpSpeedInvoiceItem.TotalPrice = Convert.ToDecimal(Reader[TotalPriceOrdinal]);

                        if (!Reader.IsDBNull(DescriptionOrdinal))
                            tmpSpeedInvoiceItem.Description = Convert.ToString(Reader[DescriptionOrdinal]);

                        if (!Reader.IsDBNull(PurchasePriceOrdinal))
                            tmpSpeedInvoiceItem.PurchasePrice = Convert.ToDecimal(Reader[PurchasePriceOrdinal]);

                        if (!Reader.IsDBNull(AvePurchasePriceOrdinal))
                            tmpSpeedInvoiceItem.AvePurchasePrice = Convert.ToDecimal(Reader[AvePurchasePriceOrdinal]);

                        if (!Reader.IsDBNull(SubTotalPriceOrdinal))
                            tmpSpeedInvoiceItem.SubTotalPrice = Convert.ToDecimal(Reader[SubTotalPriceOrdinal]);

                        if (!Reader.IsDBNull(DiscountPercentOrdinal))
                            tmpSpeedInvoiceItem.DiscountPercent = Convert.ToDecimal(Reader[DiscountPercentOrdinal]);

                        if (!Reader.IsDBNull(DiscountValueOrdinal))
                            tmpSpeedInvoiceItem.DiscountValue = Convert.ToDecimal(Reader[DiscountValueOrdinal]);

                        if (!Reader.IsDBNull(FirstTimeOrdinal))
                            tmpSpeedInvoiceItem.FirstTime = Convert.ToString(Reader[FirstTimeOrdinal]);

                        if (!Reader.IsDBNull(EndTimeOrdinal))
                            tmpSpeedInvoiceItem.EndTime = Convert.ToString(Reader[EndTimeOrdinal]);

                        if (!Reader.IsDBNull(MaliatOrdinal))
                            tmpSpeedInvoiceItem.Maliat = Convert.ToDecimal(Reader[MaliatOrdinal]);

                        if (!Reader.IsDBNull(AvarezOrdinal))
                            tmpSpeedInvoiceItem.Avarez = Convert.ToDecimal(Reader[AvarezOrdinal]);

                        SpeedInvoiceItemList.Add(tmpSpeedInvoiceItem);
                    }
                }
                catch (Exception ex)
                {
                    // Shows the error and falls through to return the items read so far. For
                    // example, if the third row fails to convert, the list holds the first two
                    // rows and the caller gets no exception.
                    MessageBox.Show(ex.Message);
                }
            }
            // An invoice with no items gives an empty list, never null.
            return SpeedInvoiceItemList;
        }


        /// <summary>
        /// Loads items from usp_Inv_OldSpeedInvoiceItem_GetBySpeedInvoiceIdStartDate, which, unlike
        /// the method above, receives the id, start date and start time. It uses a connection it
        /// opens and closes itself, then fills each item's related objects.
        /// </summary>
        public IList<OldSpeedInvoiceItemDATA> FillOldSpeedInvoiceList(int Speedinvoice_ID, DateTime StartDate,
            string StartTime)
        {
            // The lookups that use these helpers run only after the query's connection has been
            // closed.
            AnbarDA tmpAnbarDA = new AnbarDA();
            ProductDA tmpProductDA = new ProductDA();
            UOMDA tmpUOMDA = new UOMDA();
            Pro_UOMDA tmpPro_UOMDA = new Pro_UOMDA();
            CommonDA tmpCommonDA = new CommonDA();

            IList<OldSpeedInvoiceItemDATA> SpeedInvoiceItemList = new List<OldSpeedInvoiceItemDATA>();
            // Both using blocks dispose the command and close the connection even when the catch
            // runs, so nothing from the query is still open when the lookups begin.
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;

                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_OldSpeedInvoiceItem_GetBySpeedInvoiceIdStartDate";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", Speedinvoice_ID);
                    theCommand.Parameters.AddWithValue("@StartDate", StartDate);
                    theCommand.Parameters.AddWithValue("@StartTime", StartTime);
                    try
                    {
                        // Opening inside the try means an unreachable server is shown as a message
                        // and yields an empty list, and the lookup loop then does nothing.
                        connection.Open();
                        using (SqlDataReader Reader = theCommand.ExecuteReader())
                        {
                            // The mapping below matches FillOldSpeedInvoiceListFromSpeedInvoice
                            // field for field, so a column added to one usually needs adding to
                            // the other.
                            while (Reader.Read())
                            {
                                var tmpSpeedInvoiceItem = new OldSpeedInvoiceItemDATA();
                                int SpeedInvoiceItemIdOrdinal = Reader.GetOrdinal("SpeedInvoiceItemId");
                                int AnbarIdOrdinal = Reader.GetOrdinal("AnbarId");
                                int ProductIdOrdinal = Reader.GetOrdinal("ProductId");
                                int ProductCodeOrdinal = Reader.GetOrdinal("ProductCode");
                                int BaseUOMIdOrdinal = Reader.GetOrdinal("BaseUOMId");
                                int UOMIdOrdinal = Reader.GetOrdinal("UOMId");
                                int FewInUOMOrdinal = Reader.GetOrdinal("FewInUOM");
                                int FewOrdinal = Reader.GetOrdinal("Few");
                                int PriceOrdinal = Reader.GetOrdinal("Price");
                                int TotalPriceOrdinal = Reader.GetOrdinal("TotalPrice");
                                int DescriptionOrdinal = Reader.GetOrdinal("Description");
                                int PurchasePriceOrdinal = Reader.GetOrdinal("PurchasePrice");
                                int AvePurchasePriceOrdinal = Reader.GetOrdinal("AvePurchasePrice");
                                int SubTotalPriceOrdinal = Reader.GetOrdinal("SubTotalPrice");
                                int DiscountPercentOrdinal = Reader.GetOrdinal("DiscountPercent");
                                int DiscountValueOrdinal = Reader.GetOrdinal("DiscountValue");
                                int FirstTimeOrdinal = Reader.GetOrdinal("FirstTime");
                                int EndTimeOrdinal = Reader.GetOrdinal("EndTime");
                                int MaliatOrdinal = Reader.GetOrdinal("Maliat");
                                int AvarezOrdinal = Reader.GetOrdinal("Avarez");

                                if (!Reader.IsDBNull(SpeedInvoiceItemIdOrdinal))
                                    tmpSpeedInvoiceItem.SpeedInvoiceItemId =
                                        Convert.ToInt32(Reader[SpeedInvoiceItemIdOrdinal]);

                                // Copied from the same arguments that filtered the query, so each
                                // item carries the values it was selected by.
                                tmpSpeedInvoiceItem.SpeedInvoiceId = Speedinvoice_ID;
                                tmpSpeedInvoiceItem.StartDate = StartDate;
                                tmpSpeedInvoiceItem.StartTime = StartTime;

                                if (!Reader.IsDBNull(AnbarIdOrdinal))
                                    tmpSpeedInvoiceItem.AnbarId = Convert.ToInt32(Reader[AnbarIdOrdinal]);

                                if (!Reader.IsDBNull(ProductIdOrdinal))
                                    tmpSpeedInvoiceItem.ProductId = Convert.ToInt32(Reader[ProductIdOrdinal]);

                                if (!Reader.IsDBNull(ProductCodeOrdinal))
                                    tmpSpeedInvoiceItem.ProductCode = Convert.ToString(Reader[ProductCodeOrdinal]);

                                if (!Reader.IsDBNull(BaseUOMIdOrdinal))
                                    tmpSpeedInvoiceItem.BaseUOMId = Convert.ToInt32(Reader[BaseUOMIdOrdinal]);

                                if (!Reader.IsDBNull(UOMIdOrdinal))
                                    tmpSpeedInvoiceItem.UOMId = Convert.ToInt32(Reader[UOMIdOrdinal]);

                                if (!Reader.IsDBNull(FewInUOMOrdinal))
                                    tmpSpeedInvoiceItem.FewInUOM = Convert.ToDecimal(Reader[FewInUOMOrdinal]);

                                if (!Reader.IsDBNull(FewOrdinal))
                                    tmpSpeedInvoiceItem.Few = Convert.ToDecimal(Reader[FewOrdinal]);

                                if (!Reader.IsDBNull(PriceOrdinal))
                                    tmpSpeedInvoiceItem.Price = Convert.ToDecimal(Reader[PriceOrdinal]);

                                if (!Reader.IsDBNull(TotalPriceOrdinal))
                                    tmpSpeedInvoiceItem.TotalPrice = Convert.ToDecimal(Reader[TotalPriceOrdinal]);

                                if (!Reader.IsDBNull(DescriptionOrdinal))
                                    tmpSpeedInvoiceItem.Description = Convert.ToString(Reader[DescriptionOrdinal]);

                                if (!Reader.IsDBNull(PurchasePriceOrdinal))
                                    tmpSpeedInvoiceItem.PurchasePrice =
                                        Convert.ToDecimal(Reader[PurchasePriceOrdinal]);

                                if (!Reader.IsDBNull(AvePurchasePriceOrdinal))
                                    tmpSpeedInvoiceItem.AvePurchasePrice =
                                        Convert.ToDecimal(Reader[AvePurchasePriceOrdinal]);

                                if (!Reader.IsDBNull(SubTotalPriceOrdinal))
                                    tmpSpeedInvoiceItem.SubTotalPrice =
                                        Convert.ToDecimal(Reader[SubTotalPriceOrdinal]);

                                if (!Reader.IsDBNull(DiscountPercentOrdinal))
                                    tmpSpeedInvoiceItem.DiscountPercent =
                                        Convert.ToDecimal(Reader[DiscountPercentOrdinal]);

                                if (!Reader.IsDBNull(DiscountValueOrdinal))
                                    tmpSpeedInvoiceItem.DiscountValue = Convert.ToDecimal(Reader[DiscountValueOrdinal]);

                                if (!Reader.IsDBNull(FirstTimeOrdinal))
                                    tmpSpeedInvoiceItem.FirstTime = Convert.ToString(Reader[FirstTimeOrdinal]);

                                if (!Reader.IsDBNull(EndTimeOrdinal))
                                    tmpSpeedInvoiceItem.EndTime = Convert.ToString(Reader[EndTimeOrdinal]);

                                if (!Reader.IsDBNull(MaliatOrdinal))
                                    tmpSpeedInvoiceItem.Maliat = Convert.ToDecimal(Reader[MaliatOrdinal]);

                                if (!Reader.IsDBNull(AvarezOrdinal))
                                    tmpSpeedInvoiceItem.Avarez = Convert.ToDecimal(Reader[AvarezOrdinal]);

                                SpeedInvoiceItemList.Add(tmpSpeedInvoiceItem);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The rows read before a failure still go through the lookups below and
                        // are returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // Each item costs four GetById calls, made one after another, so an invoice of 5 items
            // makes 20 lookups after the main query.
            for (int i = 0; i < SpeedInvoiceItemList.Count; i++)
            {
                SpeedInvoiceItemList[i].TheAnbar = tmpAnbarDA.GetById(SpeedInvoiceItemList[i].AnbarId);
                SpeedInvoiceItemList[i].TheProduct = tmpProductDA.GetById(SpeedInvoiceItemList[i].ProductId);
                SpeedInvoiceItemList[i].TheBaseUOM = tmpUOMDA.GetById(SpeedInvoiceItemList[i].BaseUOMId);
                // BaseUOMId and UOMId both resolve through the same UOMDA. When an item's unit
                // equals its base unit, the same record is fetched twice, once into TheBaseUOM and
                // once into theUOM.
                SpeedInvoiceItemList[i].theUOM = tmpUOMDA.GetById(SpeedInvoiceItemList[i].UOMId);
            }
            return SpeedInvoiceItemList;
        }


        /// <summary>
        /// Returns display rows from OldSpeedInvoiceItem joined to Product_Anbar, Anbar, Product,
        /// UOM, ProductSubGroup and ProductMainGroup. Criteria is appended verbatim after the last
        /// join, so it decides which rows come back and in what order.
        /// </summary>
        public IList<SpeedInvoiceItemDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceItemDTO> list = new List<SpeedInvoiceItemDTO>();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    // The inner joins drop any item that has no matching row in a joined table, so
                    // an item whose product has no subgroup never appears. ISNULL turns null
                    // SubTotalPrice, DiscountPercent, DiscountValue, Maliat and Avarez into 0
                    // before the Convert.ToDecimal calls below; Price and TotalPrice are not
                    // wrapped.
                    theCommand.CommandText = "SELECT   TOP (100) PERCENT  dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode," +
                                             "  dbo.Product.ProductName, dbo.OldSpeedInvoiceItem.Few, dbo.UOM.UOMName, dbo.OldSpeedInvoiceItem.Price, " +
                                             " ISNULL(dbo.OldSpeedInvoiceItem.SubTotalPrice,0) AS SubTotalPrice, ISNULL(dbo.OldSpeedInvoiceItem.DiscountPercent,0) AS DiscountPercent, " +
                                             "ISNULL(dbo.OldSpeedInvoiceItem.DiscountValue,0) AS DiscountValue, ISNULL(dbo.OldSpeedInvoiceItem.Maliat,0) AS Maliat,  " +
                                             " ISNULL(dbo.OldSpeedInvoiceItem.Avarez,0) AS Avarez, dbo.OldSpeedInvoiceItem.TotalPrice ,dbo.OldSpeedInvoiceItem.Description " +
                                             " FROM         dbo.OldSpeedInvoiceItem INNER JOIN " +
                                             " dbo.Product_Anbar ON dbo.OldSpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                                             "  dbo.OldSpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                             " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                             " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                             " dbo.UOM ON dbo.OldSpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                             " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                             " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // Criteria must be SQL text that can follow the last join, such as a WHERE or
                    // ORDER BY clause; an empty string returns every joined row. For example,
                    // Criteria "WHERE dbo.OldSpeedInvoiceItem.AnbarId = 2" makes the query end
                    // with that clause. Columns named in it should be table-qualified, because
                    // AnbarId, ProductId and UOMId exist in more than one joined table.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (SqlDataReader Reader = theCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                var tmpDATA = new SpeedInvoiceItemDTO();
                                // ToString turns a DB null in a text column into an empty string,
                                // so these name fields are never null.
                                tmpDATA.AnbarName = Reader["AnbarName"].ToString();
                                tmpDATA.ProductMainGroupName = Reader["ProductMainGroupName"].ToString();
                                tmpDATA.ProductSubGroupName = Reader["ProductSubGroupName"].ToString();
                                tmpDATA.ProductCode = Reader["ProductCode"].ToString();
                                tmpDATA.ProductName = Reader["ProductName"].ToString();
                              
                                // Few is kept as text here, formatted by the database value's own
                                // ToString under the current culture, unlike the decimal Few used
                                // by the data classes.
                                tmpDATA.Few = Reader["Few"].ToString();
                                tmpDATA.UOMName = Reader["UOMName"].ToString();
                                // A null Price or TotalPrice makes Convert.ToDecimal throw, and
                                // that stops reading at that row through the catch below.
                                tmpDATA.Price = Convert.ToDecimal(Reader["Price"]);
                                tmpDATA.SubTotalPrice = Convert.ToDecimal(Reader["SubTotalPrice"]);
                                tmpDATA.DiscountPercent = Convert.ToDecimal(Reader["DiscountPercent"]);
                                tmpDATA.DiscountValue = Convert.ToDecimal(Reader["DiscountValue"]);
                                tmpDATA.Maliat = Convert.ToDecimal(Reader["Maliat"]);
                                tmpDATA.Avarez = Convert.ToDecimal(Reader["Avarez"]);
                               
                                tmpDATA.TotalPrice = Convert.ToDecimal(Reader["TotalPrice"]);
                                tmpDATA.Description = Reader["Description"].ToString();



                                list.Add(tmpDATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the message and returns the rows read before the failure, which is
                        // none when the assembled query text itself is rejected.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return list;
        }

        #endregion


    }
}
