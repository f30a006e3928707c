/*
 * Reads and writes rows of the Rest_ProductMenuItem table, where each row ties a button number on
 * a menu to a Product_AnbarID, together with a code, a short name, an active flag, an optional
 * image and a HasOtherKitchen flag. Every method opens its own SqlConnection from the connection
 * string captured in the constructor, except the two that take a caller's SqlCommand and run on
 * whatever connection that command already holds. The read methods map columns onto
 * Rest_ProductMenuItemDATA or Rest_ProductMenuItemDTO objects. The DATA readers then attach the
 * related record through Product_AnbarDA.GetById, in a separate call made after their own
 * connection is closed. Most methods catch every exception, show its message in a dialog and
 * return an empty, zero, null or true value instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
    /// <summary>
    /// Holds no state but the connection string, so one instance can serve any number of calls, and
    /// no public method needs another to be called first.
    /// </summary>
    public class Rest_ProductMenuItemDA
    {
        /// <summary>
        /// Connection string for every self-opened connection; it is read once, so a later change
        /// to SplashForm.ConStr does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public Rest_ProductMenuItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Loads every item of one menu through a stored procedure, maps each row to a DATA object,
        /// then fills TheProduct_Anbar for each item. The product lookups run after the reader and
        /// connection are disposed, so no second result stream is opened on the same connection. If
        /// the procedure call fails, the message is shown and the list holds only the rows read
        /// before the failure, which may be none.
        /// </summary>
        public IList<Rest_ProductMenuItemDATA> FillInvoiceList(int Rest_ProductMenuId)
        {
            // Created before the query so that one instance serves every per-item lookup in the
            // loop at the end.
            Product_AnbarDA myProduct_AnbarDAta = new Product_AnbarDA();

            IList<Rest_ProductMenuItemDATA> List = new List<Rest_ProductMenuItemDATA>();
            // The using blocks dispose the command and close the connection on every path,
            // including the one through the catch.
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "usp_Inv_Rest_ProductMenuItem_GetByRest_ProductMenuId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            // Ordinals are looked up once by column name before the loop. If the
                            // procedure stops returning any of these columns, GetOrdinal throws,
                            // the catch shows the message, and an empty list comes back.
                            int Rest_ProductMenuItemIdIndex = myDataReader.GetOrdinal("Rest_ProductMenuItemId");
                            int ButtonNoIndex = myDataReader.GetOrdinal("ButtonNo");
                            int Product_AnbarIDIndex = myDataReader.GetOrdinal("Product_AnbarID");
                            int ProductMinNameIndex = myDataReader.GetOrdinal("ProductMinName");
                            int ProductCodeIndex = myDataReader.GetOrdinal("ProductCode");
                            int IsActiveIndex = myDataReader.GetOrdinal("IsActive");
                            int HasOtherKitchenIndex = myDataReader.GetOrdinal("HasOtherKitchen");
                            while (myDataReader.Read())
                            {
                                Rest_ProductMenuItemDATA myRest_ProductMenuItemData = new Rest_ProductMenuItemDATA();
                                // The menu id comes from the argument rather than a column,
                                // because no Rest_ProductMenuId ordinal is read from this result
                                // set.
                                myRest_ProductMenuItemData.Rest_ProductMenuId = Rest_ProductMenuId;

                                // Each column is copied only when it is not NULL, so a NULL leaves
                                // the property at whatever value a new Rest_ProductMenuItemDATA
                                // starts with.
                                if (!myDataReader.IsDBNull(Rest_ProductMenuItemIdIndex))
                                {
                                    myRest_ProductMenuItemData.Rest_ProductMenuItemId = Convert.ToInt32(myDataReader[Rest_ProductMenuItemIdIndex]);
                                }

                                if (!myDataReader.IsDBNull(ButtonNoIndex))
                                {
                                    myRest_ProductMenuItemData.ButtonNo = Convert.ToInt32(myDataReader[ButtonNoIndex]);
                                }

                                if (!myDataReader.IsDBNull(Product_AnbarIDIndex))
                                {
                                    myRest_ProductMenuItemData.Product_AnbarID = Convert.ToInt32(myDataReader[Product_AnbarIDIndex]);
                                }

                                if (!myDataReader.IsDBNull(ProductCodeIndex))
                                {
                                    myRest_ProductMenuItemData.ProductCode = Convert.ToString(myDataReader[ProductCodeIndex]);
                                }

                                if (!myDataReader.IsDBNull(ProductMinNameIndex))
                                {
                                    myRest_ProductMenuItemData.ProductMinName = Convert.ToString(myDataReader[ProductMinNameIndex]);
                                }

                                if (!myDataReader.IsDBNull(IsActiveIndex))
                                {
                                    myRest_ProductMenuItemData.IsActive = Convert.ToBoolean(myDataReader[IsActiveIndex]);
                                }

                                if (!myDataReader.IsDBNull(HasOtherKitchenIndex))
                                {
                                    myRest_ProductMenuItemData.HasOtherKitchen = Convert.ToBoolean(myDataReader[HasOtherKitchenIndex]);
                                }
                                List.Add(myRest_ProductMenuItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This method shows a plain MessageBox and does not rethrow, so callers
                        // cannot tell a failed load from a menu with no items.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // One GetById call per item, using the Product_AnbarID read above. For example, a menu
            // with 12 items makes the single procedure call and then 12 further lookups.
            for (int i = 0; i < List.Count; i++)
            {
                List[i].TheProduct_Anbar = myProduct_AnbarDAta.GetById(List[i].Product_AnbarID);
            }
            return List;
        }
        /// <summary>
        /// Returns a DataSet with one table named Rest_ProductMenuItem, holding ProductId and
        /// ProductName for each item on the menu. Both joins are inner joins, so an item whose
        /// Product_AnbarID or ProductId has no match is left out of the result.
        /// </summary>
        public DataSet FindAllProduct(int Rest_ProductMenuId)
        {
            DataSet TheDataSet = new DataSet();
            using (SqlConnection DataConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand DataCommand = new SqlCommand())
                {
                    DataCommand.Connection = DataConnection;
                    DataCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row. The ORDER BY on this outer query sorts
                    // the rows by ascending Rest_ProductMenuItemId.
                    DataCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Product_Anbar.ProductId, dbo.Product.ProductName "
                                            + " FROM         dbo.Rest_ProductMenuItem INNER JOIN "
                                            + "       dbo.Product_Anbar ON dbo.Rest_ProductMenuItem.Product_AnbarID = dbo.Product_Anbar.Product_AnbarID INNER JOIN "
                                            + "       dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId "
                                            + " WHERE     (dbo.Rest_ProductMenuItem.Rest_ProductMenuId = @Rest_ProductMenuId) "
                                             + " ORDER BY dbo.Rest_ProductMenuItem.Rest_ProductMenuItemId "
                                            ;
                    DataCommand.Parameters.Clear();
                    DataCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);

                    try
                    {
                        DataConnection.Open();
                        using (SqlDataAdapter TheDataAdapter = new SqlDataAdapter(DataCommand))
                        {
                            TheDataAdapter.SelectCommand = DataCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit, in
                            // place of the 30-second default.
                            TheDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill finds the connection already open and leaves it open; the
                            // surrounding using blocks close it.
                            TheDataAdapter.Fill(TheDataSet, "Rest_ProductMenuItem");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown and the DataSet is returned as it
                        // stands, so its Tables collection may be empty on return.
                        MsgBox.ShowMessage(
                            0,
                            ex.Message,
                            "خطا  ",
                            "تائید",
                            "",
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            );
                    }
                }
            }
            return TheDataSet;


        }        
        /// <summary>
        /// Removes every item on the given menu whose ButtonNo matches. If several rows share the
        /// pair, all of them go; if none match, nothing happens. Errors are shown, not thrown, and
        /// nothing is returned, so the caller cannot tell whether a row was removed.
        /// </summary>
        public void Delete(int Rest_ProductMenuId, int ButtonNo)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // ButtonNo limits the delete to one button; the overload below has no ButtonNo
                    // and clears the whole menu.
                    myCommand.CommandText = "delete from Rest_ProductMenuItem where Rest_ProductMenuId=@Rest_ProductMenuId AND ButtonNo=@ButtonNo";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);
                    myCommand.Parameters.AddWithValue("@ButtonNo", ButtonNo);
                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(
                            0,
                            ex.Message,
                            "خطا  ",
                            "تائید",
                            "",
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            );
                    }
                }
            }

        }
        /// <summary>
        /// Removes all items of a menu using a command the caller supplies, which must already hold
        /// an open connection and any transaction the caller wants the delete to join. The
        /// command's type, text and parameters are overwritten, so the caller's earlier statement
        /// is gone afterwards. Exceptions are not caught here and reach the caller.
        /// </summary>
        public void Delete(int Rest_ProductMenuId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from Rest_ProductMenuItem where Rest_ProductMenuId=@Rest_ProductMenuId";

            // Clearing first removes parameters left over from the caller's previous statement, so
            // only this delete's parameter is sent.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Inserts one item and returns false on success and true when the insert threw, so a true
        /// result means failure. There are two statement shapes: when ProductImage is null, that
        /// column is left out of the INSERT entirely and the table supplies its own value for it.
        /// </summary>
        public bool Insert(Rest_ProductMenuItemDATA myRest_ProductMenuItemData)
        {
            // Starts at false and is set to true only in the catch.
            bool returnValue = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    if (myRest_ProductMenuItemData.ProductImage != null)
                    {
                        // Eight columns and eight parameters. AddWithValue binds by name, so each
                        // placeholder needs a parameter of exactly the same name.
                        myCommand.CommandText = " Insert Into Rest_ProductMenuItem  "
                                                + " (Rest_ProductMenuId,ButtonNo,Product_AnbarID,ProductCode, ProductMinName,IsActive,ProductImage,HasOtherKitchen) values "
                                                + " (@Rest_ProductMenuId,@ButtonNo,@Product_AnbarID,@ProductCode, @ProductMinName,@IsActive,@ProductImage,@HasOtherKitchen)";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@Rest_ProductMenuId", myRest_ProductMenuItemData.Rest_ProductMenuId);
                        myCommand.Parameters.AddWithValue("@ButtonNo", myRest_ProductMenuItemData.ButtonNo);
                        myCommand.Parameters.AddWithValue("@Product_AnbarID", myRest_ProductMenuItemData.Product_AnbarID);
                        myCommand.Parameters.AddWithValue("@ProductCode", myRest_ProductMenuItemData.ProductCode);
                        myCommand.Parameters.AddWithValue("@ProductMinName", myRest_ProductMenuItemData.ProductMinName);
                        myCommand.Parameters.AddWithValue("@IsActive", myRest_ProductMenuItemData.IsActive);
                        myCommand.Parameters.AddWithValue("@ProductImage", myRest_ProductMenuItemData.ProductImage);
                        myCommand.Parameters.AddWithValue("@HasOtherKitchen", myRest_ProductMenuItemData.HasOtherKitchen);
                    }
                    else
                    {
                        // The same column list as above without ProductImage. The two branches
                        // must be kept in step, so a new column has to be added to both.
                        myCommand.CommandText = " Insert Into Rest_ProductMenuItem  "
                                                + " (Rest_ProductMenuId,ButtonNo,Product_AnbarID,ProductCode, ProductMinName,IsActive,HasOtherKitchen) values "
                                                + " (@Rest_ProductMenuId,@ButtonNo,@Product_AnbarID,@ProductCode, @ProductMinName,@IsActive,@HasOtherKitchen)";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@Rest_ProductMenuId", myRest_ProductMenuItemData.Rest_ProductMenuId);
                        myCommand.Parameters.AddWithValue("@ButtonNo", myRest_ProductMenuItemData.ButtonNo);
                        myCommand.Parameters.AddWithValue("@Product_AnbarID", myRest_ProductMenuItemData.Product_AnbarID);
                        myCommand.Parameters.AddWithValue("@ProductCode", myRest_ProductMenuItemData.ProductCode);
                        myCommand.Parameters.AddWithValue("@ProductMinName", myRest_ProductMenuItemData.ProductMinName);
                        myCommand.Parameters.AddWithValue("@IsActive", myRest_ProductMenuItemData.IsActive);
                        myCommand.Parameters.AddWithValue("@HasOtherKitchen", myRest_ProductMenuItemData.HasOtherKitchen);
                    }


                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Marks failure before the dialog, so the caller sees true even though the
                        // exception is swallowed.
                        returnValue = true;
                        MsgBox.ShowMessage(
                            0,
                            ex.Message,
                            "خطا  ",
                            "تائید",
                            "",
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            );
                    }
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Returns DTOs for rows of the whole table, filtered by Criteria, which is appended
        /// verbatim after the FROM clause. Criteria must therefore hold complete SQL clauses such
        /// as a WHERE or ORDER BY; for example, " WHERE Rest_ProductMenuId = 5" limits the result
        /// to menu 5. An empty string returns every row. No parameters are bound, so any values
        /// must be written into the Criteria text itself.
        /// </summary>
        public IList<Rest_ProductMenuItemDTO> FindDTO(string Criteria)
        {
            IList<Rest_ProductMenuItemDTO> TheRest_ProductMenuItemDTOCollection = new List<Rest_ProductMenuItemDTO>();
            using (SqlConnection DataConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand DataCommand = new SqlCommand())
                {
                    DataCommand.Connection = DataConnection;
                    DataCommand.CommandType = CommandType.Text;
                    DataCommand.CommandText = "SELECT     Rest_ProductMenuItemId, Rest_ProductMenuId, ButtonNo, Product_AnbarID, ProductCode, ProductMinName, " +
                                              " IsActive, ProductImage," +
                                              "ISNULL(HasOtherKitchen,0) AS HasOtherKitchen " +
                                              " FROM         dbo.Rest_ProductMenuItem ";
                    DataCommand.CommandText += Criteria;
                    DataCommand.Parameters.Clear();
                    try
                    {
                        DataConnection.Open();
                        using (SqlDataReader myDataReader = DataCommand.ExecuteReader())
                        {
                            // Only ProductImage gets an ordinal and a NULL check; every other
                            // column is read by name without one.
                            int ProductImageIndex = myDataReader.GetOrdinal("ProductImage");
                            while (myDataReader.Read())
                            {
                                Rest_ProductMenuItemDTO TheRest_ProductMenuItemDTO = new Rest_ProductMenuItemDTO();
                                // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so a NULL
                                // in any of these columns stops the read at that row, and the
                                // catch then returns the items built so far.
                                TheRest_ProductMenuItemDTO.Rest_ProductMenuItemId = Convert.ToInt32(myDataReader["Rest_ProductMenuItemId"]);
                                TheRest_ProductMenuItemDTO.Rest_ProductMenuId = Convert.ToInt32(myDataReader["Rest_ProductMenuId"]);
                                TheRest_ProductMenuItemDTO.ButtonNo = Convert.ToInt32(myDataReader["ButtonNo"]);
                                TheRest_ProductMenuItemDTO.Product_AnbarID = Convert.ToInt32(myDataReader["Product_AnbarID"]);
                                // DBNull.ToString yields an empty string, so a NULL code or name
                                // arrives as "" rather than null.
                                TheRest_ProductMenuItemDTO.ProductCode = myDataReader["ProductCode"].ToString();
                                TheRest_ProductMenuItemDTO.ProductMinName = myDataReader["ProductMinName"].ToString();
                                TheRest_ProductMenuItemDTO.IsActive = Convert.ToBoolean(myDataReader["IsActive"]);
                                // A NULL image leaves ProductImage unset on the DTO.
                                if (!myDataReader.IsDBNull(ProductImageIndex))
                                {
                                    TheRest_ProductMenuItemDTO.ProductImage = (byte[])myDataReader[ProductImageIndex];
                                }

                                TheRest_ProductMenuItemDTO.HasOtherKitchen = Convert.ToBoolean(myDataReader["HasOtherKitchen"]);

                                TheRest_ProductMenuItemDTOCollection.Add(TheRest_ProductMenuItemDTO);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // The failure is shown and swallowed, so the returned list may be partial
                        // or empty.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return TheRest_ProductMenuItemDTOCollection;
        }
        /// <summary>
        /// Overwrites every column of the row whose Rest_ProductMenuItemId matches, returning false
        /// on success and true when the statement threw. When ProductImage is null, the image
        /// column is left out of the SET list, so the stored image stays as it was; this method
        /// cannot set the image to NULL. An id that matches no row updates nothing and still
        /// returns false.
        /// </summary>
        public bool Update(Rest_ProductMenuItemDATA myRest_ProductMenuItemData)
        {
            bool returnValue = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    if (myRest_ProductMenuItemData.ProductImage != null)
                    {
                        myCommand.CommandText = " Update Rest_ProductMenuItem "
                                                + "  SET Rest_ProductMenuId=@Rest_ProductMenuId, ButtonNo=@ButtonNo,Product_AnbarID=@Product_AnbarID,ProductCode=@ProductCode,"
                                                + "ProductMinName=@ProductMinName,IsActive=@IsActive, ProductImage=@ProductImage , HasOtherKitchen=@HasOtherKitchen "
                                                + "  Where Rest_ProductMenuItemId=@Rest_ProductMenuItemId ";

                        myCommand.Parameters.Clear();
                        // The item id is used only in the WHERE clause. Rest_ProductMenuId is
                        // written too, so changing that property moves the item to another menu.
                        myCommand.Parameters.AddWithValue("@Rest_ProductMenuItemId", myRest_ProductMenuItemData.Rest_ProductMenuItemId);
                        myCommand.Parameters.AddWithValue("@Rest_ProductMenuId", myRest_ProductMenuItemData.Rest_ProductMenuId);
                        myCommand.Parameters.AddWithValue("@ButtonNo", myRest_ProductMenuItemData.ButtonNo);
                        myCommand.Parameters.AddWithValue("@Product_AnbarID", myRest_ProductMenuItemData.Product_AnbarID);
                        myCommand.Parameters.AddWithValue("@ProductCode", myRest_ProductMenuItemData.ProductCode);
                        myCommand.Parameters.AddWithValue("@ProductMinName", myRest_ProductMenuItemData.ProductMinName);
                        myCommand.Parameters.AddWithValue("@IsActive", myRest_ProductMenuItemData.IsActive);
                        myCommand.Parameters.AddWithValue("@ProductImage", myRest_ProductMenuItemData.ProductImage);
                        myCommand.Parameters.AddWithValue("@HasOtherKitchen", myRest_ProductMenuItemData.HasOtherKitchen);
                    }
                    else
                    {

                        // The same statement without ProductImage; keep the column lists of the
                        // two branches in step.
                        myCommand.CommandText = " Update Rest_ProductMenuItem "
                                                + "  SET Rest_ProductMenuId=@Rest_ProductMenuId, ButtonNo=@ButtonNo,Product_AnbarID=@Product_AnbarID,ProductCode=@ProductCode,"
                                                + "ProductMinName=@ProductMinName,IsActive=@IsActive,  HasOtherKitchen=@HasOtherKitchen "
                                                + "  Where Rest_ProductMenuItemId=@Rest_ProductMenuItemId ";

                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@Rest_ProductMenuItemId", myRest_ProductMenuItemData.Rest_ProductMenuItemId);
                        myCommand.Parameters.AddWithValue("@Rest_ProductMenuId", myRest_ProductMenuItemData.Rest_ProductMenuId);
                        myCommand.Parameters.AddWithValue("@ButtonNo", myRest_ProductMenuItemData.ButtonNo);
                        myCommand.Parameters.AddWithValue("@Product_AnbarID", myRest_ProductMenuItemData.Product_AnbarID);
                        myCommand.Parameters.AddWithValue("@ProductCode", myRest_ProductMenuItemData.ProductCode);
                        myCommand.Parameters.AddWithValue("@ProductMinName", myRest_ProductMenuItemData.ProductMinName);
                        myCommand.Parameters.AddWithValue("@IsActive", myRest_ProductMenuItemData.IsActive);
                        myCommand.Parameters.AddWithValue("@HasOtherKitchen", myRest_ProductMenuItemData.HasOtherKitchen);
                    }

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Set before the dialog, so an update that threw reports true to the
                        // caller.
                        returnValue = true;
                        MsgBox.ShowMessage(
                            0,
                            ex.Message,
                            "خطا  ",
                            "تائید",
                            "",
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            );
                    }
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Loads one item by its id, then attaches TheProduct_Anbar through Product_AnbarDA.GetById
        /// on a separate connection, returning null when either step throws. The id on the result
        /// is set from the argument, not read from the row.
        /// </summary>
        public Rest_ProductMenuItemDATA GetById(int Rest_ProductMenuItemId)
        {
            Rest_ProductMenuItemDATA myRest_ProductMenuItemData = new Rest_ProductMenuItemDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select * from Rest_ProductMenuItem where Rest_ProductMenuItemId=@Rest_ProductMenuItemId ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Rest_ProductMenuItemId", Rest_ProductMenuItemId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            // The result of Read is not tested. When no row matches, the ordinals
                            // still resolve from the schema, but the first IsDBNull call throws
                            // because there is no current row, and the catch sets the result to
                            // null.
                            myDataReader.Read();
                            int Rest_ProductMenuIdIndex = myDataReader.GetOrdinal("Rest_ProductMenuId");
                            int ButtonNoIndex = myDataReader.GetOrdinal("ButtonNo");
                            int Product_AnbarIDIndex = myDataReader.GetOrdinal("Product_AnbarID");
                            int ProductCodeIndex = myDataReader.GetOrdinal("ProductCode");
                            int ProductMinNameIndex = myDataReader.GetOrdinal("ProductMinName");
                            int IsActiveIndex = myDataReader.GetOrdinal("IsActive");
                            int ProductImageIndex = myDataReader.GetOrdinal("ProductImage");
                            // The select * result must include a myTimeStamp column; if it does
                            // not, GetOrdinal throws and the method also ends with a null result.
                            int myTimeStampIndex = myDataReader.GetOrdinal("myTimeStamp");
                            int HasOtherKitchenIndex = myDataReader.GetOrdinal("HasOtherKitchen");

                            myRest_ProductMenuItemData.Rest_ProductMenuItemId = Rest_ProductMenuItemId;

                            if (!myDataReader.IsDBNull(Rest_ProductMenuIdIndex))
                            {
                                myRest_ProductMenuItemData.Rest_ProductMenuId = Convert.ToInt32(myDataReader[Rest_ProductMenuIdIndex]);
                            }

                            if (!myDataReader.IsDBNull(ButtonNoIndex))
                            {
                                myRest_ProductMenuItemData.ButtonNo = Convert.ToInt32(myDataReader[ButtonNoIndex]);
                            }

                            if (!myDataReader.IsDBNull(Product_AnbarIDIndex))
                            {
                                myRest_ProductMenuItemData.Product_AnbarID = Convert.ToInt32(myDataReader[Product_AnbarIDIndex]);
                            }

                            if (!myDataReader.IsDBNull(ProductCodeIndex))
                            {
                                myRest_ProductMenuItemData.ProductCode = Convert.ToString(myDataReader[ProductCodeIndex]);
                            }

                            if (!myDataReader.IsDBNull(ProductMinNameIndex))
                            {
                                myRest_ProductMenuItemData.ProductMinName = Convert.ToString(myDataReader[ProductMinNameIndex]);
                            }

                            if (!myDataReader.IsDBNull(IsActiveIndex))
                            {
                                myRest_ProductMenuItemData.IsActive = Convert.ToBoolean(myDataReader[IsActiveIndex]);
                            }

                            if (!myDataReader.IsDBNull(ProductImageIndex))
                            {
                                myRest_ProductMenuItemData.ProductImage = (Byte[])myDataReader[ProductImageIndex];
                            }

                            if (!myDataReader.IsDBNull(myTimeStampIndex))
                            {
                                myRest_ProductMenuItemData.MyTimeStamp = (Byte[])myDataReader[myTimeStampIndex];
                            }
                            if (!myDataReader.IsDBNull(HasOtherKitchenIndex))
                            {
                                myRest_ProductMenuItemData.HasOtherKitchen = Convert.ToBoolean(myDataReader[HasOtherKitchenIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Nulling the object here is what makes the lookup block below fail as
                        // well, so the method returns null.
                        myRest_ProductMenuItemData = null;
                        MsgBox.ShowMessage(
                            0,
                            ex.Message,
                            "خطا  ",
                            "تائید",
                            "",
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            );
                    }
                }
            }

            // Runs even when the first block failed. With a null object the property access
            // throws, the catch below sets null again, and the method returns null without showing
            // a second dialog.
            try
            {
                Product_AnbarDA myProduct_AnbarDAta = new Product_AnbarDA();
                myRest_ProductMenuItemData.TheProduct_Anbar = myProduct_AnbarDAta.GetById(myRest_ProductMenuItemData.Product_AnbarID);
            }
            catch (Exception)
            {
                myRest_ProductMenuItemData = null;
            }


            return myRest_ProductMenuItemData;
        }
        /// <summary>
        /// Returns the SalePrice of the product behind the item at this menu and button, joined
        /// through Product_AnbarID and ProductId. It returns 0 when no item matches, when either
        /// join finds nothing, when the price is NULL (through ISNULL), or when the query throws.
        /// If several items share the pair, only the first row read is used. For example, menu 4
        /// button 9 with no item gives 0, while a linked product priced 25000 gives 25000.
        /// </summary>
        public decimal GetSalePriceFromProductMenuItem(int Rest_ProductMenuId, int ButtonNo)
        {
            decimal returnValue = 0;


            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        "SELECT     ISNULL(dbo.Product.SalePrice, 0) AS SalePrice " +
                         "    FROM         dbo.Rest_ProductMenuItem INNER JOIN " +
                         "                           dbo.Product_Anbar ON dbo.Rest_ProductMenuItem.Product_AnbarID = dbo.Product_Anbar.Product_AnbarID INNER JOIN " +
                         "                           dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                         "     WHERE     (dbo.Rest_ProductMenuItem.Rest_ProductMenuId = @Rest_ProductMenuId) AND (dbo.Rest_ProductMenuItem.ButtonNo = @ButtonNo)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);
                    myCommand.Parameters.AddWithValue("@ButtonNo", ButtonNo);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            // if we get a result assign the returnValue to the SalePrice
                            if (myDataReader.Read())
                            {
                                int SalePriceIndex = myDataReader.GetOrdinal("SalePrice");
                                // ISNULL already turns a NULL price into 0, so this check only
                                // guards the conversion.
                                if (!myDataReader.IsDBNull(SalePriceIndex))
                                {
                                    returnValue = Convert.ToDecimal(myDataReader[SalePriceIndex]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure yields 0, the same value as no match, so callers cannot tell
                        // the two cases apart.
                        returnValue = 0;
                        MsgBox.ShowMessage(
                            0,
                            ex.Message,
                            "خطا  ",
                            "تائید",
                            "",
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            );
                    }
                }
            }
            return returnValue;
        }        
        /// <summary>
        /// Finds the item at one button of one menu and attaches TheProduct_Anbar. Unlike GetById,
        /// it returns null at once when no row matches, and the using blocks dispose the reader and
        /// connection on that early return. If several rows share the pair, only the first one read
        /// is mapped.
        /// </summary>
        public Rest_ProductMenuItemDATA GetByRest_ProductMenuIdANDButtonNo(int Rest_ProductMenuId,int ButtonNo)
        {
            Rest_ProductMenuItemDATA myRest_ProductMenuItemData = new Rest_ProductMenuItemDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select * from Rest_ProductMenuItem where Rest_ProductMenuId=@Rest_ProductMenuId AND ButtonNo=@ButtonNo";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);
                    myCommand.Parameters.AddWithValue("@ButtonNo", ButtonNo);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            // Returning here also skips the product lookup below, so the no-match
                            // path never reaches it.
                            if (!myDataReader.Read())
                            {
                                return null;
                            }
                            int Rest_ProductMenuItemIdIndex = myDataReader.GetOrdinal("Rest_ProductMenuItemId");
                            int Product_AnbarIDIndex = myDataReader.GetOrdinal("Product_AnbarID");
                            int ProductCodeIndex = myDataReader.GetOrdinal("ProductCode");
                            int ProductMinNameIndex = myDataReader.GetOrdinal("ProductMinName");
                            int IsActiveIndex = myDataReader.GetOrdinal("IsActive");
                            int ProductImageIndex = myDataReader.GetOrdinal("ProductImage");
                            int myTimeStampIndex = myDataReader.GetOrdinal("myTimeStamp");
                            int HasOtherKitchenIndex = myDataReader.GetOrdinal("HasOtherKitchen");
                            // The menu id and button come from the arguments; the WHERE clause
                            // ensures they equal the row's values.
                            myRest_ProductMenuItemData.Rest_ProductMenuId = Rest_ProductMenuId;
                            myRest_ProductMenuItemData.ButtonNo = ButtonNo;

                            if (!myDataReader.IsDBNull(Rest_ProductMenuItemIdIndex))
                            {
                                myRest_ProductMenuItemData.Rest_ProductMenuItemId = Convert.ToInt32(myDataReader[Rest_ProductMenuItemIdIndex]);
                            }

                            if (!myDataReader.IsDBNull(Product_AnbarIDIndex))
                            {
                                myRest_ProductMenuItemData.Product_AnbarID = Convert.ToInt32(myDataReader[Product_AnbarIDIndex]);
                            }

                            if (!myDataReader.IsDBNull(ProductCodeIndex))
                            {
                                myRest_ProductMenuItemData.ProductCode = Convert.ToString(myDataReader[ProductCodeIndex]);
                            }

                            if (!myDataReader.IsDBNull(ProductMinNameIndex))
                            {
                                myRest_ProductMenuItemData.ProductMinName = Convert.ToString(myDataReader[ProductMinNameIndex]);
                            }

                            if (!myDataReader.IsDBNull(IsActiveIndex))
                            {
                                myRest_ProductMenuItemData.IsActive = Convert.ToBoolean(myDataReader[IsActiveIndex]);
                            }

                            if (!myDataReader.IsDBNull(ProductImageIndex))
                            {
                                myRest_ProductMenuItemData.ProductImage = (Byte[])myDataReader[ProductImageIndex];
                            }

                            if (!myDataReader.IsDBNull(myTimeStampIndex))
                            {
                                myRest_ProductMenuItemData.MyTimeStamp = (Byte[])myDataReader[myTimeStampIndex];
                            }

                            if (!myDataReader.IsDBNull(HasOtherKitchenIndex))
                            {
                                myRest_ProductMenuItemData.HasOtherKitchen = Convert.ToBoolean(myDataReader[HasOtherKitchenIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure sets null. The lookup below then throws on the null object, is
                        // caught, and leaves the result null.
                        myRest_ProductMenuItemData = null;
                        MsgBox.ShowMessage(
                            0,
                            ex.Message,
                            "خطا  ",
                            "تائید",
                            "",
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            );
                    }
                }
            }
            try
            {
                Product_AnbarDA myProduct_AnbarDAta = new Product_AnbarDA();
                // Runs on a new connection opened by Product_AnbarDA, after this method's own
                // connection has been closed.
                myRest_ProductMenuItemData.TheProduct_Anbar = myProduct_AnbarDAta.GetById(myRest_ProductMenuItemData.Product_AnbarID);
            }
            catch (Exception)
            {
                myRest_ProductMenuItemData = null; 
            }
            return myRest_ProductMenuItemData;
        }
        /// <summary>
        /// Sets HasOtherKitchen on every item, across all menus, that points at the given
        /// Product_AnbarID, using the caller's command and its open connection. Like the other
        /// command-taking method, it overwrites the command's type, text and parameters and lets
        /// exceptions reach the caller. Zero matching rows is not an error.
        /// </summary>
        public void UpdateHasOtherKitchen(int Product_AnbarID, bool HasOtherKitchen, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update Rest_ProductMenuItem  Set HasOtherKitchen=@HasOtherKitchen where Product_AnbarID=@Product_AnbarID";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@HasOtherKitchen", HasOtherKitchen);
            theCommand.Parameters.AddWithValue("@Product_AnbarID", Product_AnbarID);

            theCommand.ExecuteNonQuery();
        }
       
    }
}
