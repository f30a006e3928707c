/*
 * Stores driver invoices in the DriverInvoice table together with their item rows, which are
 * handled by DriverInvoiceItemDA. Insert, Update and Delete each open one connection and one
 * transaction and pass the same SqlCommand to DriverInvoiceItemDA, so a header and its items are
 * committed or rolled back together. GetById loads the header first, then fills the related
 * customers through CustomerDA and the item list. Update calls GetById to compare myTimeStamp byte
 * by byte before writing. Errors are shown in message boxes rather than thrown; callers learn the
 * outcome from a 0 id, a null result or the NetWorkCode value.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class DriverInvoiceDA
    {

        string _ConSTR;
        public DriverInvoiceDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the new DriverInvoiceId, or 0 on any failure. Before the items are inserted, the
        /// new id is written into DriverInvoiceData and into every item. After a rollback those
        /// objects still hold that id, even though the method returns 0.
        /// </summary>
        public int Insert(DriverInvoiceDATA DriverInvoiceData)
        {
            int MyDriverInvoiceId = 0;
            DriverInvoiceItemDA TheDriverInvoiceItemDA = new DriverInvoiceItemDA();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // scope_identity() in the same batch returns the identity value created by
                    // this insert, and ExecuteScalar reads it as the single result column.
                    theCommand.CommandText = "Insert Into DriverInvoice  (VisitorId,DriverId,SabtDate,SabtTime,UserId,Pelak,Description,VasetehTypeSearch,MovazzeId)" +
                    " values                             (@VisitorId,@DriverId,@SabtDate,@SabtTime,@UserId,@Pelak,@Description,@VasetehTypeSearch,@MovazzeId) " +
                    " select scope_identity() as DriverInvoiceId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@VisitorId", DriverInvoiceData.VisitorId);
                    theCommand.Parameters.AddWithValue("@DriverId", DriverInvoiceData.DriverId);
                    theCommand.Parameters.AddWithValue("@SabtDate", DriverInvoiceData.SabtDate);
                    theCommand.Parameters.AddWithValue("@SabtTime", DriverInvoiceData.SabtTime);
                    theCommand.Parameters.AddWithValue("@UserId", DriverInvoiceData.UserId);
                    theCommand.Parameters.AddWithValue("@Pelak", DriverInvoiceData.Pelak);
                    theCommand.Parameters.AddWithValue("@Description", DriverInvoiceData.Description);
                    theCommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverInvoiceData.VasetehTypeSearch);
                    theCommand.Parameters.AddWithValue("@MovazzeId", DriverInvoiceData.MovazzeId);

                    try
                    {
                        MyConnection.Open();
                        using (SqlTransaction MyTransaction = MyConnection.BeginTransaction())
                        {
                            theCommand.Transaction = MyTransaction;
                            try
                            {
                                // scope_identity() comes back as a numeric (decimal) value. That
                                // is why Convert.ToInt32 is used rather than an (int) cast, which
                                // would throw on a boxed decimal.
                                Object MyDriverInvoiceIdObject = theCommand.ExecuteScalar();
                                MyDriverInvoiceId = 0;
                                if (MyDriverInvoiceIdObject != null)
                                {
                                    MyDriverInvoiceId = Convert.ToInt32(MyDriverInvoiceIdObject);
                                }
                                DriverInvoiceData.DriverInvoiceId = MyDriverInvoiceId;
                                // The command carries MyTransaction, so every item insert joins
                                // the same transaction as the header insert.
                                for (int i = 0; i < DriverInvoiceData.TheDriverInvoiceItem.Count; i++)
                                {
                                    DriverInvoiceData.TheDriverInvoiceItem[i].DriverInvoiceId = MyDriverInvoiceId;
                                    TheDriverInvoiceItemDA.Insert(DriverInvoiceData.TheDriverInvoiceItem[i], theCommand);
                                }
                                // Commit happens only after all items are written; an exception
                                // from any item lands in the catch below and rolls back the header
                                // as well.
                                MyTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                MyTransaction.Rollback();
                                MyDriverInvoiceId = 0;
                                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                  System.Windows.Forms.MessageBoxIcon.Error,
                                  System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                  System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            }

                        }



                    }
                    catch (Exception exp)
                    {
                        // Reached when opening the connection or starting the transaction fails;
                        // nothing has been written in that case.
                        MyDriverInvoiceId = 0;
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }

                }

            }
            return MyDriverInvoiceId;
        }
        /// <summary>
        /// Criteria is appended to the SELECT text exactly as given, so it must start with a space
        /// and be a complete clause such as " WHERE ..." or " ORDER BY ...". No parameters are
        /// added, so any values must already be inside the string. An empty string returns every
        /// joined row.
        /// </summary>
        public IList<Model.DTO.DriverInvoiceDTO> FindDTO(string Criteria)
        {
            IList<Model.DTO.DriverInvoiceDTO> MyList = new List<Model.DTO.DriverInvoiceDTO>();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The INNER JOINs drop any invoice whose DriverId or UserId has no matching
                    // Customer or Users row. The LEFT JOINs, combined with ISNULL, turn a missing
                    // visitor or Movazze into ''. The CASE maps VasetehTypeSearch -1 to '' and 0
                    // to the first label, and any other value, for example 2, to the second label.
                    theCommand.CommandText = "SELECT     dbo.DriverInvoice.DriverInvoiceId, " +
                     " ISNULL(Customer_1.FullName, '') AS Visitor, dbo.Customer.FullName AS Driver, dbo.DriverInvoice.SabtDate, dbo.DriverInvoice.SabtTime, dbo.DriverInvoice.Pelak, dbo.DriverInvoice.Description, dbo.Users.UserName ," +
                     " CASE dbo.DriverInvoice.VasetehTypeSearch WHEN - 1 THEN '' WHEN 0 THEN 'واسطه کلی' ELSE 'واسطه سطری' END AS VasetehTypeSearch, " +
                     " ISNULL(Customer_2.FullName, '') AS Movazze " +
                     " FROM         dbo.DriverInvoice INNER JOIN " +
                    "      dbo.Customer ON dbo.DriverInvoice.DriverId = dbo.Customer.CustomerId INNER JOIN " +
                    "      dbo.Users ON dbo.DriverInvoice.UserId = dbo.Users.UserId " +
                    "  LEFT OUTER JOIN " +
                     "      dbo.Customer AS Customer_1 ON dbo.DriverInvoice.VisitorId = Customer_1.CustomerId " +
                    "  LEFT OUTER JOIN " +
                     "      dbo.Customer AS Customer_2 ON dbo.DriverInvoice.MovazzeId = Customer_2.CustomerId ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                Model.DTO.DriverInvoiceDTO MyDriverInvoice = new Model.DTO.DriverInvoiceDTO();
                                // Convert.ToString turns a DBNull column into an empty string.
                                // Convert.ToDateTime throws on a NULL SabtDate, which ends the
                                // read in the catch below and keeps the rows already added.
                                MyDriverInvoice.DriverInvoiceId = Convert.ToInt32(theReader["DriverInvoiceId"]);
                                MyDriverInvoice.Visitor = Convert.ToString(theReader["Visitor"]);
                                MyDriverInvoice.Driver = Convert.ToString(theReader["Driver"]);
                                MyDriverInvoice.SabtDate = Convert.ToDateTime(theReader["SabtDate"]);
                                MyDriverInvoice.SabtTime = Convert.ToString(theReader["SabtTime"]);
                                MyDriverInvoice.Pelak = Convert.ToString(theReader["Pelak"]);
                                MyDriverInvoice.Description = Convert.ToString(theReader["Description"]);
                                MyDriverInvoice.UserName = Convert.ToString(theReader["UserName"]);

                                MyDriverInvoice.VasetehTypeSearch = Convert.ToString(theReader["VasetehTypeSearch"]);
                                MyDriverInvoice.Movazze = Convert.ToString(theReader["Movazze"]);
                                MyList.Add(MyDriverInvoice);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }

            }
            return MyList;
        }

        
        /// <summary>
        /// Returns the header with its customers and items, or null if any stage fails. Each column
        /// is assigned only when it is not NULL, so NULL columns keep the defaults of a new
        /// DriverInvoiceDATA.
        /// </summary>
        public DriverInvoiceDATA GetById(int DriverInvoiceId)
        {
            DriverInvoiceDATA MyDriverInvoice = new DriverInvoiceDATA();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT    VisitorId, DriverId, UserId, Pelak, SabtDate, " +
                                             " SabtTime, Description, VasetehTypeSearch, myTimeStamp,MovazzeId " +
                    "   FROM         dbo.DriverInvoice where DriverInvoiceId=@DriverInvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The result of Read() is not checked. For an id with no row, the
                            // first IsDBNull call throws InvalidOperationException, the catch
                            // shows the message, and the method ends up returning null.
                            theReader.Read();

                              // Ordinals are looked up by name once, so the column order in the
                              // SELECT can change without affecting the reads below.
                              int index_VisitorId = theReader.GetOrdinal("VisitorId");
                              int index_DriverId = theReader.GetOrdinal("DriverId");
                              int index_UserId = theReader.GetOrdinal("UserId");
                              int index_Pelak = theReader.GetOrdinal("Pelak");
                              int index_SabtDate = theReader.GetOrdinal("SabtDate");
                              int index_SabtTime = theReader.GetOrdinal("SabtTime");
                              int index_Description = theReader.GetOrdinal("Description");
                              int index_VasetehTypeSearch = theReader.GetOrdinal("VasetehTypeSearch");
                              int index_myTimeStamp = theReader.GetOrdinal("myTimeStamp");
                              int index_MovazzeId = theReader.GetOrdinal("MovazzeId");
			

                            MyDriverInvoice.DriverInvoiceId = DriverInvoiceId;
  
	                          if(!theReader.IsDBNull(index_VisitorId))
                                   MyDriverInvoice.VisitorId=Convert.ToInt32(theReader[index_VisitorId]);
                              if(!theReader.IsDBNull(index_DriverId))
                                   MyDriverInvoice.DriverId=Convert.ToInt32(theReader[index_DriverId]);
                              if(!theReader.IsDBNull(index_UserId))
                                   MyDriverInvoice.UserId=Convert.ToInt32(theReader[index_UserId]);
                              if(!theReader.IsDBNull(index_Pelak))
                                   MyDriverInvoice.Pelak=theReader[index_Pelak].ToString();
                              if(!theReader.IsDBNull(index_SabtDate))
                                   MyDriverInvoice.SabtDate=Convert.ToDateTime(theReader[index_SabtDate]);
                              if(!theReader.IsDBNull(index_SabtTime))
                                   MyDriverInvoice.SabtTime=theReader[index_SabtTime].ToString();
                              if(!theReader.IsDBNull(index_Description))
                                   MyDriverInvoice.Description=theReader[index_Description].ToString();
                              if(!theReader.IsDBNull(index_VasetehTypeSearch))
                                   MyDriverInvoice.VasetehTypeSearch=Convert.ToInt32(theReader[index_VasetehTypeSearch]);
                              // The raw bytes are kept so that Update can compare them with the
                              // copy the caller holds.
                              if(!theReader.IsDBNull(index_myTimeStamp))
                                   MyDriverInvoice.MyTimeStamp=(byte[])theReader[index_myTimeStamp];
                              if(!theReader.IsDBNull(index_MovazzeId))
                                   MyDriverInvoice.MovazzeId=Convert.ToInt32(theReader[index_MovazzeId]);
			

                        }
                    }
                    catch (Exception exp)
                    {
                        MyDriverInvoice = null;
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                   System.Windows.Forms.MessageBoxIcon.Error,
                                   System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                   System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }

            }
            // Runs after the first connection is closed; each CustomerDA lookup and the item fill
            // open their own connections. Any exception here sets the result to null. That
            // includes the NullReferenceException raised when the first stage has already set
            // MyDriverInvoice to null.
            try
            {
                // An id of 0 or below skips the lookup, leaving TheVisitor (and likewise
                // TheDriver, TheMovazze) at its default.
                if (MyDriverInvoice.VisitorId > 0)
                {
                    CustomerDA TheCustomerDA = new CustomerDA();
                    MyDriverInvoice.TheVisitor = TheCustomerDA.GetById(MyDriverInvoice.VisitorId);
                }

                if (MyDriverInvoice.DriverId > 0)
                {
                    CustomerDA TheCustomerDA = new CustomerDA();
                    MyDriverInvoice.TheDriver = TheCustomerDA.GetById(MyDriverInvoice.DriverId);
                }
                if (MyDriverInvoice.MovazzeId > 0)
                {
                    CustomerDA TheCustomerDA = new CustomerDA();
                    MyDriverInvoice.TheMovazze = TheCustomerDA.GetById(MyDriverInvoice.MovazzeId);
                }

                DriverInvoiceItemDA TheDriverInvoiceItemDA = new DriverInvoiceItemDA();
                MyDriverInvoice.TheDriverInvoiceItem = TheDriverInvoiceItemDA.FillDriverInvoiceList(DriverInvoiceId);
            }

            catch (Exception )
            {
                MyDriverInvoice = null;
            }

            return MyDriverInvoice;
        }
        /// <summary>
        /// Deletes the header row and then its items inside one transaction; a failure in either
        /// step rolls back both. Nothing is returned, so failures are visible only through the
        /// message box.
        /// </summary>
        public void Delete(int DriverInvoiceId)
        {
            DriverInvoiceItemDA TheDriverInvoiceItemDA = new DriverInvoiceItemDA();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "delete from DriverInvoice  where DriverInvoiceId=@DriverInvoiceId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
                    try
                    {
                        MyConnection.Open();
                        using (SqlTransaction MyTransaction = MyConnection.BeginTransaction())
                        {
                            theCommand.Transaction = MyTransaction;
                            try
                            {
                                theCommand.ExecuteNonQuery();
                                TheDriverInvoiceItemDA.Delete(DriverInvoiceId, theCommand);
                                MyTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                MyTransaction.Rollback();

                                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Error,
                                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }

                }

            }

        }
        /// <summary>
        /// NetWorkCode: 0 means the update was written; -1 means the current row could not be
        /// loaded, or the connection or transaction could not be opened; 1 means the stored
        /// myTimeStamp differs from the caller's, and nothing is written; -2 means the write failed
        /// and was rolled back.
        /// </summary>
        public void Update(DriverInvoiceDATA DriverInvoiceData, out int NetWorkCode)
        {

            DriverInvoiceItemDA TheDriverInvoiceItemDA = new DriverInvoiceItemDA();
            NetWorkCode = 0;

            // Reloads the stored row to get its current myTimeStamp. This also opens the
            // connections that GetById uses for customers and items.
            DriverInvoiceDATA DriverInvoiceData_TO_BE_UPDATED = this.GetById(DriverInvoiceData.DriverInvoiceId);
            if (DriverInvoiceData_TO_BE_UPDATED == null)
            {
                NetWorkCode = -1;
                return;
            }





            // Optimistic Concurrency 
            int numberofbyte = DriverInvoiceData_TO_BE_UPDATED.MyTimeStamp.GetLength(0);
            // The loop length comes from the stored timestamp, so the caller's MyTimeStamp must
            // have at least that many bytes. Bytes are compared as strings of their values. For
            // example, if byte 7 is 209 on screen and 210 in the database, the method stops with
            // code 1.
            for (int i = 0; i < numberofbyte; i++)
            {
                string OnScreen_timestamp = DriverInvoiceData.MyTimeStamp.GetValue(i).ToString();
                string OnDataBase_timestamp = DriverInvoiceData_TO_BE_UPDATED.MyTimeStamp.GetValue(i).ToString();

                if (OnScreen_timestamp != OnDataBase_timestamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Every header column is overwritten from DriverInvoiceData, matched by
                    // DriverInvoiceId.
                    theCommand.CommandText = "Update DriverInvoice  set VisitorId=@VisitorId,DriverId=@DriverId,SabtDate=@SabtDate " +

                     " ,SabtTime=@SabtTime,UserId=@UserId,Pelak=@Pelak,Description=@Description " +

                     " ,VasetehTypeSearch=@VasetehTypeSearch " +

                     " ,MovazzeId=@MovazzeId " +

                     "  where DriverInvoiceId=@DriverInvoiceId ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@VisitorId", DriverInvoiceData.VisitorId);
                    theCommand.Parameters.AddWithValue("@DriverId", DriverInvoiceData.DriverId);
                    theCommand.Parameters.AddWithValue("@SabtDate", DriverInvoiceData.SabtDate);
                    theCommand.Parameters.AddWithValue("@SabtTime", DriverInvoiceData.SabtTime);
                    theCommand.Parameters.AddWithValue("@UserId", DriverInvoiceData.UserId);
                    theCommand.Parameters.AddWithValue("@Pelak", DriverInvoiceData.Pelak);
                    theCommand.Parameters.AddWithValue("@Description", DriverInvoiceData.Description);
                    theCommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverInvoiceData.VasetehTypeSearch);

                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceData.DriverInvoiceId);
                    theCommand.Parameters.AddWithValue("@MovazzeId", DriverInvoiceData.MovazzeId);

                    try
                    {
                        MyConnection.Open();
                        using (SqlTransaction MyTransaction = MyConnection.BeginTransaction())
                        {
                            theCommand.Transaction = MyTransaction;
                            try
                            {
                                theCommand.ExecuteNonQuery();
                                // Items are replaced wholesale: all existing rows for the invoice
                                // are deleted, then the caller's list is inserted. An empty list
                                // therefore leaves the invoice with no items.
                                TheDriverInvoiceItemDA.Delete(DriverInvoiceData.DriverInvoiceId, theCommand);

                                for (int i = 0; i < DriverInvoiceData.TheDriverInvoiceItem.Count; i++)
                                {
                                    // Sets the parent id on each item so it is correct even when
                                    // the items came from elsewhere.
                                    DriverInvoiceData.TheDriverInvoiceItem[i].DriverInvoiceId = DriverInvoiceData.DriverInvoiceId;
                                    TheDriverInvoiceItemDA.Insert(DriverInvoiceData.TheDriverInvoiceItem[i], theCommand);
                                }

                                MyTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                MyTransaction.Rollback();
                                // Distinguishes a failed write (-2) from a failure before anything
                                // ran (-1 in the outer catch).
                                NetWorkCode = -2;

                                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                       System.Windows.Forms.MessageBoxIcon.Error,
                                       System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                       System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        NetWorkCode = -1;
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                               System.Windows.Forms.MessageBoxIcon.Error,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1,
                               System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }

            }
        }

        
    
    }
}
