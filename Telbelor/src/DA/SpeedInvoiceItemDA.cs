/*
 * Stores and loads the line items of a speed invoice in the SpeedInvoiceItem table. Delete,
 * Update, Insert and UpdateBaseUOMId run on a SqlCommand owned by the caller, so several of them
 * can be chained on one connection or transaction; Update deletes an invoice's items and then
 * re-inserts them through Insert. FindDTO, FillSpeedInvoiceList and SumFewUOMId open their own
 * connection, and on error they show a message box and return what they have so far.
 * FillSpeedInvoiceList then fills each item's TheAnbar, TheProduct, TheBaseUOM and theUOM through
 * the other DA classes, and for some HomePage.TAG_CODE values it reorders the list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Telbelor.DA
{
    public class SpeedInvoiceItemDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor, so later changes to that value do
        /// not reach this instance.
        /// </summary>
        private string _ConSTR;

        public SpeedInvoiceItemDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr; 
        }
        //------------------------------------------------------------------------------------------
        public void Delete(int SpeedInvoice_Id, SqlCommand theCommand)
        {
            // Removes every item row of the invoice on the caller's command; nothing is opened,
            // committed or rolled back here.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceItem " +
                                     " where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
            theCommand.ExecuteNonQuery();
        }

        public SpeedInvoiceDATA Update(SpeedInvoiceDATA SpeedInvoice_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            // Update replaces the items rather than merging them. All existing rows for the
            // invoice are deleted first, so an item that is no longer in theSpeedInvoiceItem
            // disappears, and every remaining item is inserted again as a new row. If one insert
            // throws, the exception reaches the caller after the delete has already run on the
            // shared command, and only a transaction held by the caller can undo it.
            theCommand.CommandText = "delete from SpeedInvoiceItem " +
                                     " where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Data.SpeedInvoiceId);
            theCommand.ExecuteNonQuery();

            for (int i = 0; i < SpeedInvoice_Data.theSpeedInvoiceItem.Count; i++)
            {
                // Each item is stamped with the parent id before it is inserted, so items built
                // while the invoice id was still unset get the right parent. Example: invoice 12
                // with three items runs one delete and then three InsertToSpeedInvoiceItem calls,
                // all with @SpeedInvoiceId 12.
                SpeedInvoice_Data.theSpeedInvoiceItem[i].SpeedInvoiceId = SpeedInvoice_Data.SpeedInvoiceId;
                Insert(SpeedInvoice_Data.theSpeedInvoiceItem[i], theCommand);
            }
            // Returns the object that was passed in, now carrying the stamped SpeedInvoiceId on
            // each item; no new item ids are read back from the database.
            return SpeedInvoice_Data;
        }
        /// <summary>
        /// Inserts one item through the InsertToSpeedInvoiceItem procedure on the caller's command;
        /// SpeedInvoiceId must already be set on the item, which Update does for each item.
        /// </summary>
        public void Insert(SpeedInvoiceItemDATA SpeedItemData, SqlCommand theCommand)
        {

            // The shared command may have just run text SQL, for example in Update, so its command
            // type, text and parameter list are all reset here before the procedure call.
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSpeedInvoiceItem";

            theCommand.Parameters.Clear();
            // Values go in through AddWithValue, so each SQL parameter type is inferred from the
            // property value.
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedItemData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@AnbarId", SpeedItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", SpeedItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", SpeedItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@BaseUOMId", SpeedItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", SpeedItemData.UOMId);
            // Few, FewInUOM, Price, TotalPrice and the discount fields are sent exactly as stored
            // on the item; nothing here recomputes one from another.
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
            theCommand.Parameters.AddWithValue("@KitchenId", SpeedItemData.KitchenId);
            theCommand.Parameters.AddWithValue("@OtherKitchen", SpeedItemData.OtherKitchen);
            theCommand.Parameters.AddWithValue("@Maliat", SpeedItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", SpeedItemData.Avarez);
            //--------------------------------------------    

            theCommand.ExecuteNonQuery();
        }
        //-----------------------------------------------------------------------
        public IList<SpeedInvoiceItemDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceItemDTO> myListInvItem = new List<SpeedInvoiceItemDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Because these are inner joins, an item is returned only if its AnbarId and
                    // ProductId pair exists in Product_Anbar and its product, unit, subgroup and
                    // main group rows all exist; any other item is left out without notice. The
                    // ISNULL-wrapped columns come back as 0 when empty. Price and TotalPrice are
                    // not wrapped, so a NULL in either makes Convert.ToDecimal throw and ends the
                    // read in the catch.
                    theCommand.CommandText =
                        "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                        " dbo.Product.ProductCode, dbo.Product.ProductName, dbo.SpeedInvoiceItem.Few, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.Price,  " +
                        " ISNULL(dbo.SpeedInvoiceItem.SubTotalPrice,0) AS SubTotalPrice, ISNULL(dbo.SpeedInvoiceItem.DiscountPercent,0) AS DiscountPercent, ISNULL(dbo.SpeedInvoiceItem.DiscountValue,0) AS DiscountValue, " +
                        " ISNULL(dbo.SpeedInvoiceItem.Maliat,0) AS Maliat, " +
                        " ISNULL(dbo.SpeedInvoiceItem.Avarez,0) AS Avarez,dbo.SpeedInvoiceItem.TotalPrice ,dbo.SpeedInvoiceItem.Description " +
                        " FROM    dbo.SpeedInvoiceItem INNER JOIN " +
                        " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                        " dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                        " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        " dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                    // Criteria is appended straight after the last join, so it must bring its own
                    // clause keyword, for example WHERE dbo.SpeedInvoiceItem.SpeedInvoiceId = 12,
                    // and it must qualify columns such as ProductId or AnbarId that exist in
                    // several joined tables; an empty string returns every item.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader Rd = theCommand.ExecuteReader())
                        {
                            while (Rd.Read())
                            {
                                SpeedInvoiceItemDTO myInvItem = new SpeedInvoiceItemDTO();

                                myInvItem.AnbarName = Rd["AnbarName"].ToString();
                                myInvItem.ProductMainGroupName = Rd["ProductMainGroupName"].ToString();
                                myInvItem.ProductSubGroupName = Rd["ProductSubGroupName"].ToString();
                                myInvItem.ProductCode = Rd["ProductCode"].ToString();
                                myInvItem.ProductName = Rd["ProductName"].ToString();

                                // Few is kept as text, and a DBNull in it or in any other column
                                // read with ToString becomes an empty string.
                                myInvItem.Few = Rd["Few"].ToString();
                                myInvItem.UOMName = Rd["UOMName"].ToString();
                                myInvItem.Price = Convert.ToDecimal(Rd["Price"]);
                                myInvItem.SubTotalPrice = Convert.ToDecimal(Rd["SubTotalPrice"]);
                                myInvItem.DiscountPercent = Convert.ToDecimal(Rd["DiscountPercent"]);
                                myInvItem.DiscountValue = Convert.ToDecimal(Rd["DiscountValue"]);
                                myInvItem.Maliat = Convert.ToDecimal(Rd["Maliat"]);
                                myInvItem.Avarez = Convert.ToDecimal(Rd["Avarez"]);

                                myInvItem.TotalPrice = Convert.ToDecimal(Rd["TotalPrice"]);
                                myInvItem.Description = Rd["Description"].ToString();
                                myListInvItem.Add(myInvItem);


                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return myListInvItem;
        }
        //-----------------------------------------------------------------------
        public IList<SpeedInvoiceItemDATA> FillSpeedInvoiceList(int Speedinvoice_ID)
        {
            // These lookup objects are used only after the reader has closed, and each item costs
            // one GetById call per lookup.
            AnbarDA anbarDA = new AnbarDA();
            ProductDA productDA = new ProductDA();
            UOMDA uomDA = new UOMDA();
            Pro_UOMDA pro_uomDA = new Pro_UOMDA();

            IList<SpeedInvoiceItemDATA> invitm = new List<SpeedInvoiceItemDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    // The procedure decides which columns come back; every name passed to
                    // GetOrdinal below must be present in its result.
                    theCommand.CommandText = "usp_Inv_SpeedInvoiceItem_GetBySpeedInvoiceId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceID", Speedinvoice_ID);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop. Locals named after
                            // columns, such as FewInUOM, PurchasePrice, Maliat or Avarez, hold
                            // column positions and not values. A missing column makes GetOrdinal
                            // throw, which lands in the catch with an empty list.
                            int SpeedInvoiceItemIdIndex = theDataReader.GetOrdinal("SpeedInvoiceItemId");
                            int SpeedInvoiceIdIndex = theDataReader.GetOrdinal("SpeedInvoiceId");
                            int AnbarIdIndex = theDataReader.GetOrdinal("AnbarId");
                            int ProductIdIndex = theDataReader.GetOrdinal("ProductId");
                            int ProductCodeIndex = theDataReader.GetOrdinal("ProductCode");
                            int BaseUOMIdIndex = theDataReader.GetOrdinal("BaseUOMId");
                            int UOMIdIndex = theDataReader.GetOrdinal("UOMId");
                            int FewInUOM = theDataReader.GetOrdinal("FewInUOM");
                            int FewIndex = theDataReader.GetOrdinal("Few");
                            int PriceIndex = theDataReader.GetOrdinal("Price");
                            int TotalPriceIndex = theDataReader.GetOrdinal("TotalPrice");
                            int DescriptionIndex = theDataReader.GetOrdinal("Description");
                            int PurchasePrice = theDataReader.GetOrdinal("PurchasePrice");
                            int AvePurchasePrice = theDataReader.GetOrdinal("AvePurchasePrice");
                            int SubTotalPrice = theDataReader.GetOrdinal("SubTotalPrice");
                            int DiscountPercent = theDataReader.GetOrdinal("DiscountPercent");
                            int DiscountValue = theDataReader.GetOrdinal("DiscountValue");
                            int FirstTime = theDataReader.GetOrdinal("FirstTime");
                            int EndTime = theDataReader.GetOrdinal("EndTime");
                            int KitchenId = theDataReader.GetOrdinal("KitchenId");
                            int OtherKitchen = theDataReader.GetOrdinal("OtherKitchen");
                            int Maliat = theDataReader.GetOrdinal("Maliat");
                            int Avarez = theDataReader.GetOrdinal("Avarez");


                            while (theDataReader.Read())
                            {
                                SpeedInvoiceItemDATA myInvItm = new SpeedInvoiceItemDATA();

                                // Every column is read only when it is non-null, so a NULL leaves
                                // that property at whatever SpeedInvoiceItemDATA starts it with
                                // instead of throwing; a row with partial data is therefore still
                                // kept, unlike in FindDTO.
                                if (!theDataReader.IsDBNull(SpeedInvoiceItemIdIndex))
                                {
                                    myInvItm.SpeedInvoiceItemId = Convert.ToInt32(theDataReader[SpeedInvoiceItemIdIndex]);
                                }
                                if (!theDataReader.IsDBNull(SpeedInvoiceIdIndex))
                                {
                                    myInvItm.SpeedInvoiceId = Convert.ToInt32(theDataReader[SpeedInvoiceIdIndex]);
                                }
                                if (!theDataReader.IsDBNull(AnbarIdIndex))
                                {
                                    myInvItm.AnbarId = Convert.ToInt32(theDataReader[AnbarIdIndex]);
                                }
                                if (!theDataReader.IsDBNull(ProductIdIndex))
                                {
                                    myInvItm.ProductId = Convert.ToInt32(theDataReader[ProductIdIndex]);
                                }

                                if (!theDataReader.IsDBNull(ProductCodeIndex))
                                {
                                    myInvItm.ProductCode = Convert.ToString(theDataReader[ProductCodeIndex]);
                                }
                                if (!theDataReader.IsDBNull(BaseUOMIdIndex))
                                {
                                    myInvItm.BaseUOMId = Convert.ToInt32(theDataReader[BaseUOMIdIndex]);
                                }
                                if (!theDataReader.IsDBNull(UOMIdIndex))
                                {
                                    myInvItm.UOMId = Convert.ToInt32(theDataReader[UOMIdIndex]);
                                }
                                if (!theDataReader.IsDBNull(FewInUOM))
                                {
                                    myInvItm.FewInUOM = Convert.ToDecimal(theDataReader[FewInUOM]);
                                }
                                if (!theDataReader.IsDBNull(FewIndex))
                                {
                                    myInvItm.Few = Convert.ToDecimal(theDataReader[FewIndex]);
                                }
                                if (!theDataReader.IsDBNull(PriceIndex))
                                {
                                    myInvItm.Price = Convert.ToDecimal(theDataReader[PriceIndex]);
                                }
                                if (!theDataReader.IsDBNull(TotalPriceIndex))
                                {
                                    myInvItm.TotalPrice = Convert.ToDecimal(theDataReader[TotalPriceIndex]);
                                }
                                if (!theDataReader.IsDBNull(DescriptionIndex))
                                {
                                    myInvItm.Description = Convert.ToString(theDataReader[DescriptionIndex]);
                                }
                                if (!theDataReader.IsDBNull(PurchasePrice))
                                {
                                    myInvItm.PurchasePrice = Convert.ToDecimal(theDataReader[PurchasePrice]);
                                }
                                if (!theDataReader.IsDBNull(AvePurchasePrice))
                                {
                                    myInvItm.AvePurchasePrice = Convert.ToDecimal(theDataReader[AvePurchasePrice]);
                                }
                                if (!theDataReader.IsDBNull(SubTotalPrice))
                                {
                                    myInvItm.SubTotalPrice = Convert.ToDecimal(theDataReader[SubTotalPrice]);
                                }
                                if (!theDataReader.IsDBNull(DiscountPercent))
                                {
                                    myInvItm.DiscountPercent = Convert.ToDecimal(theDataReader[DiscountPercent]);
                                }
                                if (!theDataReader.IsDBNull(DiscountValue))
                                {
                                    myInvItm.DiscountValue = Convert.ToDecimal(theDataReader[DiscountValue]);
                                }
                                // FirstTime and EndTime are kept as strings, made with
                                // Convert.ToString from whatever type the procedure returns.
                                if (!theDataReader.IsDBNull(FirstTime))
                                {
                                    myInvItm.FirstTime = Convert.ToString(theDataReader[FirstTime]);
                                }
                                if (!theDataReader.IsDBNull(EndTime))
                                {
                                    myInvItm.EndTime = Convert.ToString(theDataReader[EndTime]);
                                }
                                if (!theDataReader.IsDBNull(KitchenId))
                                {
                                    myInvItm.KitchenId = Convert.ToInt32(theDataReader[KitchenId]);
                                }
                                if (!theDataReader.IsDBNull(OtherKitchen))
                                {
                                    myInvItm.OtherKitchen = Convert.ToInt32(theDataReader[OtherKitchen]);
                                }
                                if (!theDataReader.IsDBNull(Maliat))
                                {
                                    myInvItm.Maliat = Convert.ToDecimal(theDataReader[Maliat]);
                                }
                                if (!theDataReader.IsDBNull(Avarez))
                                {
                                    myInvItm.Avarez = Convert.ToDecimal(theDataReader[Avarez]);
                                }
                                invitm.Add(myInvItm);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the list holds the rows read so far, and it is still
                        // enriched and returned below.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // This loop runs after the connection has been disposed, so the lookups never overlap
            // the open reader. An item whose id column was NULL is looked up with whatever id its
            // property held.
            for (int g = 0; g < invitm.Count; g++)
            {
                invitm[g].TheAnbar = anbarDA.GetById(invitm[g].AnbarId);
                invitm[g].TheProduct = productDA.GetById(invitm[g].ProductId);
                invitm[g].TheBaseUOM = uomDA.GetById(invitm[g].BaseUOMId);
                invitm[g].theUOM = uomDA.GetById(invitm[g].UOMId);
            }
            //----------------------
            if (HomePage.TAG_CODE == "20" || HomePage.TAG_CODE == "21" || HomePage.TAG_CODE == "22" || HomePage.TAG_CODE == "23" || HomePage.TAG_CODE == "29")
            {
                // ToList builds a new list, and because OrderBy is stable, items with equal
                // OrderPrint and SortCode keep their earlier relative order.
                invitm = invitm.OrderBy(x => x.TheProduct.TheKitchen.OrderPrint).ThenBy(x => x.TheProduct.SortCode).ToList();
            }
            return invitm;
        }

        //--------------------------------------
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            // This affects every item of the product across all invoices, setting both BaseUOMId
            // and UOMId to the new base unit. An item that was recorded in another unit now points
            // at the base unit, while its Few and FewInUOM stay unchanged.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "update dbo.SpeedInvoiceItem " +
                                    " set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId " +
                                    " where ProductId=@ProductId ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Despite the Sum in its name, this returns a count: the number of item rows of
        /// myProductId that use myUOMId either as their unit or as their base unit.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int myReClc = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    // AND binds tighter than OR, so the filter reads (UOMId = u AND ProductId = p)
                    // OR (BaseUOMId = u AND ProductId = p). Example: for product 7 and unit 3, a
                    // row with UOMId 5 and BaseUOMId 3 counts once, a row with both set to 3 also
                    // counts once, and a product 8 row with unit 3 is not counted.
                    theCommand.CommandText =
                        " SELECT     COUNT(*) AS FewUOMId " +
                        " FROM     dbo.SpeedInvoiceItem  " +
                        " WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR  " +
                        " (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    theCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    // The same unit id fills both @UOMId and @BaseUOMId.
                    theCommand.Parameters.AddWithValue("@BaseUOMId", myUOMId);


                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader Rd = theCommand.ExecuteReader())
                        {

                            // COUNT(*) without GROUP BY always yields exactly one row, so the
                            // result is 0 when nothing matches.
                            if (Rd.Read())
                            {
                                string Param = (Rd["FewUOMId"]).ToString();
                                if (Param != "")
                                {
                                    myReClc = Convert.ToInt32(Rd["FewUOMId"]);
                                }

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // After a failure the message is shown and 0 is returned, the same value
                        // as when no row matches.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return myReClc;
        }
    }
}
