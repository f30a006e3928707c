/*
 * Manages the link rows that attach pre-invoices to a driver pre-invoice, along with lookups that
 * go through those links. Insert and Delete run on a SqlCommand supplied by the caller, already
 * bound to an open connection, and catch no errors, so several calls can share one connection and
 * any transaction set on it. The other methods open their own connection from the connection
 * string taken from SplashForm.ConStr in the constructor. DeletePreInvoiceIdInDriverPreInvoiceItem
 * removes one link and then, inside a single transaction, drops the driver header when no links
 * remain and deletes the pre-invoice with its items. The two Find methods walk from a PreInvoiceId
 * to its DriverPreInvoiceId and then to a DriverId, returning 0 when nothing is found.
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
   public class DriverPreInvoiceItemDA
    {
        private string _ConSTR;
        public DriverPreInvoiceItemDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Overwrites the command's type, text and parameters. The caller must set the connection
        /// and any transaction and open it beforehand, and must not rely on the command's earlier
        /// contents. Any SQL error propagates to the caller.
        /// </summary>
        public void Insert(DriverPreInvoiceItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Insert Into DriverPreInvoiceItem("+
                "DriverPreInvoiceId,"+
                "PreInvoiceId" +
                ")"+
                "values" +
                "(@DriverPreInvoiceId,"+
                "@PreInvoiceId)";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DriverPreInvoiceId", ItemData.DriverPreInvoiceId);
            theCommand.Parameters.AddWithValue("@PreInvoiceId", ItemData.PreInvoiceId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Criteria is appended after the last join with no separator, so it needs a leading space,
        /// e.g. " WHERE dbo.DriverPreInvoiceItem.DriverPreInvoiceId = 3". Column names in it must
        /// be table-qualified where they exist in more than one joined table, such as PreInvoiceId
        /// or CustomerId.
        /// </summary>
        public IList<DriverPreInvoiceItemDTO> FindDTO(string Criteria)
        {
            IList<DriverPreInvoiceItemDTO> List = new List<DriverPreInvoiceItemDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;

                    command.CommandText = "SELECT     dbo.DriverPreInvoiceItem.DriverPreInvoiceItemId," +
                                                      " dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.Customer.FullName, dbo.PreInvoice.TotalPrice, " +
                                                      " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
                                                      " dbo.Customer.Address, dbo.PreInvoice.Description " +
                                                      " FROM         dbo.DriverPreInvoiceItem INNER JOIN " +
                                                      " dbo.PreInvoice ON dbo.DriverPreInvoiceItem.PreInvoiceId = dbo.PreInvoice.PreInvoiceId INNER JOIN " +
                                                      " dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId ";
                    command.CommandText += Criteria;
                    command.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {

                            while (reader.Read())
                            {
                                DriverPreInvoiceItemDTO item = new DriverPreInvoiceItemDTO();
                                item.DriverPreInvoiceItemId = Convert.ToInt32(reader["DriverPreInvoiceItemId"]);
                                item.PreInvoiceNumber = Convert.ToInt32(reader["PreInvoiceNumber"]);
                                item.PreInvoiceDate = Convert.ToDateTime(reader["PreInvoiceDate"]);
                                // Convert.ToString turns a database null into an empty string. A
                                // null id, number, date or price instead makes its Convert call
                                // throw, which ends the loop and lands in the catch with the rows
                                // read so far.
                                item.FullName = Convert.ToString(reader["FullName"]);
                                item.TotalPrice = Convert.ToDecimal(reader["TotalPrice"]);
                                item.OfficeTel = Convert.ToString(reader["OfficeTel"]);
                                item.OfficeMobile = Convert.ToString(reader["OfficeMobile"]);
                                item.Address = Convert.ToString(reader["Address"]);
                                item.Description = Convert.ToString(reader["Description"]);
                                List.Add(item);
                            }

                        }
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return List;
        }
      /// <summary>
      /// Returns every link row of one DriverPreInvoiceId in server order; an unknown id gives an
      /// empty list.
      /// </summary>
      public IList<DriverPreInvoiceItemDATA> FillDriverPreInvoiceList(int DriverPreInvoiceId)
        {
            IList<DriverPreInvoiceItemDATA> List = new List<DriverPreInvoiceItemDATA>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText = " SELECT " +
                                            "   [DriverPreInvoiceItemId]," +
                                            "   [DriverPreInvoiceId], " +
                                            "    [PreInvoiceId] " +
                                            "        FROM  " +
                                            "          [DriverPreInvoiceItem]  " +
                                            "          WHERE  ";
                    command.CommandText += "          [DriverPreInvoiceId] = @DriverPreInvoiceId  ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);

                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        { 
        
                            while (reader.Read())
                            {
                                DriverPreInvoiceItemDATA item = new DriverPreInvoiceItemDATA();

                                // Ordinals are looked up on every row, and a null column leaves
                                // the item's field at its default instead of throwing.
                                int DriverPreInvoiceItemIdIndex = reader.GetOrdinal("DriverPreInvoiceItemId");
                                int DriverPreInvoiceIdIndex = reader.GetOrdinal("DriverPreInvoiceId");
                                int PreInvoiceIdIndex = reader.GetOrdinal("PreInvoiceId");

                                if (!reader.IsDBNull(DriverPreInvoiceItemIdIndex))
                                {
                                    item.DriverPreInvoiceItemId =Convert.ToInt32 (reader[DriverPreInvoiceItemIdIndex]);
                                }
                                if (!reader.IsDBNull(DriverPreInvoiceIdIndex))
                                {
                                    item.DriverPreInvoiceId =Convert.ToInt32 (reader[DriverPreInvoiceIdIndex]);
                                }
                                if (!reader.IsDBNull(PreInvoiceIdIndex))
                                {
                                    item.PreInvoiceId = Convert.ToInt32(reader[PreInvoiceIdIndex]);
                                }
                                
                                List.Add(item);
                            }


                        }
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return List;

        }
      /// <summary>
      /// Removes all link rows of one driver pre-invoice through the caller's command; the
      /// DriverPreInvoice row itself is not touched here. As with Insert, errors propagate to the
      /// caller.
      /// </summary>
      public void Delete(int DriverPreInvoiceId, SqlCommand theCommand)
      {

          theCommand.CommandType = CommandType.Text;
          theCommand.CommandText = "delete from DriverPreInvoiceItem " +
                                    " where DriverPreInvoiceId=@DriverPreInvoiceId ";
          theCommand.Parameters.Clear();
          theCommand.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);
          theCommand.ExecuteNonQuery();

      }
      /// <summary>
      /// Unlinks one pre-invoice from a driver pre-invoice and deletes that pre-invoice entirely.
      /// Example: if header 7 links pre-invoices 10 and 11, calling with (7, 10) removes the link,
      /// sees 11 still linked so keeps header 7, then deletes PreInvoice 10 and its items. A later
      /// call with (7, 11) also deletes header 7.
      /// </summary>
      public void DeletePreInvoiceIdInDriverPreInvoiceItem(int DriverPreInvoiceId, int PreInvoiceId)
      {
          using (SqlConnection con = new SqlConnection(_ConSTR))
          {
              using (SqlCommand command = new SqlCommand())
              {
                  command.Connection = con;
                  command.CommandType = CommandType.Text;
                  command.CommandText = "delete from DriverPreInvoiceItem " +
                                        " where DriverPreInvoiceId=@DriverPreInvoiceId " +
                                        " AND PreInvoiceId=@PreInvoiceId ";
                  command.Parameters.Clear();
                  command.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);
                  command.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                  try
                  {
                      con.Open();
                      // Every command below is given this transaction, because SqlClient refuses
                      // to run a command on a connection with a pending transaction unless the
                      // command is enlisted in it.
                      using (SqlTransaction tran = con.BeginTransaction())
                      {
                          command.Transaction = tran;
                          try
                          {
                              // The link row is removed first, so the query that follows already
                              // sees the table without it.
                              command.ExecuteNonQuery();
                              using (SqlCommand command1 = new SqlCommand())
                              {
                                  command1.Transaction = tran;
                                  command1.Connection = con;
                                  command1.CommandType = CommandType.Text;
                                  command1.CommandText = "Select * From " +
                                                         " DriverPreInvoiceItem " +
                                                         "  where DriverPreInvoiceId=@DriverPreInvoiceId  ";
                                  command1.Parameters.Clear();
                                  command1.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);
                                  using (SqlDataReader reader = command1.ExecuteReader())
                                  {
                                      try
                                      {
                                          // HasRows tells whether any link remains for this
                                          // header. The reader is closed in both branches before
                                          // the next command, since the connection can hold only
                                          // one open reader.
                                          reader.Read();
                                          if (!reader.HasRows)
                                          {
                                              reader.Close();
                                              using (SqlCommand command2 = new SqlCommand())
                                              {
                                                  command2.Transaction = tran;
                                                  command2.Connection = con;
                                                  command2.CommandType = CommandType.Text;
                                                  // Runs only when no links remain, so through this
                                                  // path a driver pre-invoice does not outlive its
                                                  // last linked pre-invoice.
                                                  command2.CommandText = "delete from DriverPreInvoice " +
                                                                        " where DriverPreInvoiceId=@DriverPreInvoiceId ";
                                                  command2.Parameters.Clear();
                                                  command2.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);
                                                  command2.ExecuteNonQuery();
                                              }
                                          }
                                          else
                                          {
                                              reader.Close();
                                          }

                                          using (SqlCommand command3 = new SqlCommand())
                                          {
                                              command3.Transaction = tran;
                                              command3.Connection = con;
                                              command3.CommandType = CommandType.Text;
                                              command3.CommandText = "Delete From " +
                                                                    " PreInvoice " +
                                                                    "  where PreInvoiceId=@PreInvoiceId ";
                                              command3.Parameters.Clear();
                                              command3.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                                              command3.ExecuteNonQuery();
                                          }
                                          using (SqlCommand command4 = new SqlCommand())
                                          {
                                              command4.Transaction = tran;
                                              command4.Connection = con;
                                              command4.CommandType = CommandType.Text;
                                              command4.CommandText = "Delete From " +
                                                                    " PreInvoiceItem "+
                                                                    "  where PreInvoiceId=@PreInvoiceId ";
                                              command4.Parameters.Clear();
                                              command4.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                                              command4.ExecuteNonQuery();
                                          }

                                          // The commit happens only after all the statements
                                          // succeed. A failure in any of them goes to the catch
                                          // below, which rolls everything back without showing a
                                          // message.
                                          tran.Commit();
                                      }
                                      catch (Exception)
                                      {
                                          // Closing an already closed reader does nothing, so this
                                          // works whichever branch failed. Unlike the outer catch,
                                          // this rollback shows no dialog.
                                          reader.Close();
                                          tran.Rollback();
                                      }
                                  }
                              }
                          }
                          catch (Exception e)
                          {
                              // Reached when the link delete or the setup of the check query
                              // fails; the whole transaction is undone and the error shown.
                              tran.Rollback();
                              MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                          }
                      }

                  }
                  catch (Exception ex)
                  {
                      // Only failures outside the transaction handling, such as opening the
                      // connection, reach this message box.
                      MessageBox.Show(ex.Message);
                  }

              }
          }

      }
      /// <summary>
      /// Returns the DriverPreInvoiceId of the first link row found for the pre-invoice, or 0 when
      /// there is none or an error occurs. With several matches, the result is whichever row the
      /// server returns first, since no order is given.
      /// </summary>
      public int FindPreInvoiceIdInDriverPreInvoice(int PreInvoiceId)
      {
          int DriverPreInvoiceId=0;
          using (SqlConnection con = new SqlConnection(_ConSTR))
          {
              using (SqlCommand command = new SqlCommand())
              {
                  command.Connection = con;
                  command.CommandType = CommandType.Text;
                  command.CommandText =" SELECT     DriverPreInvoiceId "+
                                      " FROM         dbo.DriverPreInvoiceItem "+
                                      " WHERE     (PreInvoiceId = @PreInvoiceId ) ";
                  command.Parameters.Clear();
                  command.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                  try
                  {
                     
                      con.Open();
                      using (SqlDataReader reader = command.ExecuteReader())
                      {
                          // Read's result guards the column access: GetOrdinal works on an empty
                          // reader, but IsDBNull would throw without a current row.
                          bool hasRow = reader.Read();
                         int  DriverPreInvoiceIdIndex = reader.GetOrdinal("DriverPreInvoiceId");
                          if (hasRow && !reader.IsDBNull(DriverPreInvoiceIdIndex))
                          {
                              DriverPreInvoiceId = Convert.ToInt32(reader[DriverPreInvoiceIdIndex]);
                          }
                          
                        
                      }
                  }

                  catch (Exception e)
                  {
                      DriverPreInvoiceId = 0;
                      MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    
                  }

              }
          }

          return DriverPreInvoiceId;

      }
      /// <summary>
      /// Two lookups on one connection: first PreInvoiceId to DriverPreInvoiceId, then that id to
      /// DriverId in DriverPreInvoice. A result of 0 means nothing was found or something failed.
      /// </summary>
      public int FindDriverIdByPreInvoiceId(int PreInvoiceId)
      {
          int DriverId=0;
          int DriverPreInvoiceId=0;
          using (SqlConnection con = new SqlConnection(_ConSTR))
          {
              using (SqlCommand command = new SqlCommand())
              {
                  command.Connection = con;
                  command.CommandType = CommandType.Text;
                  command.CommandText =" SELECT     DriverPreInvoiceId "+
                                      " FROM         dbo.DriverPreInvoiceItem "+
                                      " WHERE     (PreInvoiceId  = @PreInvoiceId  ) ";
                  command.Parameters.Clear();
                  command.Parameters.AddWithValue("@PreInvoiceId ", PreInvoiceId);
                  try
                  {
                      con.Open();
                      using (SqlDataReader reader = command.ExecuteReader())
                      {
                          try
                          {
                              // When no link row exists, the IsDBNull call below throws, and the
                              // catch at the end of this block yields 0 without a dialog.
                              reader.Read();
                              int DriverPreInvoiceIdIndex = reader.GetOrdinal("DriverPreInvoiceId");
                              if (!reader.IsDBNull(DriverPreInvoiceIdIndex))
                              {
                                  DriverPreInvoiceId = Convert.ToInt32(reader[DriverPreInvoiceIdIndex]);
                              }
                              // Closed explicitly so the second command can use the same
                              // connection while the outer using block is still open.
                              reader.Close();
                              using (SqlCommand command1 = new SqlCommand())
                              {
                                  command1.Connection = con;
                                  command1.CommandType = CommandType.Text;
                                  command1.CommandText = " SELECT     DriverId " +
                                                       " FROM         dbo.DriverPreInvoice " +
                                                         " WHERE     (DriverPreInvoiceId = @DriverPreInvoiceId   ) ";
                                  command1.Parameters.Clear();
                                  command1.Parameters.AddWithValue("@DriverPreInvoiceId  ", DriverPreInvoiceId);
                                  using (SqlDataReader reader1 = command1.ExecuteReader())
                                  {
                                      try
                                      {
                                          // Likewise, a missing DriverPreInvoice row makes the
                                          // next column read throw, and the inner catch returns 0.
                                          reader1.Read();
                                          int DriverIdIndex = reader1.GetOrdinal("DriverId");
                                          if (!reader1.IsDBNull(DriverIdIndex))
                                          {

                                              DriverId  = Convert.ToInt32(reader1[DriverIdIndex]);
                                          }

                                      }
                                      catch (Exception)
                                      {
                                          DriverId = 0;

                                      }


                                  }

                              }
                          }
                          catch (Exception)
                          {
                              DriverId = 0;
                          }
                      }
                  }

                  catch (Exception ex)
                  {
                      // Only failures outside the two inner catches, such as opening the
                      // connection, reach this message box.
                      MessageBox.Show(ex.Message);
                  }

              }
          }

          return DriverId;
      }



    
    }
}
