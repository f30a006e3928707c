/*
 * Reads and writes rows of the InvoiceVaseteh table in SQL Server. Insert and Delete run on a
 * SqlCommand the caller supplies, so they use whatever connection and transaction the caller has
 * already attached to it. The query methods each open and dispose their own connection, built from
 * the connection string captured at construction. Query errors are shown in a message box and
 * swallowed, so callers get an empty or partial list, or null, rather than an exception. Several
 * queries append caller-built SQL text, and two readers also fetch a related Sarfasl through
 * SarfaslDA.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class InvoiceVasetehDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor, so a later reassignment of
        /// SplashForm.ConStr is not seen by an existing instance.
        /// </summary>
        private string _ConSTR;
        public InvoiceVasetehDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Requires a command whose connection is already open. This method never opens, closes or
        /// disposes it, so the insert commits or rolls back with the caller's transaction.
        /// </summary>
        public int Insert(InvoiceVasetehDATA InvoiceVaseteh_DATA, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToInvoiceVaseteh";
            // The same command object is reused across Insert and Delete calls, so parameters from
            // the previous call would otherwise still be attached when this procedure runs.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceVaseteh_DATA.InvoiceId);
            theCommand.Parameters.AddWithValue("@SanadId", InvoiceVaseteh_DATA.SanadId);
            theCommand.Parameters.AddWithValue("@VasetehId", InvoiceVaseteh_DATA.VasetehId);
            theCommand.Parameters.AddWithValue("@Darsad_Porsant", InvoiceVaseteh_DATA.Darsad_Porsant);
            theCommand.Parameters.AddWithValue("@Price", InvoiceVaseteh_DATA.Price);
            theCommand.Parameters.AddWithValue("@Value_Porsant", InvoiceVaseteh_DATA.Value_Porsant);
            theCommand.Parameters.AddWithValue("@CommentLinePlus", InvoiceVaseteh_DATA.CommentLinePlus);
            theCommand.Parameters.AddWithValue("@HazinehSarfaslCode", InvoiceVaseteh_DATA.HazinehSarfaslCode);
            // ExecuteScalar gives the first column of the first row the procedure selects. If the
            // procedure returns no result set, ExecuteScalar yields null and Convert.ToInt32 turns
            // that into 0. A DBNull value throws instead.
            int i = Convert.ToInt32(theCommand.ExecuteScalar());
            return i;           
        }

        /// <summary>
        /// Removes every InvoiceVaseteh row of the invoice, whatever its SanadId, using the
        /// caller's open connection. The affected-row count is ignored, so deleting for an invoice
        /// with no rows does nothing and reports nothing.
        /// </summary>
        public void Delete(int InvoiceId, SqlCommand theCommand)
        {           
            // CommandType has to be reset because a prior Insert on the same command leaves it set
            // to StoredProcedure.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete  From InvoiceVaseteh where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns one DTO per matching InvoiceVaseteh row, holding the invoice id and the name of
        /// the Customer whose CustomerId equals the row's VasetehId. Criteria is placed between the
        /// joins and the ORDER BY, so it is expected to be a WHERE clause or empty.
        /// </summary>
        public IList<InvoiceVasetehDTO> FindDTO(string Criteria)
        {
            IList<InvoiceVasetehDTO> InvoiceVasetehList = new List<InvoiceVasetehDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    // If FirstName or LastName is NULL, the concatenation yields NULL under SQL
                    // Server's default settings, and Convert.ToString below turns that DBNull into
                    // an empty string.
                    theCommand.CommandText = "SELECT     dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName " +
              " FROM         dbo.InvoiceVaseteh INNER JOIN " +
                    "      dbo.Invoice ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
                    "      dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";

                    theCommand.CommandText += Criteria;
                    theCommand.CommandText += "ORDER BY dbo.InvoiceVaseteh.InvoiceId ";
                                        
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                InvoiceVasetehDTO WInvoiceVasetehDTO = new InvoiceVasetehDTO();
                                // The direct cast requires a non-null int column. Any other type
                                // throws InvalidCastException, which ends the loop through the
                                // catch below.
                                WInvoiceVasetehDTO.InvoiceId = (int)theReader["InvoiceId"];
                                WInvoiceVasetehDTO.CustomerName = Convert.ToString(theReader["CustomerName"]);
                                
                                InvoiceVasetehList.Add(WInvoiceVasetehDTO);
                            }
                        }
                       
                    }
                    catch (Exception exc)
                    {
                        // The error is swallowed after being shown. The list returned keeps the
                        // rows read before the failure, possibly none.
                        MessageBox.Show(exc.Message);
                    }
                }
            }
                       
            return InvoiceVasetehList;
        }

        /// <summary>
        /// Returns every row for the invoice and SanadId pair, with numeric columns converted. Rows
        /// come back in whatever order the server produces, since there is no ORDER BY.
        /// </summary>
        public IList<InvoiceVasetehDATA> GetVasetehhaByInvoiceId(int InvoiceId, int SanadId)
        {
            SarfaslDA theSarfaslDA = new SarfaslDA();
            IList<InvoiceVasetehDATA> InvoiceVasetehList = new List<InvoiceVasetehDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     InvoiceVasetehId, InvoiceId, SanadId, VasetehId, Darsad_Porsant, Price, Value_Porsant "+
                      " ,CommentLinePlus ,HazinehSarfaslCode "+
                      " FROM         dbo.InvoiceVaseteh "+
                      " Where InvoiceId=@InvoiceId AND SanadId=@SanadId";

                                        
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    theCommand.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                InvoiceVasetehDATA WInvoiceVaseteh = new InvoiceVasetehDATA();
                                WInvoiceVaseteh.InvoiceVasetehId = Convert.ToInt32(theReader["InvoiceVasetehId"]);
                                // Taken from the argument rather than the reader. The WHERE clause
                                // guarantees the column holds the same value.
                                WInvoiceVaseteh.InvoiceId = InvoiceId;
                                WInvoiceVaseteh.SanadId = Convert.ToInt32(theReader["SanadId"]);
                                WInvoiceVaseteh.VasetehId = Convert.ToInt32(theReader["VasetehId"]);
                                // Convert.ToDecimal throws on DBNull, so a NULL in any of these
                                // three columns stops reading at that row. The caller keeps only
                                // the earlier rows.
                                WInvoiceVaseteh.Value_Porsant = Convert.ToDecimal(theReader["Value_Porsant"]);
                                WInvoiceVaseteh.Darsad_Porsant = Convert.ToDecimal(theReader["Darsad_Porsant"]);
                                WInvoiceVaseteh.Price = Convert.ToDecimal(theReader["Price"]);
                                if (theReader["CommentLinePlus"] != null)
                                {
                                    WInvoiceVaseteh.CommentLinePlus = Convert.ToString(theReader["CommentLinePlus"]); 
                                }
                                if (theReader["HazinehSarfaslCode"] != null)
                                {
                                    WInvoiceVaseteh.HazinehSarfaslCode = Convert.ToString(theReader["HazinehSarfaslCode"]); 
                                    // The Sarfasl lookup runs once per row while this reader is
                                    // still open. An exception from it lands in the catch below,
                                    // so the rows added before it are still returned.
                                    WInvoiceVaseteh.TheHazinehSarfasl = theSarfaslDA.GetSarfaslByCode(WInvoiceVaseteh.HazinehSarfaslCode);
                                }
                                
                                InvoiceVasetehList.Add(WInvoiceVaseteh);
                            }
                        }

                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                   
                }
            }            

            return InvoiceVasetehList;
        }

        /// <summary>
        /// Despite the name, collects InvoiceId values, not VasetehIds. Grouping by InvoiceId alone
        /// de-duplicates them, so an invoice with three matching rows appears once. Criteria has
        /// the same placement as in FindDTO, and the order of the ids is not fixed.
        /// </summary>
        public IList<int> FindDTOVasetehIdGrouped(string Criteria)
        {
            IList<int> InvoiceVasetehList = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "SELECT     dbo.InvoiceVaseteh.InvoiceId "+
                    " FROM         dbo.InvoiceVaseteh INNER JOIN "+
                    "      dbo.Invoice ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN "+
                    "      dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";

                    theCommand.CommandText += Criteria;
                    theCommand.CommandText += " Group BY dbo.InvoiceVaseteh.InvoiceId ";
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                // Only one column is selected, and the GROUP BY makes each value
                                // distinct, so no check for repeats is needed here.
                                int WInvoiceId = (int)theReader["InvoiceId"];
                                InvoiceVasetehList.Add(WInvoiceId);
                            }
                        }

                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                }
            }

            return InvoiceVasetehList;
        }

        /// <summary>
        /// Returns the first row read for the invoice and SanadId, or null when there is none or
        /// reading fails. With no ORDER BY, which row comes first is not fixed when several match.
        /// NULL columns leave the object's defaults in place.
        /// </summary>
        public InvoiceVasetehDATA GetByInvoiceId(int InvoiceId, int SanadId)
        {
            SarfaslDA tSarfaslDA = new SarfaslDA();
            InvoiceVasetehDATA theInvoiceVaseteh = new InvoiceVasetehDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Select * from InvoiceVaseteh where InvoiceId=@InvoiceId AND SanadId=@SanadId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    theCommand.Parameters.AddWithValue("@SanadId", SanadId);

                    try
                    {

                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Returning here leaves both using blocks, which disposes the reader,
                            // command and connection. It also skips the Sarfasl lookup further
                            // down.
                            if (!theReader.Read())
                                return null;

                            #region Set Theedit.All Field Value
                            // Ordinals are resolved by name because SELECT * does not fix the
                            // column order. GetOrdinal throws IndexOutOfRangeException if a column
                            // is absent, which the catch below turns into a null result.
                            int ColumnIndex_InvoiceVasetehId = theReader.GetOrdinal("InvoiceVasetehId");
                            int ColumnIndex_SanadId = theReader.GetOrdinal("SanadId");
                            int ColumnIndex_VasetehId = theReader.GetOrdinal("VasetehId");
                            int ColumnIndex_Darsad_Porsant = theReader.GetOrdinal("Darsad_Porsant");
                            int ColumnIndex_Price = theReader.GetOrdinal("Price");
                            int ColumnIndex_Value_Porsant = theReader.GetOrdinal("Value_Porsant");
                            int ColumnIndex_CommentLinePlus = theReader.GetOrdinal("CommentLinePlus");
                            int ColumnIndex_HazinehSarfaslCode = theReader.GetOrdinal("HazinehSarfaslCode");
                            // The invoice id comes from the argument, since SELECT * is filtered
                            // on it.
                            theInvoiceVaseteh.InvoiceId = InvoiceId;

                            if (!theReader.IsDBNull(ColumnIndex_InvoiceVasetehId))
                                theInvoiceVaseteh.InvoiceVasetehId = Convert.ToInt32(theReader[ColumnIndex_InvoiceVasetehId]);
                          
                            if (!theReader.IsDBNull(ColumnIndex_SanadId))
                                theInvoiceVaseteh.SanadId = Convert.ToInt32(theReader[ColumnIndex_SanadId]);
                          
                            if (!theReader.IsDBNull(ColumnIndex_VasetehId))
                                theInvoiceVaseteh.VasetehId =Convert.ToInt32 (theReader[ColumnIndex_VasetehId]);
                          
                            if (!theReader.IsDBNull(ColumnIndex_Darsad_Porsant))
                                theInvoiceVaseteh.Darsad_Porsant = Convert.ToDecimal(theReader[ColumnIndex_Darsad_Porsant]);
                          
                            if (!theReader.IsDBNull(ColumnIndex_Price))
                                theInvoiceVaseteh.Price = Convert.ToDecimal(theReader[ColumnIndex_Price]);
                          
                            if (!theReader.IsDBNull(ColumnIndex_Value_Porsant))
                                theInvoiceVaseteh.Value_Porsant = Convert.ToDecimal(theReader[ColumnIndex_Value_Porsant]);
                          
                            if (!theReader.IsDBNull(ColumnIndex_CommentLinePlus))
                                theInvoiceVaseteh.CommentLinePlus = Convert.ToString(theReader[ColumnIndex_CommentLinePlus]);
                          
                            if (!theReader.IsDBNull(ColumnIndex_HazinehSarfaslCode))
                                theInvoiceVaseteh.HazinehSarfaslCode = Convert.ToString(theReader[ColumnIndex_HazinehSarfaslCode]);

                            #endregion

                                                        
                        }
                    }
                    catch (Exception exc)
                    {
                        // A null result is how this method tells the caller that the read failed.
                        theInvoiceVaseteh = null;                     
                        MsgBox.ShowMessage((int)MessageBoxButtons.OK, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            // Runs after the connection above has been disposed, so SarfaslDA does its own
            // database work. If the lookup throws, the message is shown and the caller gets null
            // even though the row itself was read.
            try
            {
                theInvoiceVaseteh.TheHazinehSarfasl = tSarfaslDA.GetSarfaslByCode(theInvoiceVaseteh.HazinehSarfaslCode);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                theInvoiceVaseteh = null;
            }

            return theInvoiceVaseteh;
        }

        /// <summary>
        /// Totals Value_Porsant per VasetehId over the rows matching Criteria. Unlike the other
        /// queries, this one writes the WHERE keyword itself, so Criteria must be a bare condition
        /// such as "InvoiceId IN (3,7)". An empty Criteria leaves "Where  GROUP BY", the query
        /// fails, and an empty list comes back. Example: rows (VasetehId 5, 10), (5, 15) and (8, 4)
        /// give two objects, 5 with 25 and 8 with 4.
        /// </summary>
        public IList<InvoiceVasetehDATA> SumVasetehForInvoiceIdList(string Criteria)
        {
            IList<InvoiceVasetehDATA> InvoiceVasetehList = new List<InvoiceVasetehDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "SELECT     VasetehId, SUM(Value_Porsant) AS Value_Porsant " +
                                                     " FROM         InvoiceVaseteh " +
                                                     " Where "+Criteria+
                                                     " GROUP BY VasetehId ";

                    
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                InvoiceVasetehDATA WInvoiceVasetehDTO = new InvoiceVasetehDATA();

                                #region Set Theedit.All Field Value
                                // The ordinals are the same for every row; looking them up inside
                                // the loop only repeats that work.
                                int ColumnIndex_VasetehId = theReader.GetOrdinal("VasetehId");
                                int ColumnIndex_Value_Porsant = theReader.GetOrdinal("Value_Porsant");                                

                                if (!theReader.IsDBNull(ColumnIndex_VasetehId))
                                    WInvoiceVasetehDTO.VasetehId = Convert.ToInt32(theReader[ColumnIndex_VasetehId]);

                                // SUM ignores NULLs, but a group whose values are all NULL sums to
                                // NULL. In that case Value_Porsant keeps the object's default.
                                if (!theReader.IsDBNull(ColumnIndex_Value_Porsant))
                                    WInvoiceVasetehDTO.Value_Porsant = Convert.ToDecimal(theReader[ColumnIndex_Value_Porsant]);                               
                                
                                #endregion

                                // The aggregate has no Darsad_Porsant column, so every result
                                // carries 0 there. All other fields besides VasetehId and
                                // Value_Porsant keep their defaults.
                                WInvoiceVasetehDTO.Darsad_Porsant = 0;

                                InvoiceVasetehList.Add(WInvoiceVasetehDTO);
                            }
                        }

                    }
                    catch (Exception exc)
                    {
                        // As in the other readers, the error is shown and swallowed, and the
                        // partially filled list is returned.
                        MessageBox.Show(exc.Message);
                    }
                }
            }

            return InvoiceVasetehList;
        }
    }
}
