/*
 * Reads and writes Invoice_TolidHazinehSarfasl rows, each tied to an Invoice_Tolid and, through
 * HazinehSarfaslId, to a Sarfasl row. FindDTO and FillInvoice_TolidHazinehSarfaslList open their
 * own connections, show errors in a message box and return the rows read so far; the list method
 * also attaches a full SarfaslDA record to each entry. Insert and Delete instead run on a command
 * passed in by the caller, so several statements can share that caller's connection and
 * transaction, and any error reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.Model.Data;
namespace Telbelor.DA
{
    public class Invoice_TolidHazinehSarfaslDA
    {

        /// <summary>
        /// Connection string captured once by the constructor and used only by the two read
        /// methods; Insert and Delete rely on the caller's command instead.
        /// </summary>
        string _ConSTR;

        public Invoice_TolidHazinehSarfaslDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Builds display rows that carry the Sarfasl code and name next to each line's ids and
        /// HazinehValue.
        /// </summary>
        public IList<Invoice_TolidHazinehSarfaslDTO> FindDTO(string Criteria)
        {
            IList<Invoice_TolidHazinehSarfaslDTO> ReturnValue = new List<Invoice_TolidHazinehSarfaslDTO>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {


                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;

                   
                    // The INNER JOIN drops any row whose HazinehSarfaslId has no matching Sarfasl,
                    // so such rows appear in neither this result nor its count.
                    cmd.CommandText = "SELECT     dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId, " +
                                      "dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId, dbo.Sarfasl.SarfaslCode,  " +
                                      " dbo.Sarfasl.SarfaslName, dbo.Invoice_TolidHazinehSarfasl.HazinehValue, " +
                                      " dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId " +
                                      " FROM         dbo.Invoice_TolidHazinehSarfasl " +
                                      " INNER JOIN  dbo.Sarfasl ON dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId ";


                    // Criteria is appended verbatim after the join, so it must be a valid SQL tail
                    // such as a WHERE and/or ORDER BY clause; an empty string returns every joined
                    // row.
                    cmd.CommandText = cmd.CommandText + Criteria;

                    cmd.Parameters.Clear();

                    try
                    {

                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {

                                var _Invoice_TolidHazinehSarfaslDTO = new Invoice_TolidHazinehSarfaslDTO();

                                // Ordinals are looked up again for each row and resolve to the
                                // same positions every time.
                                int i_Invoice_TolidHazinehSarfaslId = dr.GetOrdinal("Invoice_TolidHazinehSarfaslId");
                                int i_Invoice_TolidId = dr.GetOrdinal("Invoice_TolidId");


                                int i_HazinehSarfaslId = dr.GetOrdinal("HazinehSarfaslId");
                                int i_SarfaslCode = dr.GetOrdinal("SarfaslCode");
                                int i_SarfaslName = dr.GetOrdinal("SarfaslName");


                                int i_HazinehValue = dr.GetOrdinal("HazinehValue");


                                if (!dr.IsDBNull(i_Invoice_TolidHazinehSarfaslId))
                                {
                                    _Invoice_TolidHazinehSarfaslDTO.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(dr[i_Invoice_TolidHazinehSarfaslId]);
                                }
                                if (!dr.IsDBNull(i_Invoice_TolidId))
                                {
                                    _Invoice_TolidHazinehSarfaslDTO.Invoice_TolidId = Convert.ToInt32(dr[i_Invoice_TolidId]);
                                }
                                if (!dr.IsDBNull(i_HazinehSarfaslId))
                                {
                                    _Invoice_TolidHazinehSarfaslDTO.HazinehSarfaslId = Convert.ToInt32(dr[i_HazinehSarfaslId]);
                                }
                                if (!dr.IsDBNull(i_SarfaslCode))
                                {
                                    // SarfaslCode and SarfaslName from the joined table are stored
                                    // under the HazinehSarfasl property names.
                                    _Invoice_TolidHazinehSarfaslDTO.HazinehSarfaslCode = Convert.ToString(dr[i_SarfaslCode]);
                                }
                                if (!dr.IsDBNull(i_SarfaslName))
                                {
                                    _Invoice_TolidHazinehSarfaslDTO.HazinehSarfaslName = Convert.ToString(dr[i_SarfaslName]);
                                }

                                if (!dr.IsDBNull(i_HazinehValue))
                                {
                                    // Converted to decimal so the stored amount keeps its exact
                                    // scale.
                                    _Invoice_TolidHazinehSarfaslDTO.HazinehValue = Convert.ToDecimal(dr[i_HazinehValue]);
                                }

                                ReturnValue.Add(_Invoice_TolidHazinehSarfaslDTO);

                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // The error is shown and swallowed; the rows read before it stay in the
                        // returned list.
                        MessageBox.Show(ex.Message);
                    }

                }
            }

            return ReturnValue;



        }




        /// <summary>
        /// Loads every line of one Invoice_Tolid as DATA objects and then fills each entry's
        /// TheSarfasl through SarfaslDA.
        /// </summary>
        public IList<Invoice_TolidHazinehSarfaslDATA> FillInvoice_TolidHazinehSarfaslList(int Invoice_TolidId)
        {


            var _SarfaslDA = new SarfaslDA();

            IList<Invoice_TolidHazinehSarfaslDATA> ReturnValue = new List<Invoice_TolidHazinehSarfaslDATA>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // A stored procedure supplies the rows; the lookups below require it to return
                    // these four column names.
                    cmd.CommandText = "usp_Inv_Invoice_TolidHazinehSarfasl_GetByInvoice_TolidId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);

                    try
                    {


                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved once before the first Read, which works
                            // because GetOrdinal uses the result schema rather than a current row.
                            int i_Invoice_TolidHazinehSarfaslId = dr.GetOrdinal("Invoice_TolidHazinehSarfaslId");
                            int i_Invoice_TolidId = dr.GetOrdinal("Invoice_TolidId");
                            int i_HazinehSarfaslId = dr.GetOrdinal("HazinehSarfaslId");

                            int i_HazinehValue = dr.GetOrdinal("HazinehValue");
                            while (dr.Read())
                            {
                                var _Invoice_TolidHazinehSarfaslDATA = new Invoice_TolidHazinehSarfaslDATA();


                                if (!dr.IsDBNull(i_Invoice_TolidHazinehSarfaslId))
                                {
                                    _Invoice_TolidHazinehSarfaslDATA.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(dr[i_Invoice_TolidHazinehSarfaslId]);
                                }
                                if (!dr.IsDBNull(i_Invoice_TolidId))
                                {
                                    _Invoice_TolidHazinehSarfaslDATA.Invoice_TolidId = Convert.ToInt32(dr[i_Invoice_TolidId]);
                                }
                                if (!dr.IsDBNull(i_HazinehSarfaslId))
                                {
                                    _Invoice_TolidHazinehSarfaslDATA.HazinehSarfaslId = Convert.ToInt32(dr[i_HazinehSarfaslId]);
                                }
                                if (!dr.IsDBNull(i_HazinehValue))
                                {
                                    _Invoice_TolidHazinehSarfaslDATA.HazinehValue = Convert.ToDecimal(dr[i_HazinehValue]);
                                }


                                ReturnValue.Add(_Invoice_TolidHazinehSarfaslDATA);

                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and not rethrown, so a failed query yields an empty or
                        // partial list.
                        MessageBox.Show(ex.Message);
                    }

                }
            }

            for (int i = 0; i < ReturnValue.Count; i++)
            {
                // Each lookup is a separate SarfaslDA.GetById call made after this method's reader
                // and connection are disposed, so N rows mean N further queries; after a failed
                // read only the rows already collected are covered.
                ReturnValue[i].TheSarfasl = _SarfaslDA.GetById(ReturnValue[i].HazinehSarfaslId);
            }


            return ReturnValue;
        }



        /// <summary>
        /// Inserts one line using the caller's command, whose connection must already be open; this
        /// method neither opens nor catches anything, so errors propagate to the caller, which owns
        /// the connection and any transaction.
        /// </summary>
        public void Insert(Invoice_TolidHazinehSarfaslDATA ItemData, SqlCommand theCommand)
        {


            theCommand.CommandType = System.Data.CommandType.Text;

           
            theCommand.CommandText ="Insert Into Invoice_TolidHazinehSarfasl " +
                              " (Invoice_TolidId,HazinehSarfaslId,HazinehValue) " +
                              " values  " +
                              " (@Invoice_TolidId,@HazinehSarfaslId,@HazinehValue) ";


            // The command is shared across calls, so clearing removes parameters an earlier
            // statement left on it before the three new ones are bound.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Invoice_TolidId", ItemData.Invoice_TolidId);
            theCommand.Parameters.AddWithValue("@HazinehSarfaslId", ItemData.HazinehSarfaslId);
            theCommand.Parameters.AddWithValue("@HazinehValue", ItemData.HazinehValue);



            // The returned row count is not examined; success is assumed whenever no exception is
            // raised.
            theCommand.ExecuteNonQuery();


        }


        /// <summary>
        /// Removes every line of the given Invoice_TolidId in one statement on the caller's open
        /// command; zero matching rows is not treated as an error.
        /// </summary>
        public void Delete(int Invoice_TolidId , SqlCommand theCommand)
        {
           
            

            theCommand.CommandType = System.Data.CommandType.Text;

           
            theCommand.CommandText = "delete from Invoice_TolidHazinehSarfasl " +
                              " where Invoice_TolidId=@Invoice_TolidId";


            // Clearing drops parameters left on the shared command by a previous statement, so
            // only @Invoice_TolidId is bound.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
            


            // The number of deleted rows is not checked, and any exception goes straight to the
            // caller.
            theCommand.ExecuteNonQuery();

           




        }


    }
}
