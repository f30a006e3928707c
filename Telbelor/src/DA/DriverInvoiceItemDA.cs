/*
 * Maintains DriverInvoiceItem rows, which link a driver invoice to invoices, and looks up from an
 * invoice back to its driver invoice and driver. Insert and Delete run on a SqlCommand supplied by
 * the caller and let exceptions propagate, so the caller controls the connection, any transaction
 * and the error handling. The other methods open their own connection, catch errors themselves,
 * and return an empty list or 0 on failure. FindDriverIdByInvoiceId chains two queries on one
 * connection, and its first step repeats the lookup done by FindDriverInvoiceIdByInvoiceId.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    
    public  class DriverInvoiceItemDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr once per instance. Only methods that open their own
        /// connection use it; Insert and Delete do not.
        /// </summary>
        private string _ConSTR;

        public DriverInvoiceItemDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Adds one link row using the caller's command, which must already have an open connection
        /// and, if one is used, its transaction. CommandType, text and parameters are overwritten,
        /// so afterwards the command holds this insert's state. No exception is caught here.
        /// </summary>
        public void Insert(DriverInvoiceItemDATA ItemData, SqlCommand  theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
              theCommand.CommandText = @"Insert Into DriverInvoiceItem  (DriverInvoiceId,InvoiceId) " +
           @" values (@DriverInvoiceId,@InvoiceId) ";

              theCommand.Parameters.Clear();
              theCommand.Parameters.AddWithValue("@DriverInvoiceId", ItemData.DriverInvoiceId);
              theCommand.Parameters.AddWithValue("@InvoiceId", ItemData.InvoiceId);
              theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Lists items joined to their invoice and customer. Criteria is appended after the last
        /// join, so it must be empty, or begin with a space and supply any WHERE or ORDER BY
        /// clause.
        /// </summary>
        public IList<DriverInvoiceItemDTO> FindDTO(string Criteria)
        {

            IList<DriverInvoiceItemDTO> tempList = new List<DriverInvoiceItemDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection  = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @"SELECT     dbo.DriverInvoiceItem.DriverInvoiceItemId, "+
                " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Customer.FullName, dbo.Invoice.TotalPrice, "+
                " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, "+
                " dbo.Customer.Address, dbo.Invoice.Description " +
                " FROM         dbo.DriverInvoiceItem INNER JOIN "+
                " dbo.Invoice ON dbo.DriverInvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN "+
                " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                DriverInvoiceItemDTO MyCustomer = new DriverInvoiceItemDTO();
                                // Columns are converted without NULL checks. Convert.ToString
                                // turns a NULL text column into an empty string, but a NULL id,
                                // number, date or total throws. That exception ends the loop in
                                // the catch, which returns only the rows read before it.
                                MyCustomer.DriverInvoiceItemId = Convert.ToInt32(theReader["DriverInvoiceItemId"]);
                                MyCustomer.InvoiceNumber = Convert.ToInt32(theReader["InvoiceNumber"]);
                                MyCustomer.InvoiceDate = Convert.ToDateTime(theReader["InvoiceDate"]);
                                MyCustomer.FullName = Convert.ToString(theReader["FullName"]);
                                MyCustomer.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                                MyCustomer.OfficeTel = Convert.ToString(theReader["OfficeTel"]);
                                MyCustomer.OfficeMobile = Convert.ToString(theReader["OfficeMobile"]);
                                MyCustomer.Address = Convert.ToString(theReader["Address"]);
                                MyCustomer.Description =Convert.ToString(theReader["Description"]);
                                tempList.Add(MyCustomer);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }
                }
            }

            return tempList;
        }

        /// <summary>
        /// Returns every item of one driver invoice as plain data rows. There is no ORDER BY, so
        /// the row order is left to the server. NULL columns keep their defaults, and an error
        /// shows a message and returns the rows read so far.
        /// </summary>
        public IList<DriverInvoiceItemDATA> FillDriverInvoiceList(int DriverInvoiceId)
        {
            IList<DriverInvoiceItemDATA> tempList = new List<DriverInvoiceItemDATA>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @" SELECT " +
                  @"  [DriverInvoiceItemId], " +
                  @"  [DriverInvoiceId], " +
                  @"  [InvoiceId]     " +
                  @"  FROM " +
                  @"  [DriverInvoiceItem] " +
                  @"  WHERE " +
                  @"  [DriverInvoiceId] = @DriverInvoiceId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
   

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                DriverInvoiceItemDATA MyDriverInvoiceItem = new DriverInvoiceItemDATA();
                                Int32 pDriverInvoiceItemId = theReader.GetOrdinal("DriverInvoiceItemId");
                                Int32 pDriverInvoiceId = theReader.GetOrdinal("DriverInvoiceId");
                                Int32 pInvoiceId = theReader.GetOrdinal("InvoiceId");
   

                                if (!theReader.IsDBNull(pDriverInvoiceItemId))
                                {
                                    MyDriverInvoiceItem.DriverInvoiceItemId = Convert.ToInt32(theReader[pDriverInvoiceItemId]);
                                }
                                if (!theReader.IsDBNull(pDriverInvoiceId))
                                {
                                    MyDriverInvoiceItem.DriverInvoiceId = Convert.ToInt32(theReader[pDriverInvoiceId]);
                                }
                                  
                                if (!theReader.IsDBNull(pInvoiceId))
                                {
                                    MyDriverInvoiceItem.InvoiceId = Convert.ToInt32(theReader[pInvoiceId]);
                                }

                                tempList.Add(MyDriverInvoiceItem);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return tempList;
        }

        /// <summary>
        /// Removes all items of the given driver invoice using the caller's command, under the same
        /// command-state and exception rules as Insert. Deleting an id that has no items affects no
        /// rows and is not an error.
        /// </summary>
        public void Delete(int DriverInvoiceId, SqlCommand theCommand)
        {
         
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @"delete from DriverInvoiceItem " +
                    @" where DriverInvoiceId=@DriverInvoiceId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
                    theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the DriverInvoiceId of the first item row for the invoice, or 0. With no
        /// matching row, Read returns false and IsDBNull throws, and the catch turns that into 0
        /// without any message. With several matches only the first, in server order, is used.
        /// </summary>
        public Int32 FindDriverInvoiceIdByInvoiceId(int  InvoiceId )
        {
            Int32 DriverInvoiceId = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @" SELECT " +
                  @"     DriverInvoiceId " +
                  @"  FROM " +
                  @"         dbo.DriverInvoiceItem " +
                  @"  WHERE " +
                  @"     (InvoiceId = @InvoiceId ) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);


                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            Int32 pDriverInvoiceId = theReader.GetOrdinal("DriverInvoiceId");

                            if (!theReader.IsDBNull(pDriverInvoiceId))
                            {
                                DriverInvoiceId = Convert.ToInt32(theReader[pDriverInvoiceId]);
                            }
                        }
                    }
                    catch (Exception )
                    {
                         DriverInvoiceId  = 0;
          
                    }
                }
            }
            return DriverInvoiceId;
        }

        /// <summary>
        /// Finds the driver of an invoice in two steps. The item row gives DriverInvoiceId, and the
        /// DriverInvoice row then gives DriverId. Returns 0 when either row is missing or its
        /// column is NULL.
        /// </summary>
        public Int32  FindDriverIdByInvoiceId (int  InvoiceId  )
        {
              Int32 out1 = 0;
            Int32 out2 = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @" SELECT " +
                  @"     DriverInvoiceId "    +
                  @"  FROM " +
                  @"         dbo.DriverInvoiceItem " +
                  @"  WHERE " +
                  @"     (InvoiceId  = @InvoiceId  ) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId ", InvoiceId);


                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // A missing item row makes IsDBNull throw before the second query
                            // runs. This inner catch returns 0 silently, so only failures to open
                            // the connection or execute the first query reach the message box.
                            try
                            {
                                theReader.Read();
                                Int32 pDriverInvoiceId = theReader.GetOrdinal("DriverInvoiceId");

                                // If DriverInvoiceId is NULL, out1 stays 0 and the second query
                                // still runs, looking up DriverInvoiceId 0.
                                if (!theReader.IsDBNull(pDriverInvoiceId))
                                {
                                    out1 = Convert.ToInt32(theReader[pDriverInvoiceId]);
                                }

                                // The first reader is closed before the second command executes,
                                // because the connection allows only one open reader at a time
                                // unless multiple active result sets are enabled.
                                theReader.Close();

                                using (SqlCommand theCommand1 = new SqlCommand())
                                {

                                    theCommand1.Connection = theConnection;
                                    theCommand1.CommandType = System.Data.CommandType.Text;
                                    theCommand1.CommandText = @" SELECT " +
                                        @"     DriverId " +
                                       @"  FROM " +
                                      @"         dbo.DriverInvoice " +
                                       @"  WHERE " +
                                      @"     (DriverInvoiceId = @DriverInvoiceId   ) ";
                                    theCommand1.Parameters.Clear();
                                    theCommand1.Parameters.AddWithValue("@DriverInvoiceId  ", out1);

                                    using (SqlDataReader theReader1 = theCommand1.ExecuteReader())
                                    {
                                        // A missing DriverInvoice row makes IsDBNull throw in the
                                        // same way, and this catch returns 0.
                                        try
                                        {
                                            theReader1.Read();
                                            Int32 pDriverId = theReader1.GetOrdinal("DriverId");

                                            if (!theReader1.IsDBNull(pDriverId))
                                            {
                                                out2 = Convert.ToInt32(theReader1[pDriverId]);
                                            }
                                        }
                                        catch (Exception )
                                        {
                                            out2 = 0;

                                        }
                                    }
                                }
                            
                            }
                            catch (Exception )
                            {
                              out2 = 0;
          
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return out2;
        }

    }
}
