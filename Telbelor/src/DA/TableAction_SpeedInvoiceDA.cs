/*
 * Writes a table-action header row and its item rows through the stored procedure
 * InsertToTableAction_SpeedInvoice, and reads joined header and item rows back as DTOs. One Insert
 * overload runs on a SqlCommand supplied by the caller, so the caller owns the connection and any
 * transaction. The other overload opens its own connection and runs the header insert, every item
 * insert and SpeedInvoiceDA.Delete for the table number in one transaction, committing only if all
 * of them succeed. In both overloads the header and the items go through one command object, so
 * they share its connection and transaction. FindDTO joins the two tables, appends the caller's
 * Criteria text and maps each row.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class TableAction_SpeedInvoiceDA 
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor, so a later change to that static
        /// value does not reach instances that already exist.
        /// </summary>
        private string _ConSTR;

        public TableAction_SpeedInvoiceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// The command must already have an open connection, and a transaction if one is wanted;
        /// this overload never opens, commits or disposes anything. It returns the new header id
        /// that the stored procedure produced.
        /// </summary>
        public int Insert(TableAction_SpeedInvoiceDATA TableAction_DATA, SqlCommand theCommand)
        {
            TableActionItems_SpeedInvoiceDA CTableActionItems_SpeedInvoiceDA = new TableActionItems_SpeedInvoiceDA();

            theCommand.CommandText = "InsertToTableAction_SpeedInvoice";
            theCommand.CommandType = CommandType.StoredProcedure;
            // Clearing matters because a command passed in may still hold parameters from an
            // earlier use, and adding a name twice would send duplicates.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DateUser", TableAction_DATA.DateUser);
            theCommand.Parameters.AddWithValue("@TimeUser", TableAction_DATA.TimeUser);
            theCommand.Parameters.AddWithValue("@ActionId", TableAction_DATA.ActionId);
            theCommand.Parameters.AddWithValue("@UserName", TableAction_DATA.UserName);
            theCommand.Parameters.AddWithValue("@CustomerName", TableAction_DATA.CustomerName);
            theCommand.Parameters.AddWithValue("@Description", TableAction_DATA.Description);
            theCommand.Parameters.AddWithValue("@TableNumber", TableAction_DATA.TableNumber);
            theCommand.Parameters.AddWithValue("@TableDate", TableAction_DATA.TableDate);
            theCommand.Parameters.AddWithValue("@TableTime", TableAction_DATA.TableTime);
            theCommand.Parameters.AddWithValue("@Comment", TableAction_DATA.Comment);
            theCommand.Parameters.AddWithValue("@TotalPrice", TableAction_DATA.TotalPrice);
            theCommand.Parameters.AddWithValue("@TotalProduct", TableAction_DATA.TotalProduct);
            theCommand.Parameters.AddWithValue("@OldUserName", TableAction_DATA.OldUserName);
            theCommand.Parameters.AddWithValue("@OrdinalTableActionId", TableAction_DATA.OrdinalTableActionId);

            // ExecuteScalar yields the first column of the first row, so the procedure is expected
            // to select the new id. If no row comes back, the result is null and the id stays 0. A
            // DBNull value would instead reach Convert.ToInt32, which throws.
            object theResult = theCommand.ExecuteScalar();
            int TableActionId = 0;
            if (theResult != null)
            {
                TableActionId = Convert.ToInt32(theResult);
            }

            // Each item is stamped with the header id before its own insert so that it links to
            // the new header. For example, with id 57 and three items, each item gets 57 and is
            // inserted in list order. An empty list inserts only the header.
            for (int i = 0; i < TableAction_DATA.TheTableActionItems.Count; i++)
            {
                TableAction_DATA.TheTableActionItems[i].TableActionId = TableActionId;
                CTableActionItems_SpeedInvoiceDA.Insert(TableAction_DATA.TheTableActionItems[i], theCommand);
            }

            return TableActionId;
        }

        /// <summary>
        /// Self-contained overload. Failures are shown in a message box rather than thrown, and the
        /// method returns nothing, so the caller cannot tell whether the save succeeded.
        /// </summary>
        public void Insert(TableAction_SpeedInvoiceDATA TableAction_DATA)
        {
            // The Delete call on this object runs after the items are inserted, inside the same
            // transaction.
            SpeedInvoiceDA CSpeedInvoiceDA = new SpeedInvoiceDA();
            TableActionItems_SpeedInvoiceDA CTableActionItems_SpeedInvoiceDA = new TableActionItems_SpeedInvoiceDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToTableAction_SpeedInvoice";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DateUser", TableAction_DATA.DateUser);
                    theCommand.Parameters.AddWithValue("@TimeUser", TableAction_DATA.TimeUser);
                    theCommand.Parameters.AddWithValue("@ActionId", TableAction_DATA.ActionId);
                    theCommand.Parameters.AddWithValue("@UserName", TableAction_DATA.UserName);
                    theCommand.Parameters.AddWithValue("@CustomerName", TableAction_DATA.CustomerName);
                    theCommand.Parameters.AddWithValue("@Description", TableAction_DATA.Description);
                    theCommand.Parameters.AddWithValue("@TableNumber", TableAction_DATA.TableNumber);
                    theCommand.Parameters.AddWithValue("@TableDate", TableAction_DATA.TableDate);
                    theCommand.Parameters.AddWithValue("@TableTime", TableAction_DATA.TableTime);
                    theCommand.Parameters.AddWithValue("@Comment", TableAction_DATA.Comment);
                    theCommand.Parameters.AddWithValue("@TotalPrice", TableAction_DATA.TotalPrice);
                    theCommand.Parameters.AddWithValue("@TotalProduct", TableAction_DATA.TotalProduct);
                    theCommand.Parameters.AddWithValue("@OldUserName", TableAction_DATA.OldUserName);
                    theCommand.Parameters.AddWithValue("@OrdinalTableActionId", TableAction_DATA.OrdinalTableActionId);
                    // Open is inside the outer try, so a failed connection or BeginTransaction
                    // ends in the plain MessageBox below and not in the rollback path.
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {
                            // The command must be enlisted before it runs, because SqlClient
                            // refuses to execute a command on a connection that has a pending
                            // transaction the command is not part of.
                            theCommand.Transaction = myTransaction;
                            try
                            {
                                object theResult = theCommand.ExecuteScalar();
                                int TableActionId = 0;
                                if (theResult != null)
                                {
                                    TableActionId = Convert.ToInt32(theResult);
                                }

                                for (int i = 0; i < TableAction_DATA.TheTableActionItems.Count; i++)
                                {
                                    TableAction_DATA.TheTableActionItems[i].TableActionId = TableActionId;
                                    CTableActionItems_SpeedInvoiceDA.Insert(TableAction_DATA.TheTableActionItems[i], theCommand);
                                }

                                // Because this runs in the same transaction, an exception from the
                                // header insert, from any item insert or from this delete rolls
                                // all three back together.
                                CSpeedInvoiceDA.Delete(TableAction_DATA.TableNumber, theCommand);

                                myTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // The exception is swallowed after the rollback and its text is
                                // shown in a right-to-left message box.
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", @"تائید",
                        @"", "", MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures that happen before the transaction exists. It also
                        // catches anything thrown from the inner catch, such as a failed Rollback.
                        MessageBox.Show(ex.Message);
                    }

                }
            }
        }

        /// <summary>
        /// Only headers that have at least one item appear, because of the inner join, and each one
        /// appears once per item row. An empty Criteria returns every joined row.
        /// </summary>
        public IList<Model.DTO.TableAction_SpeedInvoiceRowDeletedDTO> FindDTO(string Criteria)
        {
            IList<Model.DTO.TableAction_SpeedInvoiceRowDeletedDTO> theResult = new List<Model.DTO.TableAction_SpeedInvoiceRowDeletedDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     dbo.TableAction_SpeedInvoice.DateUser, dbo.TableAction_SpeedInvoice.TimeUser, dbo.TableAction_SpeedInvoice.UserName,
    dbo.TableAction_SpeedInvoice.CustomerName, dbo.TableAction_SpeedInvoice.Description, dbo.TableAction_SpeedInvoice.Comment, 
     dbo.TableActionItems_SpeedInvoice.AnbarName, dbo.TableActionItems_SpeedInvoice.ProductName, dbo.TableActionItems_SpeedInvoice.ProductCode, 
     dbo.TableActionItems_SpeedInvoice.UOMName, dbo.TableActionItems_SpeedInvoice.Few, dbo.TableActionItems_SpeedInvoice.Price, 
     dbo.TableActionItems_SpeedInvoice.TotalPrice, dbo.TableActionItems_SpeedInvoice.Description AS RowDescription
FROM         dbo.TableAction_SpeedInvoice INNER JOIN
    dbo.TableActionItems_SpeedInvoice ON dbo.TableAction_SpeedInvoice.TableActionId = dbo.TableActionItems_SpeedInvoice.TableActionId ";
                    // Criteria is appended verbatim to the end of the text, so it must be a
                    // complete clause (for example a WHERE condition) that also supplies its own
                    // leading space.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                Model.DTO.TableAction_SpeedInvoiceRowDeletedDTO theData = new Model.DTO.TableAction_SpeedInvoiceRowDeletedDTO();
                                // A DBNull in DateUser, Few, Price or TotalPrice makes Convert
                                // throw. The catch below then shows the message and the method
                                // returns the rows read so far. The text columns turn DBNull into
                                // an empty string through ToString.
                                theData.DateUser = Convert.ToDateTime(theReader["DateUser"]);
                                theData.TimeUser = theReader["TimeUser"].ToString();
                                theData.UserName = theReader["UserName"].ToString();
                                theData.CustomerName = theReader["CustomerName"].ToString();
                                theData.Description = theReader["Description"].ToString();
                                theData.Comment = theReader["Comment"].ToString();
                                theData.AnbarName = theReader["AnbarName"].ToString();
                                theData.ProductName = theReader["ProductName"].ToString();
                                theData.ProductCode = theReader["ProductCode"].ToString();
                                theData.UOMName = theReader["UOMName"].ToString();
                                theData.Few = Convert.ToDecimal(theReader["Few"]);
                                theData.Price = Convert.ToDecimal(theReader["Price"]);
                                theData.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                                // RowDescription is the alias for the item's Description, which
                                // keeps it apart from the header's Description column.
                                theData.RowDescription = theReader["RowDescription"].ToString();
                                theResult.Add(theData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            // The list is never null: it is empty when nothing matched, and it holds only the rows
            // read before an error.
            return theResult;
        }
        
    }
}
