/*
 * Reads and writes order line items stored in ProductOrderItem. FindDTO, FillProductOrderItemList
 * and IsProductInProductOrderItem each open their own connection from the string captured in the
 * constructor. They catch errors, show them in a message box and return whatever was read. Insert
 * and Delete instead run on a SqlCommand the caller supplies, with no connection or error
 * handling, so several item writes can share one connection and transaction that the caller
 * manages. FillProductOrderItemList reads raw rows through a stored procedure and then attaches
 * Anbar, product and UOM objects fetched through other data-access classes.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace Telbelor.DA
{
    public class ProductOrderItemDA
    {
        # region field/property/ctor

        /// <summary>
        /// Set from SplashForm.ConStr in the constructor; only the self-contained queries use it,
        /// because Insert and Delete work on the caller's command and connection.
        /// </summary>
        private string _ConSTR = null;

        public ProductOrderItemDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }
        #endregion

        #region public method
        /// <summary>
        /// Criteria is raw SQL appended after the joins; the base text ends with a space, so a
        /// clause such as "WHERE dbo.ProductOrder.ProductOrderId = 5" can follow directly, and an
        /// empty string returns every item.
        /// </summary>
        public IList<ProductOrderItemDTO> FindDTO(string Criteria)
        {
            IList<ProductOrderItemDTO> myProductOrderItemList = new List<ProductOrderItemDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // All joins are INNER, so an item is listed only when its Product_Anbar pair
                    // (matched on both AnbarId and ProductId) and its product, subgroup, main
                    // group, UOM and Anbar rows all exist.
                    theCommand.CommandText = " SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.ProductOrderItem.ProductCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few, dbo.UOM.UOMName, dbo.ProductOrderItem.Price,    dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description     FROM         dbo.ProductOrder INNER JOIN   dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId = dbo.ProductOrderItem.ProductOrderId INNER JOIN   dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND    dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.ProductOrderItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            while (theDataReader.Read())
                            {
                                ProductOrderItemDTO theProductOrderItemDATA = new ProductOrderItemDTO();
                                // Convert.ToString turns a null column into an empty string, so
                                // the text fields need no null check.
                                theProductOrderItemDATA.AnbarName = Convert.ToString(theDataReader["AnbarName"]);
                                theProductOrderItemDATA.ProductMainGroupName = Convert.ToString(theDataReader["ProductMainGroupName"]);
                                theProductOrderItemDATA.ProductSubGroupName = Convert.ToString(theDataReader["ProductSubGroupName"]);
                                theProductOrderItemDATA.ProductCode = Convert.ToString(theDataReader["ProductCode"]);
                                theProductOrderItemDATA.ProductName = Convert.ToString(theDataReader["ProductName"]);
                                // Convert.ToDecimal throws on a null column; the catch then shows
                                // the message, and the list keeps only the rows read before that
                                // row.
                                theProductOrderItemDATA.Few = Convert.ToDecimal(theDataReader["Few"]);
                                theProductOrderItemDATA.UOMName = Convert.ToString(theDataReader["UOMName"]);
                                theProductOrderItemDATA.Price = Convert.ToDecimal(theDataReader["Price"]);
                                theProductOrderItemDATA.TotalPrice = Convert.ToDecimal(theDataReader["TotalPrice"]);
                                theProductOrderItemDATA.Description = Convert.ToString(theDataReader["Description"]);

                                myProductOrderItemList.Add(theProductOrderItemDATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return myProductOrderItemList;
        }

        /// <summary>
        /// Runs on a command the caller has already bound to an open connection and, if any, a
        /// transaction. Nothing here opens, closes or catches, so any exception reaches the caller
        /// with the connection state unchanged.
        /// </summary>
        public void Insert(ProductOrderItemDATA ItemData , SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToProductOrderItem";
            // Parameters are cleared first so that none left on the shared command by an earlier
            // call are sent to the procedure.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductOrderId", ItemData.ProductOrderId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Price", ItemData.Price);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", ItemData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@DiscountPercent", ItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", ItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@Maliat", ItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", ItemData.Avarez);
            theCommand.Parameters.AddWithValue("@TotalPrice", ItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);
           
            // Each call inserts one item; SubTotalPrice, the discount values, Maliat, Avarez and
            // TotalPrice are passed in as the caller computed them, and nothing is derived here.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads one order's items in two phases: rows are read through the stored procedure, then
        /// related Anbar, product and UOM objects are attached once the reader and connection are
        /// closed.
        /// </summary>
        public IList<ProductOrderItemDATA> FillProductOrderItemList(int ProductOrderId)
        {
            // These lookup objects are created once per call and shared across all rows.
            AnbarDA anbarDA = new AnbarDA();
            ProductDA myProductDA = new ProductDA();
            UOMDA ourUOMDA = new UOMDA();
            ProductDA productDA = new ProductDA();
            Pro_UOMDA pro_UOMDA = new Pro_UOMDA();
            ExpenseCenterDA expenseCenterDA = new ExpenseCenterDA();
            SarfaslDA sarfaslDA = new SarfaslDA();
            IList<ProductOrderItemDATA> Items = new List<ProductOrderItemDATA>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_ProductOrderItem_GetByProductOrderId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            while (theDataReader.Read())
                            {
                                ProductOrderItemDATA theProductOrderItemDATA = new ProductOrderItemDATA();
                                // Ordinals are looked up again for every row, although they do not
                                // change between rows of one result.
                                int ProductOrderItemIdColumnIndex = theDataReader.GetOrdinal("ProductOrderItemId");
                                int ProductOrderIdColumnIndex = theDataReader.GetOrdinal("ProductOrderId");
                                int AnbarIdColumnIndex = theDataReader.GetOrdinal("AnbarId");
                                int ProductIdColumnIndex = theDataReader.GetOrdinal("ProductId");
                                int ProductCodeColumnIndex = theDataReader.GetOrdinal("ProductCode");
                                int FewColumnIndex = theDataReader.GetOrdinal("Few");
                                int BaseUOMIdColumnIndex = theDataReader.GetOrdinal("BaseUOMId");
                                int UOMIdColumnIndex = theDataReader.GetOrdinal("UOMId");
                                int FewInUOMColumnIndex = theDataReader.GetOrdinal("FewInUOM");
                                int PriceColumnIndex = theDataReader.GetOrdinal("Price");
                                int SubTotalPriceColumnIndex = theDataReader.GetOrdinal("SubTotalPrice");
                                int DiscountPercentColumnIndex = theDataReader.GetOrdinal("DiscountPercent");
                                int DiscountValueColumnIndex = theDataReader.GetOrdinal("DiscountValue");
                                int MaliatColumnIndex = theDataReader.GetOrdinal("Maliat");
                                int AvarezColumnIndex = theDataReader.GetOrdinal("Avarez");
                                int TotalPriceColumnIndex = theDataReader.GetOrdinal("TotalPrice");
                                int DescriptionColumnIndex = theDataReader.GetOrdinal("Description");
                                int FewBoxIndex = theDataReader.GetOrdinal("FewBox");
                                

                                // Each column is copied only when it is not null; otherwise the
                                // property keeps its default.
                                if (!theDataReader.IsDBNull(ProductOrderItemIdColumnIndex))
                                {
                                    theProductOrderItemDATA.ProductOrderItemId = Convert.ToInt32(theDataReader[ProductOrderItemIdColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(ProductOrderIdColumnIndex))
                                {
                                    theProductOrderItemDATA.ProductOrderId = Convert.ToInt32(theDataReader[ProductOrderIdColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(AnbarIdColumnIndex))
                                {
                                    theProductOrderItemDATA.AnbarId = Convert.ToInt32(theDataReader[AnbarIdColumnIndex]);
                                  
                                }
                                if (!theDataReader.IsDBNull(ProductIdColumnIndex))
                                {
                                    theProductOrderItemDATA.ProductId = Convert.ToInt32(theDataReader[ProductIdColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(ProductCodeColumnIndex))
                                {
                                    theProductOrderItemDATA.ProductCode = Convert.ToString(theDataReader[ProductCodeColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(FewColumnIndex))
                                {
                                    theProductOrderItemDATA.Few = Convert.ToDecimal(theDataReader[FewColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(BaseUOMIdColumnIndex))
                                {
                                    theProductOrderItemDATA.BaseUOMId = Convert.ToInt32(theDataReader[BaseUOMIdColumnIndex]);
                                }
                                // This block uses the ProductId already set above, so ProductId
                                // has to be read before UOMId.
                                if (!theDataReader.IsDBNull(UOMIdColumnIndex))
                                {
                                    theProductOrderItemDATA.UOMId = Convert.ToInt32(theDataReader[UOMIdColumnIndex]);
                                    // Looks up the conversion record for this product and unit. A
                                    // result whose UOMId is 0 takes the first branch, where the
                                    // factor becomes 1 and TheUOM is the chosen unit. Otherwise
                                    // the stored ConvertionFactor is used and TheUOM is the
                                    // product's own UOM.
                                    Pro_UOMDATA ourPro_UOMData = pro_UOMDA.GetByProductId_UOMId(theProductOrderItemDATA.ProductId, theProductOrderItemDATA.UOMId);
                                    if(ourPro_UOMData.UOMId==0)
                                    {
                                      theProductOrderItemDATA.FewInUOM = 1;
                                      theProductOrderItemDATA.TheUOM = ourUOMDA.GetById(theProductOrderItemDATA.UOMId);
                                    }
                                    else
                                    {
                                      theProductOrderItemDATA.FewInUOM = ourPro_UOMData.ConvertionFactor;
                                      ProductData theProductData = productDA.GetById(theProductOrderItemDATA.ProductId);
                                      theProductOrderItemDATA.TheUOM = ourUOMDA.GetById(theProductData.UOMId);
                                    }
                                }
                                // Read after the UOM block, so a non-null FewInUOM column replaces
                                // the factor chosen there; with a derived factor of 12 and a
                                // stored value of 6, the item keeps 6.
                                if (!theDataReader.IsDBNull(FewInUOMColumnIndex))
                                {
                                    theProductOrderItemDATA.FewInUOM = Convert.ToDecimal(theDataReader[FewInUOMColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(PriceColumnIndex))
                                {
                                    theProductOrderItemDATA.Price = Convert.ToDecimal(theDataReader[PriceColumnIndex]);
                                }

                                if (!theDataReader.IsDBNull(DiscountPercentColumnIndex))
                                {
                                    theProductOrderItemDATA.DiscountPercent = Convert.ToDecimal(theDataReader[DiscountPercentColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(DiscountValueColumnIndex))
                                {
                                    theProductOrderItemDATA.DiscountValue = Convert.ToDecimal(theDataReader[DiscountValueColumnIndex]);
                                }


                                if (!theDataReader.IsDBNull(SubTotalPriceColumnIndex))
                                {
                                    theProductOrderItemDATA.SubTotalPrice = Convert.ToDecimal(theDataReader[SubTotalPriceColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(MaliatColumnIndex))
                                {
                                    theProductOrderItemDATA.Maliat = Convert.ToDecimal(theDataReader[MaliatColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(AvarezColumnIndex))
                                {
                                    theProductOrderItemDATA.Avarez = Convert.ToDecimal(theDataReader[AvarezColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(TotalPriceColumnIndex))
                                {
                                    theProductOrderItemDATA.TotalPrice = Convert.ToDecimal(theDataReader[TotalPriceColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(DescriptionColumnIndex))
                                {
                                    theProductOrderItemDATA.Description = Convert.ToString(theDataReader[DescriptionColumnIndex]);
                                }
                                // FewBox is converted to int, unlike the quantity columns above,
                                // which are decimal.
                                if (!theDataReader.IsDBNull(FewBoxIndex))
                                {
                                    theProductOrderItemDATA.FewBox  = Convert.ToInt32(theDataReader[FewBoxIndex]);
                                }
                               
                                Items.Add(theProductOrderItemDATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors show a message box; the items read so far still go through the
                        // lookup loop below and are returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Runs after the connection is closed and makes separate lookups for each item. It
            // reassigns TheUOM from UOMId, which replaces the value set in the UOM block above.
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].TheAnbar = anbarDA.GetById(Items[i].AnbarId);
                Items[i].TheProduct = myProductDA.GetById(Items[i].ProductId);
                Items[i].TheUOM = ourUOMDA.GetById(Items[i].UOMId);
            }

            return Items;
        }

        /// <summary>
        /// Removes every item of the order in one statement on the caller's command; like Insert,
        /// it leaves the connection, the transaction and error handling to the caller.
        /// </summary>
        public void Delete(int ProductOrderId , SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from ProductOrderItem where ProductOrderId=@ProductOrderId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
            theCommand.ExecuteNonQuery();
        }
        public bool IsProductInProductOrderItem(int AnbarId,int ProductId)
        {
            bool Result = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // IF EXISTS stops at the first match and always returns one row holding 1 or
                    // 0, so ExecuteScalar always has a value to read.
                    theCommand.CommandText = " if exists( select ProductOrderItemId from ProductOrderItem WHERE AnbarId=@AnbarId AND ProductId=@ProductId  )  select 1 else select 0 ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        myConnection.Open();
                        int i = Convert.ToInt32(theCommand.ExecuteScalar());
                        if(i==1)
                        {
                            Result = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the message is shown and false is returned, the same result as
                        // when no item uses the pair.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }
        #endregion
    }
}
