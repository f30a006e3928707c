/*
 * Reads, searches and deletes remote orders, each method using its own SqlConnection that a using
 * block releases. GetById fills the order header and then asks RemoteOrderItemDA for its items.
 * Delete removes the header and its items in one transaction by passing the same command to
 * RemoteOrderItemDA. FindDTO returns orders joined with customer names, filtered by SQL that the
 * caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Data;
using System.Windows.Forms;
namespace Telbelor.DA
{
    public class RemoteOrderDA
    {
        /// <summary>
        /// Captured once in the constructor, so a later change to SplashForm.ConStr does not reach
        /// an existing instance.
        /// </summary>
        string _ConSTR;
        public RemoteOrderDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;

        }
        /// <summary>
        /// Returns the order with its items, or null when the header read or the item load fails.
        /// Header errors are shown in a message box, while item-load errors are not.
        /// </summary>
        public RemoteOrderDATA GetById(int RemoteOrder_Id)
        {
            RemoteOrderItemDA daOrderItem = new RemoteOrderItemDA();
            RemoteOrderDATA theRemoteOrderData = new RemoteOrderDATA();
            using (SqlConnection theSqlConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from RemoteOrder where RemoteOrderId=@RemoteOrderId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RemoteOrderId", RemoteOrder_Id);

                    try
                    {
                        theSqlConn.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // When no row matches, Read returns false. GetOrdinal still works from
                            // the schema, but IsDBNull then throws because no row is current, so a
                            // missing id lands in the catch, shows a message and yields null.
                            theReader.Read();
                            int iCustomerId = theReader.GetOrdinal("CustomerId");
                            int iOrderDate = theReader.GetOrdinal("OrderDate");
                            int iOrderTime = theReader.GetOrdinal("OrderTime");
                            int iDescription = theReader.GetOrdinal("Description");
                            int iTotalPrice = theReader.GetOrdinal("TotalPrice");
                            int iTotalProduct = theReader.GetOrdinal("TotalProduct");

                            // RemoteOrderId comes from the argument, and NULL columns keep the
                            // object's defaults.
                            theRemoteOrderData.RemoteOrderId = RemoteOrder_Id;
                            if (!theReader.IsDBNull(iCustomerId))
                            {
                                theRemoteOrderData.CustomerId = Convert.ToInt32(theReader[iCustomerId]);
                            }
                            if (!theReader.IsDBNull(iOrderDate))
                            {
                                theRemoteOrderData.OrderDate = Convert.ToDateTime(theReader[iOrderDate]);
                            }
                            if (!theReader.IsDBNull(iOrderTime))
                            {
                                theRemoteOrderData.OrderTime = Convert.ToString(theReader[iOrderTime]);
                            }
                            if (!theReader.IsDBNull(iDescription))
                            {
                                theRemoteOrderData.Description = Convert.ToString(theReader[iDescription]);
                            }
                            if (!theReader.IsDBNull(iTotalPrice))
                            {
                                theRemoteOrderData.TotalPrice = Convert.ToDecimal(theReader[iTotalPrice]);
                            }
                            if (!theReader.IsDBNull(iTotalProduct))
                            {
                                theRemoteOrderData.TotalProduct = Convert.ToDecimal(theReader[iTotalProduct]);
                            }

                        }


                    }
                    catch (Exception ex)
                    {
                        theRemoteOrderData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", ""
                            , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            try
            {
                // After a failed header read, theRemoteOrderData is null, so reading RemoteOrderId
                // throws here and the method still returns null.
                theRemoteOrderData.TheRemoteOrderItem = daOrderItem.FillRemoteOrderList(theRemoteOrderData.RemoteOrderId);
            }
            catch (Exception)
            {
                theRemoteOrderData = null;
                
            }
            return theRemoteOrderData;
        }
        /// <summary>
        /// Deletes the header and then its items in one transaction, and rolls both back if either
        /// step fails. Passing theCommand lets the item delete use the same connection and
        /// transaction.
        /// </summary>
        public void Delete(int RemoteOrderId)
        {
            RemoteOrderItemDA daRemoteItem = new RemoteOrderItemDA();
            using (SqlConnection theSqlConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From RemoteOrder  where RemoteOrderId=@RemoteOrderId ";
                    theCommand.CommandType = CommandType.Text;
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RemoteOrderId", RemoteOrderId);
                    try
                    {
                        theSqlConn.Open();

                        using (SqlTransaction theSqlTran = theSqlConn.BeginTransaction())
                        {
                            theCommand.Transaction = theSqlTran;
                            try
                            {
                                theCommand.ExecuteNonQuery();
                                daRemoteItem.Delete(RemoteOrderId, theCommand);

                                theSqlTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                theSqlTran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", ""
                                    , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer catch handles failures before the transaction starts, such as
                        // the connection failing to open.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, so it must start with a space and
        /// hold whole clauses, e.g. ' WHERE dbo.RemoteOrder.CustomerId = 5 ORDER BY
        /// dbo.RemoteOrder.OrderDate'. An empty string returns every order, but the inner join
        /// drops orders without a matching Customer row.
        /// </summary>
        public IList<RemoteOrderDTO> FindDTO(string Criteria)
        {
            IList<RemoteOrderDTO> List = new List<RemoteOrderDTO>();
            using (SqlConnection theSqlConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConn;
                    theCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT returns all rows. Under default server settings, a NULL
                    // first or last name makes CustomerName NULL, and ToString turns that into an
                    // empty string.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.RemoteOrder.RemoteOrderId, dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' " +
                                            " + dbo.Customer.LastName AS CustomerName, dbo.RemoteOrder.OrderDate,  dbo.RemoteOrder.OrderTime, dbo.RemoteOrder.TotalPrice, dbo.RemoteOrder.TotalProduct " +
                                                " FROM         dbo.RemoteOrder INNER JOIN       dbo.Customer ON dbo.RemoteOrder.CustomerId = dbo.Customer.CustomerId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSqlConn.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                RemoteOrderDTO theRemoteOrderDTO = new RemoteOrderDTO();

                                // The cast requires RemoteOrderId to be an int column. A NULL
                                // OrderDate, TotalPrice or TotalProduct makes Convert throw, and
                                // the catch shows the error while the rows already added are still
                                // returned.
                                theRemoteOrderDTO.RemoteOrderId = (int)myDataReader["RemoteOrderId"];
                                theRemoteOrderDTO.CustomerCode = myDataReader["CustomerCode"].ToString();
                                theRemoteOrderDTO.CustomerName = myDataReader["CustomerName"].ToString();
                                theRemoteOrderDTO.OrderDate = Convert.ToDateTime(myDataReader["OrderDate"]);
                                theRemoteOrderDTO.OrderTime = myDataReader["OrderTime"].ToString();
                                theRemoteOrderDTO.TotalPrice = Convert.ToDecimal(myDataReader["TotalPrice"]);
                                theRemoteOrderDTO.TotalProduct = Convert.ToDecimal(myDataReader["TotalProduct"]);
                                List.Add(theRemoteOrderDTO);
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
    }
}
