/*
 * Reads and writes product orders. It offers a list view joined with customer and user names, a
 * single-order load with its customer, user, invoice and item rows, and inserts and edits that
 * write an order and its items in one transaction. It also deletes orders, links them to invoices
 * and lists the invoices tied to one product of an order. Every public method except
 * UpdateInvoiceId and DeleteInvoiceId opens its own connection from the string captured at
 * construction; those two run on a command the caller supplies, just as ProductOrderItemDA's
 * Insert and Delete do when Insert, Update and Delete here hand them their transactional command.
 * Update relies on GetById and the byte array from myTimeStamp to refuse saving over a row whose
 * stamp changed. Errors are shown to the user rather than thrown, so callers learn of failure only
 * through 0, null, a short list or the NetWorkCode out value.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
    {
    public class ProductOrderDA
        {
        private string _ConSTR;
        public ProductOrderDA()
            {
                // The connection string is read once here, so later changes to SplashForm.ConStr
                // do not reach an existing instance.
                _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
            }
       
    /// <summary>
    /// Returns one ProductOrderDTO per order row of the fixed SELECT. Users are joined with an
    /// inner join, so only orders whose UserId finds a Users row appear. Customers are joined with
    /// a left join, so orders without a matching customer are kept with an empty FullName.
    /// </summary>
    public IList<ProductOrderDTO> FindDTO(string Criteria)
        {
            IList<ProductOrderDTO> ProductOrderDTO_List = new List<ProductOrderDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                using (SqlCommand theCommand = new SqlCommand())
                    {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    // The CASE turns the one-letter OrderType codes F and K into display text; any
                    // other code yields NULL, which Convert.ToString below maps to an empty
                    // string.
                    theCommand.CommandText = " SELECT     dbo.ProductOrder.ProductOrderId,  dbo.ProductOrder.OrderNumber, dbo.Customer.FullName, dbo.Users.UserName,  dbo.ProductOrder.OrderDate,  dbo.ProductOrder.OrderTime,   CASE WHEN dbo.ProductOrder.OrderType = 'F' THEN 'سفارش خرید مشتری' WHEN  dbo.ProductOrder.OrderType = 'K' THEN 'سفارش خرید خودمان' END AS OrderType,  dbo.ProductOrder.Description   FROM         dbo.ProductOrder INNER JOIN   dbo.Users ON dbo.ProductOrder.UserId = dbo.Users.UserId LEFT OUTER JOIN   dbo.Customer ON dbo.ProductOrder.CustomerId = dbo.Customer.CustomerId ";
                    // Criteria is appended verbatim after the FROM clause, so it must be SQL that
                    // can follow it, such as a WHERE or ORDER BY clause, or an empty string to
                    // list every order.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                        {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                            {
                            while (theReader.Read())
                                {
                               ProductOrderDTO TheProductOrderDTO = new ProductOrderDTO();
                                    
                               // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so a NULL
                               // in OrderNumber, ProductOrderId or OrderDate ends the loop through
                               // the catch below.
                               TheProductOrderDTO.ProductOrderId = Convert.ToInt32(theReader["ProductOrderId"]);
                               TheProductOrderDTO.OrderNumber = Convert.ToInt32(theReader["OrderNumber"]); 
                               // FullName is NULL for orders without a customer because of the
                               // left join; Convert.ToString turns DBNull into an empty string
                               // instead of throwing.
                               TheProductOrderDTO.FullName = Convert.ToString(theReader["FullName"]);
                               TheProductOrderDTO.UserName = Convert.ToString(theReader["UserName"]);
                               TheProductOrderDTO.OrderDate = Convert.ToDateTime(theReader["OrderDate"]); 
                               TheProductOrderDTO.OrderTime = Convert.ToString(theReader["OrderTime"]);
                               TheProductOrderDTO.OrderType = Convert.ToString(theReader["OrderType"]);
                               TheProductOrderDTO.Description = Convert.ToString(theReader["Description"]);
                              

                                ProductOrderDTO_List.Add(TheProductOrderDTO);
                                }
                            }


                        }
                    catch (Exception myException)
                        {
                        // On an error the rows already read stay in the list, so the caller may
                        // get a partial result; an error before the first row gives an empty list.
                        MessageBox.Show(myException.Message);
                        }
                    }
                }


            return ProductOrderDTO_List;


            }





        /// <summary>
        /// Asks the RETURN_MAX_OrderNumber stored procedure for an order number scoped to one order
        /// type, such as the 'F' and 'K' codes FindDTO labels. Any failure, including a null
        /// scalar, is shown to the user and returns 0.
        /// </summary>
        public int MaxOrderNumber(char Order_Type)
            {
            int theMaxOrderNumber=0;


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                using (SqlCommand theCommand = new SqlCommand())
                    {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.StoredProcedure;

                    theCommand.CommandText = "RETURN_MAX_OrderNumber";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@OrderType", Order_Type);
                    try
                        {
                        theConnection.Open();
                        object theResult=theCommand.ExecuteScalar();

                        // DBNull.Value converts to an empty string, so a NULL from the procedure
                        // gives 1. A null scalar, meaning no row came back, throws on ToString and
                        // ends in the catch with 0. Any other value is returned as the procedure
                        // gave it; for example, 41 stays 41.
                        if (theResult.ToString() == "")
                            {
                                theMaxOrderNumber=1;

                            }
                        else
                            {
                                theMaxOrderNumber=Convert.ToInt32(theResult);

                            }






                        }
                    catch (Exception myException)
                        {

                        MsgBox.ShowMessage(0, myException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }


            return theMaxOrderNumber;


            }





        /// <summary>
        /// Saves a new order with all its items atomically and returns the new ProductOrderId, or 0
        /// when anything fails. The InvoiceId and ConvertToUserId columns are not passed; they are
        /// set later through UpdateInvoiceId.
        /// </summary>
        public int Insert(ProductOrderDATA ProductOrder_DATA)
            {


           ProductOrderItemDA theProductOrderItemDA = new ProductOrderItemDA();


            int theScopeIdentity=0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                        {
                        theCommand.Connection = theConnection;
                        theCommand.CommandType = System.Data.CommandType.StoredProcedure;

                    // The header goes through the InsertToProductOrder stored procedure, whose
                    // scalar result is taken as the new order key.
                    theCommand.CommandText = "InsertToProductOrder" ;
                        theCommand.Parameters.Clear();


                        theCommand.Parameters.AddWithValue("@OrderNumber", ProductOrder_DATA.OrderNumber);
                        theCommand.Parameters.AddWithValue("@CustomerId", ProductOrder_DATA.CustomerId);
                        theCommand.Parameters.AddWithValue("@UserId", ProductOrder_DATA.UserId);
                        theCommand.Parameters.AddWithValue("@OrderDate", ProductOrder_DATA.OrderDate);
                        theCommand.Parameters.AddWithValue("@OrderTime", ProductOrder_DATA.OrderTime);
                        theCommand.Parameters.AddWithValue("@OrderType", ProductOrder_DATA.OrderType);
                        theCommand.Parameters.AddWithValue("@Description", ProductOrder_DATA.Description);


                        theCommand.Parameters.AddWithValue("@SumMaliat", ProductOrder_DATA.SumMaliat);
                        theCommand.Parameters.AddWithValue("@SumAvarez", ProductOrder_DATA.SumAvarez);




                      

                        try
                        {
                            theConnection.Open();

                            // BeginTransaction needs the connection opened just above. Assigning
                            // the transaction to the command puts the header insert in it, and
                            // because the same command is handed to ProductOrderItemDA.Insert,
                            // every item insert joins it too.
                            using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                                {


                            
                                theCommand.Transaction = theTransaction;


                                try


                                        {
                                        object theResult = theCommand.ExecuteScalar();

                                        theScopeIdentity = 0;
                                        // A null scalar leaves the key at 0, and that 0 is what
                                        // the items below receive as their ProductOrderId.
                                        if (theResult != null) { theScopeIdentity = Convert.ToInt32(theResult); }

                                        // The new key is written back into the caller's object, so
                                        // the caller can read it after the call as well as from
                                        // the return value.
                                        ProductOrder_DATA.ProductOrderId = theScopeIdentity;

                                        // An empty item list commits the header alone; a null
                                        // TheProductOrderItem throws here and the catch rolls the
                                        // header back.
                                        for (int i = 0; i < ProductOrder_DATA.TheProductOrderItem.Count; i++)
                                            {
                                            ProductOrder_DATA.TheProductOrderItem[i].ProductOrderId = theScopeIdentity;
                                            // Passing this command makes the item insert run on
                                            // the same connection and transaction, replacing the
                                            // command's text and parameters each time.
                                            theProductOrderItemDA.Insert(ProductOrder_DATA.TheProductOrderItem[i], theCommand);


                                            }



                                        // Commit comes only after every item is in, so a failure
                                        // on any item also undoes the header and the method
                                        // returns 0.
                                        theTransaction.Commit();


                                        }
                                catch (Exception myException)
                                {
                                    theScopeIdentity = 0;
                                    theTransaction.Rollback();


                                MsgBox.ShowMessage(0, myException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                                    }
                              }
                            }
                        catch (Exception myException)
                            {
                            // This outer handler covers failures of Open and BeginTransaction,
                            // where no transaction exists to roll back; it reports through
                            // MessageBox.Show and the method returns 0.
                            MessageBox.Show(myException.Message);
                            }
                        }
                    }
            return theScopeIdentity;
            }





        /// <summary>
        /// Returns the OrderNumber of one order by key, and 0 when that column is NULL. When no row
        /// matches, Read returns false and reading the column then throws, so the inner catch shows
        /// the error and returns 0.
        /// </summary>
        public int GetOrderNumberById(int ProductOrderId)
            {

            int theOrderNumber = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                using (SqlCommand theCommand = new SqlCommand())
                    {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    theCommand.CommandText = "SELECT      OrderNumber  " +
                                             "FROM         dbo.ProductOrder " +
                                             " where ProductOrderId=@ProductOrderId";


                    theCommand.Parameters.Clear();






                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);


                    try
                        {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                            {
                            int myIndex;

                            // GetOrdinal reads the result's schema, so the column index is known
                            // before any row is read, even when the query returns no rows.
                            myIndex = theReader.GetOrdinal("OrderNumber");




                            try
                                {
                                theReader.Read();






                                if (!theReader.IsDBNull(myIndex)) theOrderNumber = Convert.ToInt32(theReader[myIndex]);





                                }
                            catch (Exception myException)
                                {
                                theOrderNumber = 0;
                                MsgBox.ShowMessage(0, myException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                                }




                            }
                        }
                    catch (Exception myException)
                        {
                        theOrderNumber = 0;
                        MsgBox.ShowMessage(0, myException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }


            return theOrderNumber;

            }




        /// <summary>
        /// Loads one order with its related objects. The header row comes from a parameterized
        /// SELECT; then the customer, the invoice (only when InvoiceId is above 0), the user and
        /// the item list are filled through their own DA classes after this connection is closed.
        /// Returns null when no row matches or when any related lookup throws.
        /// </summary>
        public ProductOrderDATA GetById(int ProductOrderId)
            {

            ProductOrderDATA ProductOrder_DATA = new ProductOrderDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                using (SqlCommand theCommand = new SqlCommand())
                    {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    theCommand.CommandText = "SELECT     ProductOrderId, OrderNumber, CustomerId,  UserId, OrderDate, OrderTime, OrderType, Description, SumMaliat, SumAvarez,  InvoiceId, ConvertToUserId,  myTimeStamp  FROM         dbo.ProductOrder " +
                                             " where ProductOrderId=@ProductOrderId";


                    theCommand.Parameters.Clear();






                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);


                    try
                        {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                            {
                            int myOrderNumber, myCustomerId,myUserId,myOrderDate,
                                  myOrderTime, myOrderType,  myDescription, mySumMaliat, mySumAvarez, myInvoiceId ,myConvertToUserId,
                                  myMyTimeStamp;

                            // Ordinals are resolved once so the row is read by index; a column
                            // missing from the SELECT throws here and ends in the outer handler.
                            myOrderNumber = theReader.GetOrdinal("OrderNumber");
                            myCustomerId = theReader.GetOrdinal("CustomerId");
                            myUserId = theReader.GetOrdinal("UserId");
                            myOrderDate = theReader.GetOrdinal("OrderDate");
                            myOrderTime = theReader.GetOrdinal("OrderTime");
                            myOrderType = theReader.GetOrdinal("OrderType");
                            myDescription = theReader.GetOrdinal("Description");
                            mySumMaliat = theReader.GetOrdinal("SumMaliat");
                            mySumAvarez = theReader.GetOrdinal("SumAvarez");
                            myInvoiceId = theReader.GetOrdinal("InvoiceId");
                            myConvertToUserId = theReader.GetOrdinal("ConvertToUserId");
                            myMyTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            
                            try
                                {
                                theReader.Read();

                                // ProductOrderId is copied from the argument rather than read from
                                // the row.
                                ProductOrder_DATA.ProductOrderId = ProductOrderId;




                                // Each column is copied only when it is not NULL, so NULL columns
                                // keep whatever default ProductOrderDATA gives them.
                                if (!theReader.IsDBNull(myOrderNumber)) ProductOrder_DATA.OrderNumber= Convert.ToInt32(theReader[myOrderNumber]);
                                if (!theReader.IsDBNull(myCustomerId)) ProductOrder_DATA.CustomerId = Convert.ToInt32(theReader[myCustomerId]);
                                if (!theReader.IsDBNull(myUserId)) ProductOrder_DATA.UserId = Convert.ToInt32(theReader[myUserId]);
                                if (!theReader.IsDBNull(myOrderDate)) ProductOrder_DATA.OrderDate = Convert.ToDateTime(theReader[myOrderDate]);
                                if (!theReader.IsDBNull(myOrderTime)) ProductOrder_DATA.OrderTime = theReader[myOrderTime].ToString();
                                if (!theReader.IsDBNull(myOrderType)) ProductOrder_DATA.OrderType = Convert.ToChar(theReader[myOrderType]);
                                if (!theReader.IsDBNull(myDescription)) ProductOrder_DATA.Description = theReader[myDescription].ToString(); 
                                if (!theReader.IsDBNull(mySumMaliat)) ProductOrder_DATA.SumMaliat = Convert.ToDecimal(theReader[mySumMaliat]);
                                if (!theReader.IsDBNull(mySumAvarez)) ProductOrder_DATA.SumAvarez = Convert.ToDecimal(theReader[mySumAvarez]);
                                if (!theReader.IsDBNull(myInvoiceId)) ProductOrder_DATA.InvoiceId = Convert.ToInt32(theReader[myInvoiceId]);
                                if (!theReader.IsDBNull(myConvertToUserId)) ProductOrder_DATA.ConvertToUserId = Convert.ToInt32(theReader[myConvertToUserId]);




                                // The stamp bytes are kept as read, so Update can compare them
                                // with the stamp of a freshly loaded copy.
                                if (!theReader.IsDBNull(myMyTimeStamp)) ProductOrder_DATA.MyTimeStamp = (byte[])theReader[myMyTimeStamp];





                                }
                            catch (Exception)
                                {
                                // When no row matches, the first IsDBNull throws, so a missing
                                // order comes back as null without any message.
                                ProductOrder_DATA = null;

                                }




                            }
                        }
                    catch (Exception myException)
                        {
                        // Failures of Open or ExecuteReader land here and are only shown. The
                        // object is not set to null on this path, so the related lookups below
                        // still run on its default values.
                        MessageBox.Show(myException.Message);
                        }
                    }
                }




            // Related objects are loaded only after the reader and connection above are disposed,
            // so each DA call below uses its own connection.
            if (ProductOrder_DATA != null)
                {
                try
                    {
                


                    CustomerDA theCustomerDA = new CustomerDA();
                    ProductOrder_DATA.TheCustomer = theCustomerDA.GetById(ProductOrder_DATA.CustomerId);

                    // InvoiceId 0 means the order has no invoice; DeleteInvoiceId in this class
                    // resets it to 0 when an invoice is unlinked.
                    if (ProductOrder_DATA.InvoiceId > 0)
                    {
                        //restore Invoice
                        InvoiceDA theInvoiceDA = new InvoiceDA();
                        ProductOrder_DATA.TheInvoice = theInvoiceDA.GetById(ProductOrder_DATA.InvoiceId);

                    }
                    UserDA theUserDA = new UserDA();
                    ProductOrder_DATA.TheUser = theUserDA.GetById(ProductOrder_DATA.UserId);

                  

                    //restore ProductOrderItem
                    ProductOrderItemDA theProductOrderItemDA = new ProductOrderItemDA();
                    // Items are loaded by the argument ProductOrderId, which equals the header key
                    // set above.
                    ProductOrder_DATA.TheProductOrderItem = theProductOrderItemDA.FillProductOrderItemList(ProductOrderId);
               


                     }

                catch (Exception)
                    {
                    // Any exception from these lookups discards the whole order and returns null,
                    // so this block never hands back a partly filled object.
                    ProductOrder_DATA = null;

                    }



                }




            return ProductOrder_DATA;
            }




        /// <summary>
        /// Saves edits to an existing order and replaces its items, reporting through NetWorkCode.
        /// It sets 0 when saved, 1 when the stored stamp differs from the caller's and -1 when the
        /// order no longer exists or the save fails. The caller's object must carry the MyTimeStamp
        /// it got from GetById, because the check reads it byte by byte. InvoiceId and
        /// ConvertToUserId are not written here; they change only through UpdateInvoiceId and
        /// DeleteInvoiceId.
        /// </summary>
        public void Update(ProductOrderDATA ProductOrder_DATA, out int NetWorkCode)
            {

            NetWorkCode = 0;
            // A fresh copy is loaded to get the current stamp; GetById returns null when the row
            // is gone, for example after Delete removed it.
            ProductOrderDATA theExistingProductOrderDATA = GetById(ProductOrder_DATA.ProductOrderId);

            if (theExistingProductOrderDATA == null)
                {

                NetWorkCode = -1;
                return;


                }



            //Check For Concurrency
            bool MyResult = true;
            int myTotalItems, myCounter;
            string theTimeStampClient, theTimeStampServer;

            // The loop runs over the server stamp's length, so the client array must be at least
            // as long, since each position is read from both. Bytes are compared as text: if the
            // client's last byte is 12 and the server's is 13, the loop stops there and
            // NetWorkCode becomes 1 without any write.
            myTotalItems = theExistingProductOrderDATA.MyTimeStamp.GetLength(0);

            for (myCounter = 0; myCounter < myTotalItems; myCounter++)
                {
                theTimeStampClient = ProductOrder_DATA.MyTimeStamp.GetValue(myCounter).ToString();
                theTimeStampServer = theExistingProductOrderDATA.MyTimeStamp.GetValue(myCounter).ToString(); ;
                if (theTimeStampClient != theTimeStampServer) { MyResult = false; break; }

                }


            if (MyResult == false)
                {

                NetWorkCode = 1;
                return;
                }





            ProductOrderItemDA theProductOrderItemDA = new ProductOrderItemDA();




                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                using (SqlCommand theCommand = new SqlCommand())
                    {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    // The UPDATE rewrites every header column it names for the given key;
                    // InvoiceId and ConvertToUserId are left as they are.
                    theCommand.CommandText = "Update ProductOrder" +
                                             " set OrderNumber=@OrderNumber," +
                                             "customerId=@CustomerId," +
                                             "UserId=@UserId " +
                                             ",OrderDate=@OrderDate,OrderTime=@OrderTime,OrderType=@OrderType,Description=@Description,SumMaliat=@SumMaliat,SumAvarez=@SumAvarez where ProductOrderId=@ProductOrderId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrder_DATA.ProductOrderId);

                    theCommand.Parameters.AddWithValue("@OrderNumber", ProductOrder_DATA.OrderNumber);
                    theCommand.Parameters.AddWithValue("@CustomerId", ProductOrder_DATA.CustomerId);
                    theCommand.Parameters.AddWithValue("@UserId", ProductOrder_DATA.UserId);
                    theCommand.Parameters.AddWithValue("@OrderDate", ProductOrder_DATA.OrderDate);
                    theCommand.Parameters.AddWithValue("@OrderTime", ProductOrder_DATA.OrderTime);
                    theCommand.Parameters.AddWithValue("@OrderType", ProductOrder_DATA.OrderType);
                    theCommand.Parameters.AddWithValue("@Description", ProductOrder_DATA.Description);
                    theCommand.Parameters.AddWithValue("@SumMaliat", ProductOrder_DATA.SumMaliat);
                    theCommand.Parameters.AddWithValue("@SumAvarez", ProductOrder_DATA.SumAvarez);







                    try
                        {
                        theConnection.Open();

                        // The header update, the item delete and the item re-inserts share this
                        // transaction through the one command, so a failure at any step restores
                        // the order and its old items.
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction() )
                                {
                            theCommand.Transaction = theTransaction;

                                try


                                    {
                                    //update product order
                                    theCommand.ExecuteNonQuery();

                                      //delete Product Order Item
                                       theProductOrderItemDA.Delete(ProductOrder_DATA.ProductOrderId,theCommand);

                                     //insert Product Order Item again
                                    for (int i = 0; i < ProductOrder_DATA.TheProductOrderItem.Count; i++)
                                        {
                                        // Each item is given the order's key before insert,
                                        // whatever key it carried, so all re-inserted items attach
                                        // to this order.
                                        ProductOrder_DATA.TheProductOrderItem[i].ProductOrderId = ProductOrder_DATA.ProductOrderId;
                                        theProductOrderItemDA.Insert(ProductOrder_DATA.TheProductOrderItem[i], theCommand);
                                        }


                                    // NetWorkCode keeps its initial 0 after this commit, which is
                                    // how the caller sees success.
                                    theTransaction.Commit();



                                    }
                                    catch (Exception myException)
                                    {
                                    theTransaction.Rollback();
                                    NetWorkCode = -1;
                                        MsgBox.ShowMessage(0, myException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                                    }





                                }
                            }
                        catch (Exception myException)
                            {
                            // Failures of Open or BeginTransaction also give -1, but they are
                            // reported through MessageBox.Show instead of MsgBox.
                            NetWorkCode = -1;
                            MessageBox.Show(myException.Message);
                            }



                    }

                }
                



            }








        /// <summary>
        /// Removes an order row and then its item rows inside one transaction, so either both go or
        /// neither does. Failures are only shown to the user and nothing is returned, so the caller
        /// cannot tell whether the delete happened. A key that does not exist affects no rows and
        /// still commits.
        /// </summary>
        public void Delete(int ProductOrderId)
            {


           ProductOrderItemDA theProductOrderItemDA = new ProductOrderItemDA();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                using (SqlCommand theCommand = new SqlCommand())
                    {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "delete from ProductOrder" +
                                             "  where ProductOrderId=@ProductOrderId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);

                   
                    try
                        {
                        theConnection.Open();

                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                            {
                            // The same command, with the transaction attached, is handed to
                            // ProductOrderItemDA.Delete, so the item delete runs inside this
                            // transaction.
                            theCommand.Transaction = theTransaction;

                            try


                                {
                                //Delete Product Order
                                theCommand.ExecuteNonQuery();

                                //Delete Product Order Item
                                theProductOrderItemDA.Delete(ProductOrderId, theCommand);

                                theTransaction.Commit();



                                }
                            catch (Exception myException)
                                {
                                    {
                                    theTransaction.Rollback();


                                MsgBox.ShowMessage(0, myException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                                    }


                                }





                            }
                        }
                    catch (Exception myException)
                        {
                        MessageBox.Show(myException.Message);
                        }



                    }

                }



            }




        //updates
        public void UpdateInvoiceId(int ProductOrderId,  int InvoiceId, int ConvertToUserId, SqlCommand theCommand)
            {

            // Links an order to an invoice and records ConvertToUserId on the caller's command, so
            // it joins whatever connection and transaction the caller has set. Nothing is opened,
            // committed or caught here, and errors reach the caller. The command's type, text and
            // parameters are replaced, so the caller must set them again before reusing it.
            theCommand.CommandType = System.Data.CommandType.Text;

            theCommand.CommandText = "Update ProductOrder " +
                                        " Set " +
                                        "InvoiceId=@InvoiceId" +
                                        ",ConvertToUserId=@ConvertToUserId" +
                                        
                                        " Where ProductOrderId=@ProductOrderId "
                                  ;

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.Parameters.AddWithValue("@ConvertToUserId", ConvertToUserId);
         
            theCommand.ExecuteNonQuery();
            }



        public void DeleteInvoiceId(int InvoiceId , SqlCommand theCommand)
            {


            // Unlinks every order that points at the given invoice by setting InvoiceId and
            // ConvertToUserId back to 0, the value GetById treats as no invoice. Like
            // UpdateInvoiceId, it overwrites the caller's command and lets exceptions reach the
            // caller; an invoice linked to no order updates zero rows.
            theCommand.CommandType = System.Data.CommandType.Text;

            theCommand.CommandText = "Update ProductOrder " +
                                        " Set " +
                                        "InvoiceId=0" +
                                        ",ConvertToUserId=0" +
                                        
                                        " WHERE InvoiceId=@InvoiceId "
                                  ;

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);

            theCommand.ExecuteNonQuery();

            }


            /// <summary>
            /// Returns, for one product of one order, the invoice lines that reference that order.
            /// Each line carries its invoice's date and time, a label built from the invoice type
            /// and number, the unit name and the user named by
            /// ProductOredrItemInvoice.ConvertToInvoiceUserId. Lines are ordered by InvoiceDate and
            /// then TimeUser.
            /// </summary>
            public IList<ProductOrderMazadKasriKardexDTO> FindMazadKasriKardexDTO(int ProductOrderId,int ProductId)
        {
            IList<ProductOrderMazadKasriKardexDTO> ProductOrderMazadKasriKardexDTO_List = new List<ProductOrderMazadKasriKardexDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    // ProductOredrItemInvoice is joined on InvoiceId alone, so an invoice with
                    // several link rows would repeat each line; DISTINCT collapses rows identical
                    // in every selected column. TOP (100) PERCENT keeps all rows. Under SQL
                    // Server's default CONCAT_NULL_YIELDS_NULL, a type code other than F, Y, K or
                    // X makes the whole InvoiceTypeDesc NULL, which is read as an empty string.
                    theCommand.CommandText = " SELECT DISTINCT " +
                       "      TOP (100) PERCENT dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, dbo.InvoiceItem.Few, dbo.UOM.UOMName,  " +
                       "       dbo.Invoice.InvoiceType, 'فاکتور ' + CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' WHEN dbo.Invoice.InvoiceType       " +
                       "= 'Y' THEN 'برگشت از فروش' WHEN dbo.Invoice.InvoiceType        = 'K' THEN 'خرید' WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' END + ' ' + 'شماره' + ' ' + LTRIM(STR(dbo.Invoice.InvoiceNumber))       " +
                       " AS InvoiceTypeDesc, dbo.InvoiceItem.ProductId, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Users.UserName    " +
                       " FROM         dbo.Invoice INNER JOIN                       " +
                       "   	dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN                       " +
                       "   	dbo.ProductOredrItemInvoice ON dbo.Invoice.InvoiceId = dbo.ProductOredrItemInvoice.InvoiceId INNER JOIN                       " +
                       "   	dbo.Users ON dbo.ProductOredrItemInvoice.ConvertToInvoiceUserId = dbo.Users.UserId INNER JOIN                       " +
                       "   	dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId    " +
                       " WHERE     " +
                       " (dbo.InvoiceItem.ProductOrderId = @ProductOrderId) AND (dbo.InvoiceItem.ProductId = @ProductId)     " +
                       " ORDER BY dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser ";



                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                ProductOrderMazadKasriKardexDTO TheProductOrderMazadKasriKardexDTO= new ProductOrderMazadKasriKardexDTO();

                                TheProductOrderMazadKasriKardexDTO.ProductOrderId = Convert.ToInt32(theReader["ProductOrderId"]);
                                TheProductOrderMazadKasriKardexDTO.ProductOrderItemId = Convert.ToInt32(theReader["ProductOrderItemId"]);
                                // Few is read as decimal; like the int and date columns, a NULL
                                // here throws and ends the read in the catch.
                                TheProductOrderMazadKasriKardexDTO.Few = Convert.ToDecimal(theReader["Few"]);
                                TheProductOrderMazadKasriKardexDTO.UOMName = Convert.ToString(theReader["UOMName"]);
                                TheProductOrderMazadKasriKardexDTO.InvoiceType = Convert.ToString(theReader["InvoiceType"]);
                                TheProductOrderMazadKasriKardexDTO.InvoiceTypeDesc = Convert.ToString(theReader["InvoiceTypeDesc"]);
                                TheProductOrderMazadKasriKardexDTO.ProductId = Convert.ToInt32(theReader["ProductId"]);
                                TheProductOrderMazadKasriKardexDTO.InvoiceDate = Convert.ToDateTime(theReader["InvoiceDate"]);
                                TheProductOrderMazadKasriKardexDTO.TimeUser = Convert.ToString(theReader["TimeUser"]);
                                TheProductOrderMazadKasriKardexDTO.UserName = Convert.ToString(theReader["UserName"]);


                                ProductOrderMazadKasriKardexDTO_List.Add(TheProductOrderMazadKasriKardexDTO);

                            }
                        }


                    }
                    catch (Exception myException)
                    {
                        // Errors are shown with MessageBox.Show, and the list is returned with
                        // whatever rows were read before the failure.
                        MessageBox.Show(myException.Message);
                    }
                }
            }


            return ProductOrderMazadKasriKardexDTO_List;


        }








        }
}
