/*
 * Reads and writes the line items of a Ghabz record in the GhabzItem table. Insert, Update and
 * Delete run on a SqlCommand the caller passes in, so the caller owns its open connection and any
 * transaction, and several writes can share it. Each write resets the command type, text and
 * parameters before executing. The read methods open their own short-lived connection from the
 * stored connection string. FindDTO returns joined display rows, while FillGhabzList loads full
 * item records and then attaches each item's product through ProductDA. Update replaces a Ghabz's
 * items by deleting them all and calling Insert once per item.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class GhabzItemDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr once, when the object is built. Only
        /// FindDTO and FillGhabzList use it; the writes use the caller's command instead.
        /// </summary>
        string _ConSTR;

        public GhabzItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        #region Insert
        /// <summary>
        /// Inserts one item through the InsertToGhabzItem stored procedure on the caller's command,
        /// which must already have an open connection. TotalPrice and the other values are passed
        /// as given and are not computed here.
        /// </summary>
        public void Insert(GhabzItemDATA ItemData, SqlCommand theCommand)
        {

            // CommandType is set on every call because Update runs a text DELETE on this same
            // command just before calling Insert. Without this line the procedure name would be
            // sent as plain SQL text.
            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToGhabzItem";
            // Clearing drops the previous call's parameters; otherwise repeated inserts on the
            // shared command would add the same parameter names again.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@GhabzId", ItemData.GhabzId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@Price", ItemData.Price);
            theCommand.Parameters.AddWithValue("@TotalPrice", ItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);

            // No result is read, and any database error propagates straight to the caller.
            theCommand.ExecuteNonQuery();
        }
        #endregion
        #region FindDTO
        /// <summary>
        /// Returns display rows that join each item to its Anbar, product, product sub and main
        /// group, and UOM names. Criteria is appended verbatim after the last join, so it must
        /// bring its own WHERE or ORDER BY keyword and use the dbo-qualified column names. Because
        /// every join is INNER, an item whose Anbar, product, group or UOM row is missing does not
        /// appear.
        /// </summary>
        public IList<GhabzItemDTO> FindDTO(string Criteria)
        {
            IList<GhabzItemDTO> theList = new List<GhabzItemDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.GhabzItem.ProductCode,   dbo.Product.ProductName, dbo.GhabzItem.Few, dbo.UOM.UOMName, dbo.GhabzItem.Price, dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description   FROM         dbo.GhabzItem INNER JOIN  dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.GhabzItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.GhabzItem.UOMId = dbo.UOM.UOMId ";
                    command.CommandText += Criteria;
                    command.Parameters.Clear();
                    
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                GhabzItemDTO ItemDTO = new GhabzItemDTO();
                                ItemDTO.AnbarName = dr["AnbarName"].ToString();
                                ItemDTO.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                ItemDTO.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                ItemDTO.ProductCode = dr["ProductCode"].ToString();
                                ItemDTO.ProductName = dr["ProductName"].ToString();
                                // Unlike the text columns, Few, Price and TotalPrice are converted
                                // without a DBNull check, so a NULL in any of them raises an
                                // exception that ends the loop through the catch below.
                                ItemDTO.Few = System.Convert.ToDecimal(dr["Few"]);
                                ItemDTO.UOMName = dr["UOMName"].ToString();
                                ItemDTO.Price = System.Convert.ToDecimal(dr["Price"]);
                                ItemDTO.TotalPrice = System.Convert.ToDecimal(dr["TotalPrice"]);
                                ItemDTO.Description = dr["Description"].ToString();
                                theList.Add(ItemDTO);
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        // The error is shown to the user and not rethrown, so the caller receives
                        // whatever rows were read before the failure, possibly none.
                        MessageBox.Show(exc.Message);
                    }
                }
            }
            return theList;
        }
        #endregion

        #region FillGhabzList
        /// <summary>
        /// Loads the full item records of one Ghabz through the usp_Inv_GhabzItem_GetByGhabzId
        /// procedure, then fills each item's TheProduct. Every column is checked for DBNull, so a
        /// NULL leaves that property at its default.
        /// </summary>
        public IList<GhabzItemDATA> FillGhabzList(long Ghabz_ID)
        {
            IList<GhabzItemDATA> theList = new List<GhabzItemDATA>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {                  
                    command.Connection = conn;
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.CommandText = "usp_Inv_GhabzItem_GetByGhabzId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@GhabzId", Ghabz_ID);
                    try
                    {
                        conn.Open ();
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                GhabzItemDATA GhabzItem_DATA = new GhabzItemDATA();
                                // Ordinals are resolved by column name, so the mapping depends on
                                // the procedure's column names, not on their order.
                                int GhabzItemIdIndex = dr.GetOrdinal("GhabzItemId");
                                int GhabzIdIndex = dr.GetOrdinal("GhabzId");
                                int AnbarIdIndex = dr.GetOrdinal("AnbarId");
                                int ProductIdIndex = dr.GetOrdinal("ProductId");
                                int ProductCodeIndex = dr.GetOrdinal("ProductCode");
                                int BaseUOMIdIndex = dr.GetOrdinal("BaseUOMId");
                                int UOMIdIndex = dr.GetOrdinal("UOMId");
                                int FewInUOMIndex = dr.GetOrdinal("FewInUOM");
                                int FewIndex = dr.GetOrdinal("Few");
                                int PriceIndex = dr.GetOrdinal("Price");
                                int TotalPriceIndex = dr.GetOrdinal("TotalPrice");
                                int DescriptionIndex = dr.GetOrdinal("Description");
                                // GhabzId is seeded from the argument so the item still belongs to
                                // the requested Ghabz if the procedure returns NULL in that
                                // column; a non-null value below overwrites it.
                                GhabzItem_DATA.GhabzId = Ghabz_ID;
                                if (!dr.IsDBNull(GhabzItemIdIndex))
                                {
                                    GhabzItem_DATA.GhabzItemId = System.Convert.ToInt64(dr[GhabzItemIdIndex]);
                                }
                                if (!dr.IsDBNull(GhabzIdIndex))
                                {
                                    GhabzItem_DATA.GhabzId = System.Convert.ToInt64(dr[GhabzIdIndex]);
                                }
                                if (!dr.IsDBNull(AnbarIdIndex))
                                {
                                    GhabzItem_DATA.AnbarId = System.Convert.ToInt32(dr[AnbarIdIndex]);
                                }
                                if (!dr.IsDBNull(ProductIdIndex))
                                {
                                    GhabzItem_DATA.ProductId = System.Convert.ToInt32(dr[ProductIdIndex]);
                                }
                                if (!dr.IsDBNull(ProductCodeIndex))
                                {
                                    GhabzItem_DATA.ProductCode = System.Convert.ToString(dr[ProductCodeIndex]);
                                }
                                if (!dr.IsDBNull(BaseUOMIdIndex))
                                {
                                    GhabzItem_DATA.BaseUOMId = System.Convert.ToInt32(dr[BaseUOMIdIndex]);
                                }
                                if (!dr.IsDBNull(UOMIdIndex))
                                {
                                    GhabzItem_DATA.UOMId = System.Convert.ToInt32(dr[UOMIdIndex]);
                                }
                                if (!dr.IsDBNull(FewInUOMIndex))
                                {
                                    GhabzItem_DATA.FewInUOM = System.Convert.ToDecimal(dr[FewInUOMIndex]);
                                }
                                if (!dr.IsDBNull(FewIndex))
                                {
                                    GhabzItem_DATA.Few = System.Convert.ToDecimal(dr[FewIndex]);
                                }
                                if (!dr.IsDBNull(PriceIndex))
                                {
                                    GhabzItem_DATA.Price = System.Convert.ToDecimal(dr[PriceIndex]);
                                }
                                if (!dr.IsDBNull(TotalPriceIndex))
                                {
                                    GhabzItem_DATA.TotalPrice = System.Convert.ToDecimal(dr[TotalPriceIndex]);
                                }
                                if (!dr.IsDBNull(DescriptionIndex))
                                {
                                    GhabzItem_DATA.Description = System.Convert.ToString(dr[DescriptionIndex]);
                                }
                                theList.Add(GhabzItem_DATA);
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                        // Unlike FindDTO, this rethrows after showing the message. The caller
                        // therefore sees the failure, and the product lookups below never run.
                        throw;
                    }
                }
            }

            // Products are fetched only after the reader and connection above are disposed, with
            // one GetById call per item. For example, three items make three ProductDA lookups,
            // each by that item's ProductId, which is zero when the column was NULL.
            ProductDA ProductDA_ = new ProductDA();
            for (int i = 0; i < theList.Count; i++)
            {
                theList[i].TheProduct = ProductDA_.GetById(theList[i].ProductId);
            }

            return theList;
        }
        #endregion
        #region Update
        /// <summary>
        /// Replaces every item of Ghabz_Data in two steps, both on the caller's command and so
        /// inside whatever transaction that command carries. If an insert fails partway, the
        /// earlier delete has already run on that command.
        /// </summary>
        public void Update(GhabzDATA Ghabz_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            // The delete runs first so the reinserted set fully replaces the stored one. An item
            // missing from TheGhabzItem is gone after Update, and an empty TheGhabzItem leaves the
            // Ghabz with no item rows.
            theCommand.CommandText = "delete from GhabzItem  where GhabzId=@GhabzId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhabzId", Ghabz_Data.GhabzId);
            theCommand.ExecuteNonQuery();
            for (int i = 0; i < Ghabz_Data.TheGhabzItem.Count; i++)
            {
                // Stamps the parent's GhabzId onto each item before inserting, so items not yet
                // linked get the right id. This also changes the item objects in the caller's
                // list.
                Ghabz_Data.TheGhabzItem[i].GhabzId = Ghabz_Data.GhabzId;
                Insert(Ghabz_Data.TheGhabzItem[i], theCommand);
            }
           
        }
        #endregion
        #region Delete
        /// <summary>
        /// Removes every item row of one Ghabz on the caller's command. A Ghabz with no items
        /// simply affects no rows.
        /// </summary>
        public void Delete(long Ghabz_ID, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from GhabzItem  where GhabzId=@GhabzId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhabzId", Ghabz_ID);
            theCommand.ExecuteNonQuery();
        }
        #endregion
    }
}
