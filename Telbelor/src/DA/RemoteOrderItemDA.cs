/*
 * Reads and deletes the line items of a remote order in SQL Server through ADO.NET, using the
 * connection string taken from SplashForm when the object is built. Reads come in two shapes: flat
 * display rows of names and amounts joined from the product, group and unit tables, and full item
 * records whose product and warehouse objects are filled by ProductDA and AnbarDA after the main
 * reader is closed. Deletion does not open a connection of its own; it runs on a command the
 * caller supplies, so it can share the caller's transaction. Read failures are shown in a message
 * box rather than thrown, so callers get whatever list was built before the error.
 */
namespace Telbelor.DA
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telbelor.WinUI.Forms;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;

    public class RemoteOrderItemDA
    {
        /// <summary>
        /// Holds the reference that SplashForm.ConStr had when the constructor ran, so a later
        /// change to SplashForm.ConStr does not reach an instance that already exists.
        /// </summary>
        String _ConSTR;
        public RemoteOrderItemDA()
        {

            _ConSTR = SplashForm.ConStr;

        }

        /// <summary>
        /// Removes every item of one remote order. It runs on the caller's command, using whatever
        /// connection and transaction that command already has, so the caller must have opened the
        /// connection. Exceptions pass through to the caller, which lets a surrounding transaction
        /// roll back.
        /// </summary>
        public void Delete(int RemoteOrderId, SqlCommand theCommand)
        {
            theCommand.CommandText = "Delete From RemoteOrderItem  where RemoteOrderId=@RemoteOrderId ";
            theCommand.CommandType = CommandType.Text;
            // The command may still carry parameters from the caller's earlier statement, so they
            // are cleared before the single id parameter is added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@RemoteOrderId", RemoteOrderId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns display rows for remote order items, each joined to its warehouse record,
        /// product, subgroup, main group and unit. Because every join is an INNER JOIN, an item
        /// with no match in any of those tables is left out of the result.
        /// </summary>
        public IList<RemoteOrderItemDTO> FindDTO(String Criteria)
        {

            IList<RemoteOrderItemDTO> theRemoteOrderItemDTOList = new List<RemoteOrderItemDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     dbo.ProductMainGroup.ProductMainGroupName, 
                                               dbo.ProductSubGroup.ProductSubGroupName, dbo.RemoteOrderItem.ProductCode, 
                                               dbo.Product.ProductName, dbo.RemoteOrderItem.Few, dbo.UOM.UOMName, 
                                               dbo.RemoteOrderItem.Price, dbo.RemoteOrderItem.SubTotalPrice 
                                               FROM         dbo.RemoteOrderItem INNER JOIN 
                                               dbo.Product_Anbar ON dbo.RemoteOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                                               dbo.RemoteOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                                               dbo.Product ON dbo.RemoteOrderItem.ProductId = dbo.Product.ProductId INNER JOIN 
                                               dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                                               dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                                               dbo.UOM ON dbo.RemoteOrderItem.UOMId = dbo.UOM.UOMId";
                    // Criteria is appended directly after the last join with no separator, so it
                    // must begin with a space, for example " WHERE
                    // dbo.RemoteOrderItem.RemoteOrderId = 5". An empty string returns every joined
                    // item.
                    theCommand.CommandText += Criteria;

                    // No parameters are added, so Criteria must contain literal values and cannot
                    // name any @ parameter.
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            while (theDataReader.Read())
                            {
                                RemoteOrderItemDTO theRemoteOrderItemDTO = new RemoteOrderItemDTO();
                                theRemoteOrderItemDTO.ProductMainGroupName = theDataReader["ProductMainGroupName"].ToString();
                                theRemoteOrderItemDTO.ProductSubGroupName = theDataReader["ProductSubGroupName"].ToString();
                                theRemoteOrderItemDTO.ProductCode = theDataReader["ProductCode"].ToString();
                                theRemoteOrderItemDTO.ProductName = theDataReader["ProductName"].ToString();
                                // String columns read as empty text when NULL, but
                                // Convert.ToDecimal throws on DBNull. A NULL Few, Price or
                                // SubTotalPrice therefore ends the loop at that row, and the catch
                                // below returns only the rows added before it.
                                theRemoteOrderItemDTO.Few = Convert.ToDecimal(theDataReader["Few"]);
                                theRemoteOrderItemDTO.UOMName = theDataReader["UOMName"].ToString();
                                theRemoteOrderItemDTO.Price = Convert.ToDecimal(theDataReader["Price"]);
                                theRemoteOrderItemDTO.SubTotalPrice = Convert.ToDecimal(theDataReader["SubTotalPrice"]);
                                theRemoteOrderItemDTOList.Add(theRemoteOrderItemDTO);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Errors are shown to the user and not rethrown, so an empty list can mean
                        // either no matches or a failed query.
                        MessageBox.Show(exc.Message);
                    }
                }
            }
            return theRemoteOrderItemDTOList;
        }
        /// <summary>
        /// Loads the full item records of one remote order through a stored procedure. It then
        /// attaches each item's product and warehouse objects with one ProductDA.GetById call and
        /// one AnbarDA.GetById call per item.
        /// </summary>
        public IList<RemoteOrderItemDATA> FillRemoteOrderList(int RemoteOrder_ID)
        {
            AnbarDA theAnbarDA = new AnbarDA();
            ProductDA theProductDA = new ProductDA();
            UOMDA theUOMDA = new UOMDA();
            IList<RemoteOrderItemDATA> theRemoteOrderItemDataList = new List<RemoteOrderItemDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_RemotOrderItem_GetByRemoteOrderId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RemoteOrderId", RemoteOrder_ID);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            while (theDataReader.Read())
                            {
                                RemoteOrderItemDATA theData = new RemoteOrderItemDATA();
                                // The column ordinals are looked up again on every row. They stay
                                // the same for the whole result set, so the values match across
                                // rows.
                                int RemoteOrderItemIdIndex = theDataReader.GetOrdinal("RemoteOrderItemId");
                                int RemoteOrderIdIndex = theDataReader.GetOrdinal("RemoteOrderId");
                                int AnbarIdIndex = theDataReader.GetOrdinal("AnbarId");
                                int ProductIdIndex = theDataReader.GetOrdinal("ProductId");
                                int ProductCodeIndex = theDataReader.GetOrdinal("ProductCode");
                                int UOMIdIndex = theDataReader.GetOrdinal("UOMId");
                                int FewIndex = theDataReader.GetOrdinal("Few");
                                int PriceIndex = theDataReader.GetOrdinal("Price");
                                int SubTotalPriceIndex = theDataReader.GetOrdinal("SubTotalPrice");
                                int DescriptionIndex = theDataReader.GetOrdinal("Description");

                                // Each property is set only when its column is not NULL, so a NULL
                                // column leaves the property at whatever value RemoteOrderItemDATA
                                // gives it on construction.
                                if (!theDataReader.IsDBNull(RemoteOrderItemIdIndex))
                                    theData.RemoteOrderItemId = Convert.ToInt32(theDataReader[RemoteOrderItemIdIndex]);
                                if (!theDataReader.IsDBNull(RemoteOrderIdIndex))
                                    theData.RemoteOrderId = Convert.ToInt32(theDataReader[RemoteOrderIdIndex]);
                                if (!theDataReader.IsDBNull(AnbarIdIndex))
                                    theData.AnbarId = Convert.ToInt32(theDataReader[AnbarIdIndex]);
                                if (!theDataReader.IsDBNull(ProductIdIndex))
                                    theData.ProductId = Convert.ToInt32(theDataReader[ProductIdIndex]);
                                if (!theDataReader.IsDBNull(ProductCodeIndex))
                                    theData.ProductCode = Convert.ToString(theDataReader[ProductCodeIndex]);
                                if (!theDataReader.IsDBNull(UOMIdIndex))
                                    theData.UOMId = Convert.ToInt32(theDataReader[UOMIdIndex]);
                                if (!theDataReader.IsDBNull(FewIndex))
                                    theData.Few = Convert.ToDecimal(theDataReader[FewIndex]);
                                if (!theDataReader.IsDBNull(PriceIndex))
                                    theData.Price = Convert.ToDecimal(theDataReader[PriceIndex]);
                                if (!theDataReader.IsDBNull(SubTotalPriceIndex))
                                    theData.SubTotalPrice = Convert.ToDecimal(theDataReader[SubTotalPriceIndex]);
                                if (!theDataReader.IsDBNull(DescriptionIndex))
                                    theData.Description = Convert.ToString(theDataReader[DescriptionIndex]);
                                theRemoteOrderItemDataList.Add(theData);
                            }
                        }

                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                }
            }
            // This loop runs after the connection has been disposed, and it also runs when the
            // read failed part way through. Each item gets related objects looked up by its own
            // ProductId and AnbarId, and an item whose id columns were NULL is looked up with the
            // unset value.
            for (int i = 0; i < theRemoteOrderItemDataList.Count; i++)
            {
                theRemoteOrderItemDataList[i].TheProduct = theProductDA.GetById(theRemoteOrderItemDataList[i].ProductId);
                theRemoteOrderItemDataList[i].TheAnbar = theAnbarDA.GetById(theRemoteOrderItemDataList[i].AnbarId);
            }
            // If the stored procedure fails, the list is empty or partial and the error has
            // already been shown.
            return theRemoteOrderItemDataList;
        }


    }
}
