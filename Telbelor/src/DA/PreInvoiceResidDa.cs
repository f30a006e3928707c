/*
 * Reads, records and removes receipt-type rows in the PreInvoiceResid table, each tied to one
 * pre-invoice item, and keeps warehouse stock and the item's remaining quantity in step with them.
 * Insert and Delete run the row change and both quantity updates under one SqlTransaction on a
 * single connection, so either all of them are committed or all are rolled back. The same
 * ResidType letters pick the direction of the stock change in both methods, and Delete applies the
 * opposite direction to the one Insert used. Every method reports errors in a message box instead
 * of throwing, so callers only see a default return value.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    /// <summary>
    /// Each public method opens and disposes its own SqlConnection, so an instance holds no open
    /// resources between calls.
    /// </summary>
    public class PreInvoiceResidDA
    {
        /// <summary>
        /// Connection string taken from SplashForm.ConStr when the object is constructed; later
        /// changes to that static value do not reach an existing instance.
        /// </summary>
        string _ConSTR;
        public PreInvoiceResidDA()
        {
            this._ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the row with the given id; nullable columns left as DBNull keep the property's
        /// default value. Returns null if the query or any conversion fails, including when no row
        /// matches.
        /// </summary>
        public PreInvoiceResidDATA GetById(int PreInvoiceResidId)
        {
            var PreInvoiceResidData = new PreInvoiceResidDATA();

            using (var con = new SqlConnection(this._ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     PreInvoiceResidId, CustomerId, PreInvoiceResidNumber, ResidType,  PreInvoiceItemId, Few, Price, PreInvoiceResidDate, PreInvoiceResidTime,  InvoiceId, UserId  " +
                                      " FROM         dbo.PreInvoiceResid where PreInvoiceResidId=@PreInvoiceResidId";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@PreInvoiceResidId", PreInvoiceResidId);

                    try
                    {
                        con.Open();
                        using (var dr = cmd.ExecuteReader())
                        {
                            // The return value of Read is not checked, so when no row matches, the
                            // IsDBNull calls below throw and the catch block returns null.
                            dr.Read();
                            int CustomerIdIndex = dr.GetOrdinal("CustomerId");
                            int PreInvoiceResidNumberIndex = dr.GetOrdinal("PreInvoiceResidNumber");
                            int ResidTypeIndex = dr.GetOrdinal("ResidType");
                            int PreInvoiceItemIdIndex = dr.GetOrdinal("PreInvoiceItemId");
                            int FewIndex = dr.GetOrdinal("Few");
                            int PriceIndex = dr.GetOrdinal("Price");
                            int PreInvoiceResidDateIndex = dr.GetOrdinal("PreInvoiceResidDate");
                            int PreInvoiceResidTimeIndex = dr.GetOrdinal("PreInvoiceResidTime");
                            int InvoiceIdIndex = dr.GetOrdinal("InvoiceId");
                            int UserIdIndex = dr.GetOrdinal("UserId");
                            // The id is copied from the argument rather than read from the row.
                            PreInvoiceResidData.PreInvoiceResidId = PreInvoiceResidId;

                            if (!dr.IsDBNull(CustomerIdIndex))
                            {
                                PreInvoiceResidData.CustomerId = Convert.ToInt32(dr[CustomerIdIndex]);
                            }
                            if (!dr.IsDBNull(PreInvoiceResidNumberIndex))
                            {
                                PreInvoiceResidData.PreInvoiceResidNumber = Convert.ToInt32(dr[PreInvoiceResidNumberIndex]);
                            }
                            if (!dr.IsDBNull(ResidTypeIndex))
                            {
                                // ResidType is a single letter; Convert.ToChar accepts only a
                                // one-character string, so a longer stored value throws and the
                                // method returns null.
                                PreInvoiceResidData.ResidType = Convert.ToChar(dr[ResidTypeIndex]);
                            }
                            if (!dr.IsDBNull(PreInvoiceItemIdIndex))
                            {
                                PreInvoiceResidData.PreInvoiceItemId = Convert.ToInt64(dr[PreInvoiceItemIdIndex]);
                            }
                            if (!dr.IsDBNull(FewIndex))
                            {
                                PreInvoiceResidData.Few = Convert.ToDecimal(dr[FewIndex]);
                            }
                            if (!dr.IsDBNull(PriceIndex))
                            {
                                PreInvoiceResidData.Price = Convert.ToDecimal(dr[PriceIndex]);
                            }
                            if (!dr.IsDBNull(PreInvoiceResidDateIndex))
                            {
                                PreInvoiceResidData.PreInvoiceResidDate = Convert.ToDateTime(dr[PreInvoiceResidDateIndex]);
                            }
                            if (!dr.IsDBNull(PreInvoiceResidTimeIndex))
                            {
                                PreInvoiceResidData.PreInvoiceResidTime = Convert.ToString(dr[PreInvoiceResidTimeIndex]);
                            }
                            if (!dr.IsDBNull(InvoiceIdIndex))
                            {
                                PreInvoiceResidData.InvoiceId = Convert.ToInt32(dr[InvoiceIdIndex]);
                            }
                            if (!dr.IsDBNull(UserIdIndex))
                            {
                                PreInvoiceResidData.UserId = Convert.ToInt32(dr[UserIdIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null here tells the caller the read failed; the error text has already
                        // been shown to the user.
                        PreInvoiceResidData = null;
                        MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return PreInvoiceResidData;
        }
       
        /// <summary>
        /// Deletes one row and reverses its effect on stock: 'f' and 'y' take the quantity back out
        /// of the warehouse, and 'k' and 'x' put it back in. The ResidType argument chooses the
        /// direction, not the stored value, so callers must pass the letter the row was inserted
        /// with. Any other letter deletes the row and restores the item quantity but leaves stock
        /// alone.
        /// </summary>
        public void Delete(int PreInvoiceResidId, char ResidType)
        {
            var PreInvoiceItemObj = new PreInvoiceItemDA();
            var ProductObj = new Product_AnbarDA();

            // The row is loaded before the transaction starts, because its Few and
            // PreInvoiceItemId are needed after the row is gone. If it comes back null, the first
            // use inside the inner try throws and the transaction is rolled back.
            var PreInvoiceResidData = this.GetById(PreInvoiceResidId);

            using (var con = new SqlConnection(this._ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "Delete From PreInvoiceResid where PreInvoiceResidId=" + PreInvoiceResidId;
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();

                        // The delete and both quantity updates share this transaction; cmd carries
                        // it and is handed to the helper methods below.
                        using (SqlTransaction MyTransaction = con.BeginTransaction())
                        {
                            cmd.Transaction = MyTransaction;
                            try
                            {
                                // The item is fetched before the DELETE runs, so its product,
                                // warehouse and unit factor are known for the stock change.
                                var myPreInvoiceItem = PreInvoiceItemObj.GetById(PreInvoiceResidData.PreInvoiceItemId);

                                cmd.ExecuteNonQuery();

                                // Items whose product Model equals this marker string never change
                                // warehouse stock, in either Insert or Delete.
                                if (myPreInvoiceItem.theProduct.Model != "#*Not_Article*#")
                                {
                                    switch (ResidType)
                                    {
                                        case 'f':
                                        case 'y':
                                            // The stock quantity is the receipt count times the
                                            // item's units per measure; for example, Few 3 with
                                            // FewInUOM 12 moves 36 units.
                                            ProductObj.UpdateExistMinus(myPreInvoiceItem.AnbarId, myPreInvoiceItem.ProductId, PreInvoiceResidData.Few * myPreInvoiceItem.FewInUOM, cmd);
                                            break;
                                        case 'k':
                                        case 'x':
                                            ProductObj.UpdateExistPlus(myPreInvoiceItem.AnbarId, myPreInvoiceItem.ProductId, PreInvoiceResidData.Few * myPreInvoiceItem.FewInUOM, cmd);
                                            break;
                                    }
                                }

                                //--------------افزایش مقدار موجودی در انبار پیش فاکتور
                                PreInvoiceItemObj.UpdateFewPlus(PreInvoiceResidData.PreInvoiceItemId, PreInvoiceResidData.Few, cmd);

                                // Commit is reached only if the delete and every update succeeded;
                                // any exception skips it.
                                MyTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rolling back undoes the DELETE as well, so a failed stock update
                                // leaves the row in place.
                                MyTransaction.Rollback();
                                MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // be started; nothing has been written at this point.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Stores a receipt and applies its quantities: 'f' and 'y' add Few times FewInUOM to
        /// warehouse stock, 'k' and 'x' subtract it, and any other letter changes no stock. The
        /// switch uses the ResidType argument, while the stored column comes from
        /// PreInvoiceResidData.ResidType, so the two should match. Returns the scalar result of the
        /// stored procedure, or 0 on any failure.
        /// </summary>
        public int Insert(PreInvoiceResidDATA PreInvoiceResidData, char ResidType)
        {
            int result = 0;
            var ProductObj = new Product_AnbarDA();
            var PreInvoiceItemObj = new PreInvoiceItemDA();

            using (var con = new SqlConnection(this._ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    

                    // The stored procedure does the INSERT; its single scalar result becomes the
                    // return value of this method.
                    cmd.CommandText = "InsertToPreInvoiceResid";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", PreInvoiceResidData.CustomerId);
                    cmd.Parameters.AddWithValue("@Few", PreInvoiceResidData.Few);
                    cmd.Parameters.AddWithValue("@InvoiceId", PreInvoiceResidData.InvoiceId);
                    cmd.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceResidData.PreInvoiceItemId);
                    cmd.Parameters.AddWithValue("@PreInvoiceResidDate", PreInvoiceResidData.PreInvoiceResidDate);
                    cmd.Parameters.AddWithValue("@PreInvoiceResidNumber", PreInvoiceResidData.PreInvoiceResidNumber);
                    cmd.Parameters.AddWithValue("@PreInvoiceResidTime", PreInvoiceResidData.PreInvoiceResidTime);
                    cmd.Parameters.AddWithValue("@Price", PreInvoiceResidData.Price);
                    cmd.Parameters.AddWithValue("@ResidType", PreInvoiceResidData.ResidType);
                    cmd.Parameters.AddWithValue("@UserId", PreInvoiceResidData.UserId);
                    try
                    {
                        con.Open();

                        using (SqlTransaction MyTransaction = con.BeginTransaction())
                        {
                            cmd.Transaction = MyTransaction;
                            try
                            {
                                // If the procedure returns no value, Convert.ToInt32 of null gives
                                // 0, which callers cannot tell apart from a failure.
                                result = Convert.ToInt32(cmd.ExecuteScalar());


                                // The item is read after the insert but before the commit; its
                                // product marker, warehouse, product id and unit factor decide the
                                // stock update.
                                var myPreInvoiceItem = PreInvoiceItemObj.GetById(PreInvoiceResidData.PreInvoiceItemId);

                                if (myPreInvoiceItem.theProduct.Model != "#*Not_Article*#")
                                {
                                    switch (ResidType)
                                    {
                                        case 'f':
                                        case 'y':
                                            ProductObj.UpdateExistPlus(myPreInvoiceItem.AnbarId, myPreInvoiceItem.ProductId, PreInvoiceResidData.Few * myPreInvoiceItem.FewInUOM, cmd);
                                            break;
                                        case 'k':
                                        case 'x':
                                            ProductObj.UpdateExistMinus(myPreInvoiceItem.AnbarId, myPreInvoiceItem.ProductId, PreInvoiceResidData.Few * myPreInvoiceItem.FewInUOM, cmd);
                                            break;
                                    }
                                }

                                // The item quantity update joins the same transaction through cmd
                                // and is passed both the pre-invoice id and the item id.
                                PreInvoiceItemObj.UpdateFew(myPreInvoiceItem.PreInvoiceId, myPreInvoiceItem.PreInvoiceItemId, PreInvoiceResidData.Few, cmd);
                            
                                MyTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                MyTransaction.Rollback();
                                // Reset because ExecuteScalar may already have stored a value
                                // before a later step threw; after the rollback that row no longer
                                // exists.
                                result = 0;
                                MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only opening the connection or starting the transaction ends up here;
                        // result is still 0.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return result;
        }
               
        /// <summary>
        /// Returns the next free PreInvoiceResidNumber for one ResidType: the largest existing
        /// number plus one. For example, a maximum of 41 gives 42. When no rows exist for that
        /// type, or any error occurs, the result is 1.
        /// </summary>
        public int MaxPreInvoiceResidNumber(char ResidType)
        {
            // Default used when the table has no rows of this type or the query fails.
            int result = 1;
         

            using (var con = new SqlConnection(this._ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    // MAX without GROUP BY always returns exactly one row, with NULL when no rows
                    // match.
                    cmd.CommandText = "SELECT     MAX(PreInvoiceResidNumber) AS MaxNumber " +
                                        " FROM         PreInvoiceResid " +
                                        " where ResidType=@ResidType";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ResidType", ResidType.ToString());

                    try
                    {
                        con.Open();
                        using (var dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                String tmp = dr["MaxNumber"].ToString();
                                // A NULL maximum comes back as DBNull, whose ToString is empty, so
                                // the default of 1 is kept.
                                if (tmp != "")
                                {
                                    try
                                    {
                                        result = Convert.ToInt32(dr["MaxNumber"]) + 1;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Falls back to 1 when the maximum cannot be converted to
                                        // an int.
                                        result = 1;
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Lists receipts of one type for one customer, ordered by receipt id, with the pre-invoice
        /// number, product name and both quantities of the item. Receipts whose item has no
        /// matching Product_Anbar, Product, Anbar or PreInvoice row are dropped by the inner joins.
        /// </summary>
        public IList<BargashtAzOdatAmaniDTO> FindDTO(char myResidType,int myCustomerId)
        {
            IList<BargashtAzOdatAmaniDTO> LIST = new List<BargashtAzOdatAmaniDTO>();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    // OdatFew is the receipt's own quantity; Few and FirstFew come from the
                    // pre-invoice item.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.PreInvoiceResid.PreInvoiceResidId, dbo.PreInvoice.PreInvoiceNumber, "+
                                      " dbo.Product.ProductName, dbo.PreInvoiceItem.FirstFew,   "+
                                      " dbo.PreInvoiceResid.Few AS OdatFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceResid.PreInvoiceResidNumber "+
                                      " FROM         dbo.PreInvoiceResid INNER JOIN  "+
                                      " dbo.Customer ON dbo.PreInvoiceResid.CustomerId = dbo.Customer.CustomerId INNER JOIN  "+
                                      " dbo.PreInvoiceItem ON dbo.PreInvoiceResid.PreInvoiceItemId = dbo.PreInvoiceItem.PreInvoiceItemId INNER JOIN  "+
                                      " dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   "+
                                      " dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "+
                                      " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  "+
                                      " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  "+
                                      " dbo.PreInvoice ON dbo.PreInvoiceItem.PreInvoiceId = dbo.PreInvoice.PreInvoiceId "+
                                      " WHERE     ( dbo.PreInvoiceResid.ResidType = @ResidType) AND ( dbo.PreInvoiceResid.CustomerId = " + myCustomerId + " ) "+
                                      " ORDER BY dbo.PreInvoiceResid.PreInvoiceResidId";
                    
                    cmd.Parameters.Clear();
                    // The char is passed as a one-character string to match the text column
                    // comparison.
                    cmd.Parameters.AddWithValue("@ResidType", myResidType.ToString());
                    try
                    {
                        con.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                BargashtAzOdatAmaniDTO ItemDTO = new BargashtAzOdatAmaniDTO();

                                // A direct unboxing cast, so this column must come back as an int;
                                // the other fields go through Convert.
                                ItemDTO.PreInvoiceResidId = (Int32)dr["PreInvoiceResidId"];
                                ItemDTO.PreInvoiceNumber = Convert.ToInt32(dr["PreInvoiceNumber"]);
                                ItemDTO.ProductName = Convert.ToString(dr["ProductName"]);
                                ItemDTO.FirstFew = Convert.ToDecimal(dr["FirstFew"]);
                                ItemDTO.OdatFew = Convert.ToDecimal(dr["OdatFew"]);
                                ItemDTO.Few = Convert.ToDecimal(dr["Few"]);
                                ItemDTO.PreInvoiceResidNumber = Convert.ToInt32(dr["PreInvoiceResidNumber"]);
                                LIST.Add(ItemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows read before the error stay in the list, so a failure can return a
                        // partial result.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return LIST;
        }
    }
}
