/*
 * Manages rows of the Product_Serial table, where each row ties one serial string to a product and
 * a warehouse (AnbarId), together with block and active flags. Most methods open their own
 * connection from the string captured at construction. UpdateForBlock and UpdateForAnbarId instead
 * run on a command supplied by the caller, so those changes share the caller's connection and any
 * transaction it holds. Update first calls GetById and compares the stored myTimeStamp bytes with
 * the caller's copy, and GetById also loads the serial's invoice links through
 * Product_Serial_InvoiceDA. Lookup methods return typed lists; one of them groups the serials of a
 * single invoice by warehouse and product.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class Product_SerialDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the instance is built; later changes to that
        /// value do not reach this instance.
        /// </summary>
        private string _ConSTR;
        public Product_SerialDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Inserts a serial with its warehouse, product, description and flags, and reports the new
        /// identity through the out parameter. It returns true only when ExecuteScalar completes.
        /// Any exception is swallowed without a message, leaving false and an id of 0, so callers
        /// must check the return value themselves.
        /// </summary>
        public bool Insert(Product_SerialDATA mySerial, out int _Product_SerialId)
        {
            bool myResult = false;
            _Product_SerialId = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = "Insert Into Product_Serial " +
                                       " (AnbarId,ProductId,ProductSerial,Description,IsBlock,IsActive) " +
                                       "  values  (@AnbarId,@ProductId,@ProductSerial,@Description,@IsBlock,@IsActive)  " +
                                       "select " +
                                       "SCOPE_iDENTITY() AS Product_SerialId " +
                                       " ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@AnbarId",mySerial.AnbarId );
                    Com.Parameters.AddWithValue("@ProductId", mySerial.ProductId);
                    Com.Parameters.AddWithValue("@ProductSerial", mySerial.ProductSerial);
                    Com.Parameters.AddWithValue("@Description", mySerial.Description);
                    Com.Parameters.AddWithValue("@IsBlock", mySerial.IsBlock);
                    Com.Parameters.AddWithValue("@IsActive", mySerial.IsActive);

                    try
                    {
                        Con.Open();
                        // The INSERT returns no rows, so the scalar is the value of the trailing
                        // SCOPE_IDENTITY select, a decimal that is converted to int.
                        _Product_SerialId = Convert.ToInt32(Com.ExecuteScalar());
                        myResult = true;
                    }
                    catch(Exception )
                    {
                        myResult = false;
                    }
                }
            }
            return myResult;
        }

        /// <summary>
        /// Loads every column of one serial, taking Product_SerialId from the argument. When no row
        /// exists, Read returns false, the first IsDBNull call throws, and the catch returns null
        /// after showing the error. After a successful load, the serial's invoice records are
        /// fetched on a separate connection, once the first one has been closed.
        /// </summary>
        public Product_SerialDATA GetById(int Product_Serial_Id)
        {
            Product_SerialDATA myResult = new Product_SerialDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = "select * from Product_Serial where Product_SerialId=@Product_SerialId";

                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@Product_SerialId", Product_Serial_Id);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Com.ExecuteReader())
                        {
                            reader.Read();

                            int ordAnbarId = reader.GetOrdinal("AnbarId");
                            int ordProduct = reader.GetOrdinal("ProductId");
                            int ordProductSerial = reader.GetOrdinal("ProductSerial");
                            int ordDescription = reader.GetOrdinal("Description");
                            int ordIsBlock = reader.GetOrdinal("IsBlock");
                            int ordIsActive = reader.GetOrdinal("IsActive");
                            int ordmyTimeStamp = reader.GetOrdinal("myTimeStamp");

                            myResult.Product_SerialId = Product_Serial_Id;

                            if (!reader.IsDBNull(ordAnbarId))
                            {
                                myResult.AnbarId = (int)reader[ordAnbarId];
                            }
                            if (!reader.IsDBNull(ordProduct))
                            {
                                myResult.ProductId = (int)reader[ordProduct];
                            }
                            if (!reader.IsDBNull(ordProductSerial))
                            {
                                myResult.ProductSerial = reader[ordProductSerial].ToString();
                            }
                            if (!reader.IsDBNull(ordDescription))
                            {
                                myResult.Description = reader[ordDescription].ToString();
                            }
                            if (!reader.IsDBNull(ordIsBlock))
                            {
                                // Convert.ToBoolean accepts a bit column's bool and also numeric
                                // values, where any nonzero number becomes true.
                                myResult.IsBlock = Convert.ToBoolean(reader[ordIsBlock]);
                            }
                            if (!reader.IsDBNull(ordIsActive))
                            {
                                myResult.IsActive = Convert.ToBoolean(reader[ordIsActive]);
                            }
                            if (!reader.IsDBNull(ordmyTimeStamp))
                            {
                                myResult.MyTimeStamp = (byte[])reader[ordmyTimeStamp];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        myResult = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign |
                                            MessageBoxOptions.RtlReading);
                    }
                }
            }

            // Skipped on failure, so a null result comes back without a second query. Because
            // Update calls GetById, every update also runs this invoice lookup.
            if (myResult != null)
            {
                Product_Serial_InvoiceDA myInvoices = new Product_Serial_InvoiceDA();
                myResult.TheProduct_Serial_Invoice = myInvoices.FindAllProduct_Serial_InvoiceOfProduct_SerialId(Product_Serial_Id);
            }
            return myResult;
        }

        /// <summary>
        /// Writes the serial text, description and flags back when the stored row still matches the
        /// caller's timestamp. It returns false with NetWorkCode -1 when the row cannot be loaded,
        /// false with 1 when any timestamp byte differs, false with 0 when the UPDATE throws, and
        /// true with 0 otherwise. AnbarId and ProductId are not written here; the warehouse changes
        /// only through UpdateForAnbarId.
        /// </summary>
        public bool Update(Product_SerialDATA mySerial, out int NetWorkCode)
        {
            bool myResult = false;
            NetWorkCode = 0;
            Product_SerialDATA myOriginal = GetById(mySerial.Product_SerialId);
            if (myOriginal == null)
            {
                NetWorkCode = -1;
                return false;
            }
            // Compares byte by byte over the stored timestamp's length, as text. A single
            // differing byte, such as 12 against 13, is enough to refuse the write.
            int myLen = myOriginal.MyTimeStamp.GetLength(0);
            for (int i = 0; i < myLen; i++)
            {
                string src = mySerial.MyTimeStamp.GetValue(i).ToString();
                string dst = myOriginal.MyTimeStamp.GetValue(i).ToString();
                if (src != dst)
                {
                    NetWorkCode = 1;
                    return false;
                }
            }

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = "update Product_Serial set ProductSerial=@ProductSerial," +
                        "Description=@Description,IsBlock=@IsBlock ,IsActive=@IsActive " +

                        " where Product_SerialId=@Product_SerialId";

                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@ProductSerial", mySerial.ProductSerial);
                    Com.Parameters.AddWithValue("@Description", mySerial.Description);
                    Com.Parameters.AddWithValue("@IsBlock", mySerial.IsBlock);
                    Com.Parameters.AddWithValue("@IsActive", mySerial.IsActive);
                    Com.Parameters.AddWithValue("@Product_SerialId", mySerial.Product_SerialId);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                        // True whenever the statement runs without an error, even if no row had
                        // this id, because the affected row count is ignored.
                        myResult = true;
                    }
                    catch (Exception ex)
                    {
                        myResult = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Error,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign |
                                             MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myResult;
        }

        /// <summary>
        /// Sets IsBlock for one serial using the caller's command. That command must already have
        /// an open connection, and a transaction if the caller wants this change grouped with
        /// others. Its text and parameters are replaced, so anything it held before is lost.
        /// Exceptions are not caught here and pass to the caller, who can then roll back.
        /// </summary>
        public void UpdateForBlock(int Product_SerialId, bool ValueForBlock, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "update Product_Serial  set IsBlock=@ValueForBlock "
                                             + "  where Product_SerialId=@Product_SerialId";
            theCommand.Parameters.Clear();
            // Parameters are matched by name, so adding them in a different order from the SQL
            // text has no effect.
            theCommand.Parameters.AddWithValue("@Product_SerialId", Product_SerialId);
            theCommand.Parameters.AddWithValue("@ValueForBlock", ValueForBlock);

            theCommand.ExecuteNonQuery();

        }


        /// <summary>
        /// Moves a serial to another warehouse under the same rules as UpdateForBlock: the caller's
        /// command must already be connected, its previous text and parameters are overwritten, and
        /// any error propagates.
        /// </summary>
        public void UpdateForAnbarId(int Product_SerialId, int AnbarId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "update Product_Serial  set AnbarId=@AnbarId "
                                           + "  where Product_SerialId=@Product_SerialId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", Product_SerialId);
            theCommand.Parameters.AddWithValue("@AnbarId", AnbarId);

            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Removes one serial by id. Nothing is returned, so a failure shows only in the message
        /// box and the caller cannot detect it.
        /// </summary>
        public void Delete(int Product_SerialId)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = "Delete From Product_Serial  where Product_SerialId=@Product_SerialId";

                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@Product_SerialId", Product_SerialId);


                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign |
                                            MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the serials of one product held in one warehouse. Criteria is appended after the
        /// WHERE clause, so it should be empty or begin with AND, OR or ORDER BY. AnbarId and
        /// ProductId are not selected; each row gets them from the arguments instead.
        /// </summary>
        public IList<Product_SerialDATA> FindAllSerialOfProductId(int _AnbarId, int _ProductId, string Criteria)
        {
            IList<Product_SerialDATA> Result = new List<Product_SerialDATA>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = @"SELECT  Product_SerialId, ProductSerial,  Description, IsBlock, IsActive, myTimeStamp"
                                            + "  FROM   dbo.Product_Serial "
                                            + "  WHERE (ProductId=@ProductId) AND        (AnbarId=@AnbarId) " ;
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@ProductId", _ProductId);
                    Com.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Com.ExecuteReader())
                        {
                            Product_SerialDATA mySerial;
                            // Ordinals can be looked up before the first Read because the reader
                            // already knows the result's column schema, even when it returns no
                            // rows.
                            int ordProduct_SerialId = reader.GetOrdinal("Product_SerialId");
                            int ordProductSerial = reader.GetOrdinal("ProductSerial");
                            int ordDescription = reader.GetOrdinal("Description");
                            int ordIsBlock = reader.GetOrdinal("IsBlock");
                            int ordIsActive = reader.GetOrdinal("IsActive");
                            int ordmyTimeStamp = reader.GetOrdinal("myTimeStamp");
                            while (reader.Read())
                            {
                                mySerial = new Product_SerialDATA();
                                mySerial.AnbarId = _AnbarId;
                                mySerial.ProductId = _ProductId;

                                if (!reader.IsDBNull(ordProduct_SerialId))
                                {
                                    mySerial.Product_SerialId = (int)reader[ordProduct_SerialId];
                                }

                                if (!reader.IsDBNull(ordProductSerial))
                                {
                                    mySerial.ProductSerial = reader[ordProductSerial].ToString();
                                }

                                if (!reader.IsDBNull(ordDescription))
                                {
                                    mySerial.Description = reader[ordDescription].ToString();
                                }
                                if (!reader.IsDBNull(ordIsBlock))
                                {
                                    mySerial.IsBlock = Convert.ToBoolean(reader[ordIsBlock]);
                                }
                                if (!reader.IsDBNull(ordIsActive))
                                {
                                    mySerial.IsActive = Convert.ToBoolean(reader[ordIsActive]);
                                }

                                if (!reader.IsDBNull(ordmyTimeStamp))
                                {
                                    // The timestamp is loaded so that an item from this list can
                                    // be passed straight to Update.
                                    mySerial.MyTimeStamp = (byte[])reader[ordmyTimeStamp];
                                }

                                Result.Add(mySerial);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows added before an error stay in the returned list, so a partial list
                        // is possible.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Returns one entry per distinct combination of serial id, warehouse name and serial text.
        /// The joins to Product_Serial_Invoice and Invoice add no selected columns, so they let
        /// Criteria filter on invoice fields. DISTINCT folds together the duplicate rows that a
        /// serial linked to several invoices would otherwise produce. A serial with no matching
        /// Anbar row keeps a default AnbarName.
        /// </summary>
        public IList<Product_SerialDTO> FindDTO(string Criteria)
        {
            IList<Product_SerialDTO> Result = new List<Product_SerialDTO>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = "SELECT DISTINCT TOP (100) PERCENT dbo.Product_Serial.Product_SerialId, " +
                                            "dbo.Anbar.AnbarName , dbo.Product_Serial.ProductSerial " +
                        " FROM         dbo.Product_Serial LEFT OUTER JOIN "+
                        " dbo.Product_Serial_Invoice ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_Invoice.Product_SerialId LEFT OUTER JOIN "+
                        " dbo.Invoice ON dbo.Product_Serial_Invoice.InvoiceId = dbo.Invoice.InvoiceId LEFT OUTER JOIN "+
                        " dbo.Anbar ON dbo.Product_Serial.AnbarId = dbo.Anbar.AnbarId ";
                    
                    // Criteria follows the last join directly, so it must be empty or begin with
                    // WHERE or ORDER BY.
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Com.ExecuteReader())
                        {
                            int ordProduct_SerialId = reader.GetOrdinal("Product_SerialId");
                            int ordAnbarName = reader.GetOrdinal("AnbarName");
                            int ordProductSerial = reader.GetOrdinal("ProductSerial");

                            while (reader.Read())
                            {
                                Product_SerialDTO mySerial = new Product_SerialDTO();

                                if (!reader.IsDBNull(ordProduct_SerialId))
                                {
                                    mySerial.Product_SerialId = (int)reader[ordProduct_SerialId];
                                }

                                if (!reader.IsDBNull(ordAnbarName))
                                {
                                    mySerial.AnbarName  = reader[ordAnbarName].ToString();
                                }

                                if (!reader.IsDBNull(ordProductSerial))
                                {
                                    mySerial.ProductSerial  = reader[ordProductSerial].ToString();
                                }
                                Result.Add(mySerial);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Returns the serials linked to one invoice, split into groups that share both AnbarId and
        /// ProductId. The query does not read IsBlock, IsActive or myTimeStamp, so those fields
        /// keep their defaults. An invoice with no serials gives an empty outer list.
        /// </summary>
        public List<IList<Product_SerialDATA>> FindAllSerialOfProductIdInInvoice(int _InvoiceId)
        {
            List<IList<Product_SerialDATA>> Result = new List<IList<Product_SerialDATA>>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    // The grouping below depends on this ORDER BY, which puts rows with the same
                    // warehouse and product next to each other.
                    Com.CommandText = @"SELECT     dbo.Product_Serial.Product_SerialId, " +
                                                    " dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial, " +
                                                    " dbo.Product_Serial.Description " +
                        " FROM         dbo.Product_Serial_Invoice INNER JOIN " +
                        " dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId" +
                        " WHERE (dbo.Product_Serial_Invoice.InvoiceId=@InvoiceId) "+
                        " ORDER BY dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId " ;
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Com.ExecuteReader())
                        {
                            int ordProduct_SerialId = reader.GetOrdinal("Product_SerialId");
                            int ordAnbarId = reader.GetOrdinal("AnbarId");
                            int ordProductId = reader.GetOrdinal("ProductId");
                            int ordProductSerial = reader.GetOrdinal("ProductSerial");
                            int ordDescription = reader.GetOrdinal("Description");

                            IList<Product_SerialDATA> myList = new List<Product_SerialDATA>();
                            Product_SerialDATA mySerial;
                            while (reader.Read())
                            {
                                mySerial = new Product_SerialDATA();

                                if (!reader.IsDBNull(ordProduct_SerialId))
                                {
                                    mySerial.Product_SerialId = (int)reader[ordProduct_SerialId];
                                }

                                if (!reader.IsDBNull(ordAnbarId))
                                {
                                    mySerial.AnbarId = (int)reader[ordAnbarId];
                                }

                                if (!reader.IsDBNull(ordProductId))
                                {
                                    mySerial.ProductId = (int)reader[ordProductId];
                                }

                                if (!reader.IsDBNull(ordProductSerial))
                                {
                                    mySerial.ProductSerial = reader[ordProductSerial].ToString();
                                }

                                if (!reader.IsDBNull(ordDescription))
                                {
                                    mySerial.Description = reader[ordDescription].ToString();
                                }



                                myList.Add(mySerial);
                            }

                            // Groups are built by comparing each row with the one before it. For
                            // example, rows (Anbar 1, Product 5), (1, 5), (1, 7), (2, 5) give
                            // three groups of sizes 2, 1 and 1, and the last group is added after
                            // the loop ends.
                            IList<Product_SerialDATA> myList2 = new List<Product_SerialDATA>();
                            if (myList.Count > 0)
                                myList2.Add(myList[0]);
                            for (int i = 1; i < myList.Count; i++)
                            {
                                if (myList[i - 1].AnbarId == myList[i].AnbarId 
                                    && myList[i-1].ProductId == myList[i].ProductId)
                                {
                                    myList2.Add(myList[i]);
                                }
                                else
                                {
                                    // A change in either key closes the current group and starts a
                                    // new one with this row.
                                    Result.Add(myList2);

                                    myList2 = new List<Product_SerialDATA>();
                                    myList2.Add(myList[i]);
                                }
                            }
                            // With no rows myList2 stays empty, so no empty group is added.
                            if (myList2.Count > 0)
                                Result.Add(myList2);

                        }
                    }
                    catch (Exception ex)
                    {
                        // Grouping runs only after every row has been read, so an error while
                        // reading leaves the result empty.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }
    }
}
