/*
 * Reads and writes the adjustment rows attached to a speed invoice in the SpeedInvoiceAdjustment
 * table. Insert and Delete run on a SqlCommand that the caller supplies, so they share the
 * caller's open connection and any transaction, and they reset that command each time because it
 * is reused between calls. The two read methods open their own connection from the stored
 * connection string and map each result row to a data object. On any error they show the message
 * in a box and return whatever rows were read before it.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class SpeedInvoiceAdjustmentDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the object is built, so later changes to that
        /// value are not seen by this instance.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceAdjustmentDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr; 
        }
        //----------------------------------------------
        public void Insert(SpeedInvoiceAdjustmentDATA SpeedInvoiceAdjustment_Data, SqlCommand theCommand)
        {
            // The command must already have an open connection, and a transaction if the caller
            // wants one; this method never opens or closes anything.
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSpeedInvoiceAdjustment";

            // Clearing is needed because the shared command may still carry parameters from an
            // earlier call, such as the single @SpeedInvoiceId left by Delete, and those would
            // otherwise be sent along with this procedure call.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceAdjustment_Data.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@AdjustmentId", SpeedInvoiceAdjustment_Data.AdjustmentId);
            theCommand.Parameters.AddWithValue("@Ispercent", SpeedInvoiceAdjustment_Data.Ispercent);
            theCommand.Parameters.AddWithValue("@BaseValue", SpeedInvoiceAdjustment_Data.BaseValue);
            theCommand.Parameters.AddWithValue("@Amount", SpeedInvoiceAdjustment_Data.Amount);
            theCommand.Parameters.AddWithValue("@CommentLine", SpeedInvoiceAdjustment_Data.CommentLine);

            theCommand.ExecuteNonQuery();

        }
        //----------------------------------------------
        public void Delete(int SpeedInvoice_Id, SqlCommand theCommand)
        {
            // Removes every adjustment row of one speed invoice on the caller's command; when no
            // row matches, nothing is deleted and no error is raised.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceAdjustment " +
                                     " where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
            theCommand.ExecuteNonQuery();
        }
        //------------------------------------------------------------------------
        public IList<SpeedInvoiceAdjustmentDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceId(int SpeedInvoiceId)
        {
            IList<SpeedInvoiceAdjustmentDATA> InvAdjustmentDataList = new List<SpeedInvoiceAdjustmentDATA>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    // SpeedInvoiceId is not selected, so each object takes it from the argument
                    // instead of from the row.
                    theCommand.CommandText =
                        "SELECT     SpeedInvoiceAdjustmentId, AdjustmentId, IsPercent, BaseValue, Amount, CommentLine " +
                        " FROM         dbo.SpeedInvoiceAdjustment " +
                        " Where SpeedInvoiceId=@SpeedInvoiceId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader Rd = theCommand.ExecuteReader())
                        {
                            // Convert.ToInt32, ToBoolean and ToDecimal throw on a DBNull in their
                            // columns, which jumps to the catch with the rows read so far;
                            // CommentLine uses Convert.ToString, which turns DBNull into an empty
                            // string.
                            while (Rd.Read())
                            {
                                SpeedInvoiceAdjustmentDATA InvAdjustmentData = new SpeedInvoiceAdjustmentDATA();
                                InvAdjustmentData.SpeedInvoiceAdjustmentId = Convert.ToInt32(Rd["SpeedInvoiceAdjustmentId"]);
                                InvAdjustmentData.AdjustmentId = Convert.ToInt32(Rd["AdjustmentId"]);
                                InvAdjustmentData.SpeedInvoiceId = SpeedInvoiceId;
                                InvAdjustmentData.Ispercent = Convert.ToBoolean(Rd["IsPercent"]);
                                InvAdjustmentData.BaseValue = Convert.ToDecimal(Rd["BaseValue"]);
                                InvAdjustmentData.Amount = Convert.ToDecimal(Rd["Amount"]);
                                InvAdjustmentData.CommentLine = Convert.ToString(Rd["CommentLine"]);
                                InvAdjustmentDataList.Add(InvAdjustmentData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is not rethrown: the user sees its message and the caller
                        // receives an empty or partial list, just as if the query had returned
                        // fewer rows.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return InvAdjustmentDataList;
        }
        //------------------------------------------------------------------------
        public IList<InvoiceAdjustmentDATA> SumAdjustForSpeedInvoiceIdList(string Criteria)
        {
            // Builds one entry per AdjustmentId, with Amount summed over all rows that Criteria
            // matches.
            IList<InvoiceAdjustmentDATA> invAdjustList = new List<InvoiceAdjustmentDATA>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Criteria is inserted as raw SQL between Where and GROUP BY, so it must be a
                    // complete predicate such as SpeedInvoiceId IN (3,4); an empty Criteria leaves
                    // nothing after Where and the query fails.
                    theCommand.CommandText =
                        "SELECT     AdjustmentId, SUM(Amount) AS Amount " +
                        " FROM         dbo.SpeedInvoiceAdjustment " +
                        " Where " + Criteria + " GROUP BY AdjustmentId ";

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader Rd = theCommand.ExecuteReader())
                        {
                            int AdjustmentIdIndex = Rd.GetOrdinal("AdjustmentId");
                            int AmountIndex = Rd.GetOrdinal("Amount");

                            while (Rd.Read())
                            {
                                InvoiceAdjustmentDATA invAdjustData = new InvoiceAdjustmentDATA();

                                // SUM returns NULL when every Amount in a group is NULL, and in
                                // that case this check leaves Amount at its default.
                                if (!Rd.IsDBNull(AdjustmentIdIndex))
                                {
                                    invAdjustData.AdjustmentId = Convert.ToInt32(Rd[AdjustmentIdIndex]);
                                }
                                if (!Rd.IsDBNull(AmountIndex))
                                {
                                    invAdjustData.Amount = Convert.ToDecimal(Rd[AmountIndex]);
                                }

                                // The sum becomes both BaseValue and Amount, and the entry is
                                // marked as non-percent with an empty comment. Example: rows
                                // (AdjustmentId 2, Amount 10), (2, 5) and (4, 3) give two entries,
                                // 2 with Amount and BaseValue 15, and 4 with 3.
                                invAdjustData.BaseValue = invAdjustData.Amount;
                                invAdjustData.Ispercent = false;
                                invAdjustData.CommentLine ="";


                                invAdjustList.Add(invAdjustData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return invAdjustList;
        }
    }
}
