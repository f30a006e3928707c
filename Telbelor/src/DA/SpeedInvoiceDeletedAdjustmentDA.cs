/*
 * Reads and deletes the adjustment rows stored for a deleted speed invoice in the
 * SpeedInvoiceDeletedAdjustment table. The connection string is taken once, when the object is
 * built. Delete runs on a command the caller supplies, so the caller owns the connection and any
 * transaction. The read method opens its own connection and returns one data object per matching
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{ public class SpeedInvoiceDeletedAdjustmentDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor, so later changes to that value do not
        /// reach this instance.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceDeletedAdjustmentDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Does not open a connection or commit; theCommand must already have an open connection,
        /// and any transaction set on it covers this delete.
        /// </summary>
        public void Delete(long SpeedInvoiceDeletedId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceDeletedAdjustment  where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId";
            // Clearing first lets a caller reuse one command across several calls without earlier
            // parameters being sent again.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);
            theCommand.ExecuteNonQuery();
        }
        public IList<SpeedInvoiceDeletedAdjustmentDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceDeletedId(long SpeedInvoiceDeletedId)
        {
            // Created before the query, so the caller gets an empty list rather than null when
            // nothing matches or the query fails.
            IList<SpeedInvoiceDeletedAdjustmentDATA> theCollection = new List<SpeedInvoiceDeletedAdjustmentDATA>();
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theSqlConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText =
                 @"SELECT   *  FROM         dbo.SpeedInvoiceDeletedAdjustment  Where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);
                try
                {
                    theSqlConnection.Open();

                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                    {
                        while (theReader.Read())
                        {
                            SpeedInvoiceDeletedAdjustmentDATA theSpeedInvoiceDeletedAdjustmentDATA = new SpeedInvoiceDeletedAdjustmentDATA();

                            // Taken from the argument rather than the row, since the WHERE clause
                            // already makes them equal.
                            theSpeedInvoiceDeletedAdjustmentDATA.SpeedInvoiceDeletedId = SpeedInvoiceDeletedId;
                            // Convert.ToInt32 and Convert.ToDecimal throw on DBNull, which lands
                            // in the catch below.
                            theSpeedInvoiceDeletedAdjustmentDATA.AdjustmentId = Convert.ToInt32(theReader["AdjustmentId"]);
                            theSpeedInvoiceDeletedAdjustmentDATA.Ispercent = Convert.ToBoolean(theReader["IsPercent"]);
                            theSpeedInvoiceDeletedAdjustmentDATA.BaseValue = Convert.ToDecimal(theReader["BaseValue"]);
                            theSpeedInvoiceDeletedAdjustmentDATA.Amount = Convert.ToDecimal(theReader["Amount"]);
                            theSpeedInvoiceDeletedAdjustmentDATA.CommentLine = Convert.ToString(theReader["CommentLine"]);
                            theCollection.Add(theSpeedInvoiceDeletedAdjustmentDATA);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user, not rethrown, and any rows read before the
                    // failure stay in the returned list.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

            }
            return theCollection;
        }
    }
}
