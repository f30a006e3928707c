/*
 * Reads and writes PPC_ProductMenuItem rows, each linking a button number on a product menu to a
 * Product_Anbar entry, with a code, a short name and two flags. Most methods open their own
 * connection, run one statement, and on failure show the message instead of throwing. They then
 * return null, an empty or partial result, or true from the bool methods. Overloads that take a
 * SqlCommand run on the caller's command and connection and let exceptions propagate. The
 * single-item loaders and FillInvoiceList also fill TheProduct_Anbar through
 * Product_AnbarDA.GetById, after their own reader has finished.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using System.Data;

namespace Telbelor.DA
{
    public class PPC_ProductMenuItemDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the instance is built; the self-contained methods
        /// open a fresh connection from it each time.
        /// </summary>
        private string _ConSTR;

        #region CONSTRUCTOR

        public PPC_ProductMenuItemDA()
        {
            this._ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Loads every item of one menu through a stored procedure, in the order the procedure
        /// returns them. PPC_ProductMenuId is set from the argument, and columns that are DB null
        /// keep the item's defaults. Each item then gets TheProduct_Anbar, one extra query per
        /// item, so a menu of 12 items costs 13 queries.
        /// </summary>
        public IList<PPC_ProductMenuItemDATA> FillInvoiceList(int PPC_ProductMenuId)
        {
            // Created early but used only after the reader loop, once this method's connection has
            // been disposed.
            Product_AnbarDA myProduct_AnbarDa = new Product_AnbarDA();

            IList<PPC_ProductMenuItemDATA> list = new List<PPC_ProductMenuItemDATA>();
            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "usp_Inv_PPC_ProductMenuItem_GetByPPC_ProductMenuId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
                    try
                    {
                        connection1.Open();
                        using (SqlDataReader r = command.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                PPC_ProductMenuItemDATA myPPC_ProductMenuItemData = new PPC_ProductMenuItemDATA();

                                // The ordinals are looked up again for every row. The procedure
                                // must return all seven of these columns, or the first row throws.
                                int PPC_ProductMenuItemIdrIndex = r.GetOrdinal("PPC_ProductMenuItemId");
                                int ButtonNorIndex = r.GetOrdinal("ButtonNo");
                                int Product_AnbarIDrIndex = r.GetOrdinal("Product_AnbarID");

                                int ProductMinNamerIndex = r.GetOrdinal("ProductMinName");
                                int ProductCoderIndex = r.GetOrdinal("ProductCode");
                                int IsActiverIndex = r.GetOrdinal("IsActive");
                                int HasOtherKitchenrIndex = r.GetOrdinal("HasOtherKitchen");

                                myPPC_ProductMenuItemData.PPC_ProductMenuId = PPC_ProductMenuId;
                                if (!r.IsDBNull(PPC_ProductMenuItemIdrIndex))
                                {
                                    myPPC_ProductMenuItemData.PPC_ProductMenuItemId = Convert.ToInt32(r[PPC_ProductMenuItemIdrIndex]);
                                }
                                if (!r.IsDBNull(ButtonNorIndex))
                                {
                                    myPPC_ProductMenuItemData.ButtonNo = Convert.ToInt32(r[ButtonNorIndex]);
                                }
                                if (!r.IsDBNull(Product_AnbarIDrIndex))
                                {
                                    myPPC_ProductMenuItemData.Product_AnbarID = Convert.ToInt32(r[Product_AnbarIDrIndex]);
                                }
                                if (!r.IsDBNull(ProductCoderIndex))
                                {
                                    myPPC_ProductMenuItemData.ProductCode = Convert.ToString(r[ProductCoderIndex]);
                                }
                                if (!r.IsDBNull(ProductMinNamerIndex))
                                {
                                    myPPC_ProductMenuItemData.ProductMinName = Convert.ToString(r[ProductMinNamerIndex]);
                                }

                                if (!r.IsDBNull(IsActiverIndex))
                                {
                                    myPPC_ProductMenuItemData.IsActive = Convert.ToBoolean(r[IsActiverIndex]);
                                }

                                if (!r.IsDBNull(HasOtherKitchenrIndex))
                                {
                                    myPPC_ProductMenuItemData.HasOtherKitchen = Convert.ToBoolean(r[HasOtherKitchenrIndex]);
                                }

                                list.Add(myPPC_ProductMenuItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure, the items read before the error are kept, and they still get
                        // their product lookups below.
                        MessageBox.Show(ex.Message);
                    }
                }//Using
            }

            // An item whose Product_AnbarID was null keeps 0 and is looked up with id 0.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].TheProduct_Anbar = myProduct_AnbarDa.GetById(list[i].Product_AnbarID);
            }
            return list;
        }

        /// <summary>
        /// Returns a DataSet with a table named PPC_ProductMenuItem that holds ProductId and
        /// ProductName for the menu's items, ordered by PPC_ProductMenuItemId. The INNER JOIN
        /// leaves out items whose ProductId has no Product row. On failure, the DataSet comes back
        /// empty or partly filled.
        /// </summary>
        public DataSet FindAllProduct(int PPC_ProductMenuId)
        {
            DataSet ds = new DataSet();

            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = CommandType.Text;

                    // TOP (100) PERCENT keeps every row, and the ORDER BY sets the row order of
                    // the filled table.
                    command.CommandText = " SELECT     TOP (100) PERCENT dbo.PPC_ProductMenuItem.ProductId, dbo.Product.ProductName "
                     + " FROM         dbo.PPC_ProductMenuItem INNER JOIN"
                     + "       dbo.Product ON dbo.PPC_ProductMenuItem.ProductId = dbo.Product.ProductId"
                     + " WHERE     (dbo.PPC_ProductMenuItem.PPC_ProductMenuId = @PPC_ProductMenuId)"
                     + " ORDER BY dbo.PPC_ProductMenuItem.PPC_ProductMenuItemId ";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);

                    try
                    {
                        // The connection is opened before Fill, so Fill uses it as it is and does
                        // not close it; the using block closes it.
                        connection1.Open();

                        using (var da = new SqlDataAdapter(command))
                        {
                            da.SelectCommand = command;
                            // A timeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "PPC_ProductMenuItem");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }//Using
            }
            return ds;
        }

        /// <summary>
        /// Removes every item on the given menu at the given button; if nothing matches, nothing is
        /// deleted. Errors are shown, not returned, so the caller cannot tell a failure from a
        /// success.
        /// </summary>
        public void Delete(int PPC_ProductMenuId, int ButtonNo)
        {
            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "delete from PPC_ProductMenuItem where PPC_ProductMenuId=@PPC_ProductMenuId AND ButtonNo=@ButtonNo";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
                    command.Parameters.AddWithValue("@ButtonNo", ButtonNo);


                    try
                    {
                        connection1.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }//Using
            }
        }

        /// <summary>
        /// Deletes all items of a menu using the caller's command, whose connection must already be
        /// set and open. Exceptions reach the caller. Insert(item, command) also resets the
        /// command, so the two can run one after another on the same command, for example clearing
        /// a menu and then inserting its buttons under any transaction the caller attached.
        /// </summary>
        public void Delete(int PPC_ProductMenuId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "delete from PPC_ProductMenuItem where PPC_ProductMenuId=@PPC_ProductMenuId";

            // Clearing first drops parameters left by an earlier use of the same command; without
            // it, @PPC_ProductMenuId would be added a second time.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one item in its own connection. Returns true when an exception occurred and was
        /// shown, and false on success, the reverse of a success flag. PPC_ProductMenuItemId and
        /// myTimeStamp are not part of the insert, so the table supplies them.
        /// </summary>
        public bool Insert(PPC_ProductMenuItemDATA myPPC_ProductMenuItemData)
        {
            bool ErrorOccured = false;

            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = CommandType.Text;
                    command.CommandText = " Insert Into PPC_ProductMenuItem "
                                        + " (PPC_ProductMenuId,ButtonNo,Product_AnbarID,ProductCode, ProductMinName,IsActive,HasOtherKitchen) values "
                                        + " (@PPC_ProductMenuId,@ButtonNo,@Product_AnbarID,@ProductCode, @ProductMinName,@IsActive,@HasOtherKitchen)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PPC_ProductMenuId", myPPC_ProductMenuItemData.PPC_ProductMenuId);
                    command.Parameters.AddWithValue("@ButtonNo", myPPC_ProductMenuItemData.ButtonNo);
                    command.Parameters.AddWithValue("@Product_AnbarID", myPPC_ProductMenuItemData.Product_AnbarID);
                    command.Parameters.AddWithValue("@ProductCode", myPPC_ProductMenuItemData.ProductCode);
                    command.Parameters.AddWithValue("@ProductMinName", myPPC_ProductMenuItemData.ProductMinName);
                    command.Parameters.AddWithValue("@IsActive", myPPC_ProductMenuItemData.IsActive);
                    command.Parameters.AddWithValue("@HasOtherKitchen", myPPC_ProductMenuItemData.HasOtherKitchen);
                    try
                    {
                        connection1.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        ErrorOccured = true;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }//Using
            }

            return ErrorOccured;
        }

        /// <summary>
        /// Runs the same INSERT as the overload above on the caller's command and open connection.
        /// It replaces the command's text and parameters, and any exception reaches the caller.
        /// </summary>
        public void Insert(PPC_ProductMenuItemDATA myPPC_ProductMenuItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Insert Into PPC_ProductMenuItem "
                                + " (PPC_ProductMenuId,ButtonNo,Product_AnbarID,ProductCode, ProductMinName,IsActive,HasOtherKitchen) values "
                                + " (@PPC_ProductMenuId,@ButtonNo,@Product_AnbarID,@ProductCode, @ProductMinName,@IsActive,@HasOtherKitchen)";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@PPC_ProductMenuId", myPPC_ProductMenuItemData.PPC_ProductMenuId);
            theCommand.Parameters.AddWithValue("@ButtonNo", myPPC_ProductMenuItemData.ButtonNo);
            theCommand.Parameters.AddWithValue("@Product_AnbarID", myPPC_ProductMenuItemData.Product_AnbarID);
            theCommand.Parameters.AddWithValue("@ProductCode", myPPC_ProductMenuItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@ProductMinName", myPPC_ProductMenuItemData.ProductMinName);
            theCommand.Parameters.AddWithValue("@IsActive", myPPC_ProductMenuItemData.IsActive);
            theCommand.Parameters.AddWithValue("@HasOtherKitchen", myPPC_ProductMenuItemData.HasOtherKitchen);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the rows matched by Criteria, which is appended as-is after "FROM
        /// dbo.PPC_ProductMenuItem ", for example "where PPC_ProductMenuId=3 order by ButtonNo". An
        /// empty Criteria returns every row. Criteria must be valid SQL that can follow a FROM
        /// clause.
        /// </summary>
        public IList<PPC_ProductMenuItemDTO> FindDTO(string Criteria)
        {
            IList<PPC_ProductMenuItemDTO> list = new List<PPC_ProductMenuItemDTO>();

            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = CommandType.Text;
                    // ISNULL turns a null HasOtherKitchen into 0, which Convert.ToBoolean reads as
                    // false; Convert.ToBoolean on DBNull would throw.
                    command.CommandText = "SELECT     PPC_ProductMenuItemId, PPC_ProductMenuId, ButtonNo, Product_AnbarID, ProductCode, ProductMinName,  IsActive "
                    + " ,ISNULL(HasOtherKitchen,0) AS HasOtherKitchen " 
                    + " FROM         dbo.PPC_ProductMenuItem ";
                    command.CommandText += Criteria;
                    command.Parameters.Clear();
                    try
                    {
                        connection1.Open();
                        using (SqlDataReader r = command.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                PPC_ProductMenuItemDTO myPPC_ProductMenuItemDTO = new PPC_ProductMenuItemDTO();
                                myPPC_ProductMenuItemDTO.PPC_ProductMenuItemId = Convert.ToInt32(r["PPC_ProductMenuItemId"]);
                                myPPC_ProductMenuItemDTO.PPC_ProductMenuId = Convert.ToInt32(r["PPC_ProductMenuId"]);
                                myPPC_ProductMenuItemDTO.ButtonNo = Convert.ToInt32(r["ButtonNo"]);
                                myPPC_ProductMenuItemDTO.Product_AnbarID = Convert.ToInt32(r["Product_AnbarID"]);
                                // ToString on DBNull gives an empty string, so null codes and
                                // names become empty text. The Convert.ToInt32 and
                                // Convert.ToBoolean calls throw on DBNull, which ends the loop
                                // with the rows read so far.
                                myPPC_ProductMenuItemDTO.ProductCode = r["ProductCode"].ToString();
                                myPPC_ProductMenuItemDTO.ProductMinName = r["ProductMinName"].ToString();
                                myPPC_ProductMenuItemDTO.IsActive = Convert.ToBoolean(r["IsActive"]);
                                myPPC_ProductMenuItemDTO.HasOtherKitchen = Convert.ToBoolean(r["HasOtherKitchen"]);

                                list.Add(myPPC_ProductMenuItemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The items read before the error are still returned.
                        MessageBox.Show(ex.Message);
                    }
                }//Using
            }
            return list;
        }

        /// <summary>
        /// Rewrites every column of the item found by PPC_ProductMenuItemId, including
        /// PPC_ProductMenuId and ButtonNo, so an item can move to another menu or button.
        /// MyTimeStamp is not compared, so a change saved by another user in between is
        /// overwritten. Returns true when an exception occurred and was shown, and false on
        /// success.
        /// </summary>
        public bool Update(PPC_ProductMenuItemDATA myPPC_ProductMenuItemData)
        {
            bool ErrorOccured = false;

            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = CommandType.Text;
                    command.CommandText = " Update PPC_ProductMenuItem "
                                        + "   SET PPC_ProductMenuId=@PPC_ProductMenuId, ButtonNo=@ButtonNo,Product_AnbarID=@Product_AnbarID,"
                                        + " ProductCode=@ProductCode, ProductMinName=@ProductMinName,IsActive=@IsActive "
                                        + " , HasOtherKitchen=@HasOtherKitchen "
                                        + " Where PPC_ProductMenuItemId=@PPC_ProductMenuItemId ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PPC_ProductMenuItemId", myPPC_ProductMenuItemData.PPC_ProductMenuItemId);
                    command.Parameters.AddWithValue("@PPC_ProductMenuId", myPPC_ProductMenuItemData.PPC_ProductMenuId);
                    command.Parameters.AddWithValue("@ButtonNo", myPPC_ProductMenuItemData.ButtonNo);
                    command.Parameters.AddWithValue("@Product_AnbarID", myPPC_ProductMenuItemData.Product_AnbarID);
                    command.Parameters.AddWithValue("@ProductCode", myPPC_ProductMenuItemData.ProductCode);
                    command.Parameters.AddWithValue("@ProductMinName", myPPC_ProductMenuItemData.ProductMinName);
                    command.Parameters.AddWithValue("@IsActive", myPPC_ProductMenuItemData.IsActive);
                    command.Parameters.AddWithValue("@HasOtherKitchen", myPPC_ProductMenuItemData.HasOtherKitchen);
                    try
                    {
                        connection1.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        ErrorOccured = true;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }//Using
            }

            return ErrorOccured;
        }

        /// <summary>
        /// Loads one item by id, setting PPC_ProductMenuItemId from the argument, and then attaches
        /// TheProduct_Anbar.
        /// </summary>
        public PPC_ProductMenuItemDATA GetById(int PPC_ProductMenuItemId)
        {
            PPC_ProductMenuItemDATA myPPC_ProductMenuItemData = new PPC_ProductMenuItemDATA();

            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "select * from PPC_ProductMenuItem where PPC_ProductMenuItemId=@PPC_ProductMenuItemId ";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PPC_ProductMenuItemId", PPC_ProductMenuItemId);

                    try
                    {
                        connection1.Open();

                        using (SqlDataReader r = command.ExecuteReader())
                        {
                            // The result of Read is not checked. With no matching row, the first
                            // IsDBNull throws and the catch sets the item to null after a message.
                            r.Read();

                            int PPC_ProductMenuIdIndex = r.GetOrdinal("PPC_ProductMenuId");
                            int ButtonNoIndex = r.GetOrdinal("ButtonNo");
                            int Product_AnbarIDrIndex = r.GetOrdinal("Product_AnbarID");

                            int ProductCoderIndex = r.GetOrdinal("ProductCode");
                            int ProductMinNamerIndex = r.GetOrdinal("ProductMinName");
                            int IsActiverIndex = r.GetOrdinal("IsActive");
                            int myTimeStamprIndex = r.GetOrdinal("myTimeStamp");
                            int HasOtherKitchenrIndex = r.GetOrdinal("HasOtherKitchen");

                            myPPC_ProductMenuItemData.PPC_ProductMenuItemId = PPC_ProductMenuItemId;
                            if (!r.IsDBNull(PPC_ProductMenuIdIndex))
                            {
                                myPPC_ProductMenuItemData.PPC_ProductMenuId = Convert.ToInt32(r[PPC_ProductMenuIdIndex]);
                            }
                            if (!r.IsDBNull(ButtonNoIndex))
                            {
                                myPPC_ProductMenuItemData.ButtonNo = Convert.ToInt32(r[ButtonNoIndex]);
                            }
                            if (!r.IsDBNull(Product_AnbarIDrIndex))
                            {
                                myPPC_ProductMenuItemData.Product_AnbarID = Convert.ToInt32(r[Product_AnbarIDrIndex]);
                            }
                            if (!r.IsDBNull(ProductCoderIndex))
                            {
                                myPPC_ProductMenuItemData.ProductCode = Convert.ToString(r[ProductCoderIndex]);
                            }
                            if (!r.IsDBNull(ProductMinNamerIndex))
                            {
                                myPPC_ProductMenuItemData.ProductMinName = Convert.ToString(r[ProductMinNamerIndex]);
                            }
                            if (!r.IsDBNull(IsActiverIndex))
                            {
                                myPPC_ProductMenuItemData.IsActive = Convert.ToBoolean(r[IsActiverIndex]);
                            }
                            if (!r.IsDBNull(myTimeStamprIndex))
                            {
                                myPPC_ProductMenuItemData.MyTimeStamp = (Byte[])r[myTimeStamprIndex];
                            }
                            if (!r.IsDBNull(HasOtherKitchenrIndex))
                            {
                                myPPC_ProductMenuItemData.HasOtherKitchen = Convert.ToBoolean(r[HasOtherKitchenrIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This null is carried into the lookup below, and the method returns null.
                        myPPC_ProductMenuItemData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }//Using
            }

            // If the item is already null, reading Product_AnbarID throws NullReferenceException;
            // this catch absorbs it, so the method returns null instead of throwing. An exception
            // from Product_AnbarDA.GetById also makes the whole result null, and this method shows
            // no message for it.
            try
            {
                Product_AnbarDA myProduct_AnbarDa = new Product_AnbarDA();
                myPPC_ProductMenuItemData.TheProduct_Anbar = myProduct_AnbarDa.GetById(myPPC_ProductMenuItemData.Product_AnbarID);
            }
            catch (Exception)
            {
                myPPC_ProductMenuItemData = null;
            }

            return myPPC_ProductMenuItemData;
        }

        /// <summary>
        /// Finds the item at a given menu and button. Unlike GetById, a missing row is caught by
        /// Read and returns null at once, with no message and no product lookup. The return leaves
        /// the using blocks, which close the reader and the connection. If several rows share the
        /// menu and button, only the first one the server returns is used.
        /// </summary>
        public PPC_ProductMenuItemDATA GetByPPC_ProductMenuIdANDButtonNo(int PPC_ProductMenuId, int ButtonNo)
        {
            PPC_ProductMenuItemDATA myPPC_ProductMenuItemData = new PPC_ProductMenuItemDATA();

            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "select * from PPC_ProductMenuItem where PPC_ProductMenuId=@PPC_ProductMenuId AND ButtonNo=@ButtonNo";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PPC_ProductMenuId", PPC_ProductMenuId);
                    command.Parameters.AddWithValue("@ButtonNo", ButtonNo);

                    try
                    {
                        connection1.Open();

                        using (SqlDataReader r = command.ExecuteReader())
                        {
                            if (!r.Read())
                            {
                                return null;
                            }

                            int PPC_ProductMenuItemIdIndex = r.GetOrdinal("PPC_ProductMenuItemId");
                            int Product_AnbarIDrIndex = r.GetOrdinal("Product_AnbarID");

                            int ProductCoderIndex = r.GetOrdinal("ProductCode");
                            int ProductMinNamerIndex = r.GetOrdinal("ProductMinName");
                            int IsActiverIndex = r.GetOrdinal("IsActive");
                            int myTimeStamprIndex = r.GetOrdinal("myTimeStamp");
                            int HasOtherKitchenrIndex = r.GetOrdinal("HasOtherKitchen");

                            // The menu id and button number are copied from the arguments, since
                            // the WHERE clause makes them equal to the row's values.
                            myPPC_ProductMenuItemData.PPC_ProductMenuId = PPC_ProductMenuId;
                            myPPC_ProductMenuItemData.ButtonNo = ButtonNo;
                            if (!r.IsDBNull(PPC_ProductMenuItemIdIndex))
                            {
                                myPPC_ProductMenuItemData.PPC_ProductMenuItemId = Convert.ToInt32(r[PPC_ProductMenuItemIdIndex]);
                            }
                            if (!r.IsDBNull(Product_AnbarIDrIndex))
                            {
                                myPPC_ProductMenuItemData.Product_AnbarID = Convert.ToInt32(r[Product_AnbarIDrIndex]);
                            }
                            if (!r.IsDBNull(ProductCoderIndex))
                            {
                                myPPC_ProductMenuItemData.ProductCode = Convert.ToString(r[ProductCoderIndex]);
                            }
                            if (!r.IsDBNull(ProductMinNamerIndex))
                            {
                                myPPC_ProductMenuItemData.ProductMinName = Convert.ToString(r[ProductMinNamerIndex]);
                            }
                            if (!r.IsDBNull(IsActiverIndex))
                            {
                                myPPC_ProductMenuItemData.IsActive = Convert.ToBoolean(r[IsActiverIndex]);
                            }
                            if (!r.IsDBNull(myTimeStamprIndex))
                            {
                                myPPC_ProductMenuItemData.MyTimeStamp = (Byte[])r[myTimeStamprIndex];
                            }
                            if (!r.IsDBNull(HasOtherKitchenrIndex))
                            {
                                myPPC_ProductMenuItemData.HasOtherKitchen = Convert.ToBoolean(r[HasOtherKitchenrIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        myPPC_ProductMenuItemData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }//Using
            }

            // Handles null the same way as GetById: a null item from the catch above makes the
            // property access throw, and the method returns null.
            try
            {
                Product_AnbarDA myProduct_AnbarDa = new Product_AnbarDA();
                myPPC_ProductMenuItemData.TheProduct_Anbar = myProduct_AnbarDa.GetById(myPPC_ProductMenuItemData.Product_AnbarID);
            }
            catch (Exception)
            {
                myPPC_ProductMenuItemData = null;
            }

            return myPPC_ProductMenuItemData;
        }

        /// <summary>
        /// Sets HasOtherKitchen on every item in any menu whose Product_AnbarID matches, using the
        /// caller's command and open connection. It replaces the command's text and parameters, and
        /// exceptions propagate. Example: if product 42 sits on buttons in three menus, all three
        /// rows get the new flag.
        /// </summary>
        public void UpdateHasOtherKitchen(int Product_AnbarID, bool HasOtherKitchen, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update PPC_ProductMenuItem  Set HasOtherKitchen=@HasOtherKitchen where Product_AnbarID=@Product_AnbarID";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@HasOtherKitchen", HasOtherKitchen);
            theCommand.Parameters.AddWithValue("@Product_AnbarID", Product_AnbarID);
            theCommand.ExecuteNonQuery();
        }

        #endregion
    }
}
