/*
 * Writes one row of a deleted voucher's detail through the stored procedure
 * InsertToSanadDetailDeleted. It uses a command the caller supplies, so the connection and any
 * transaction belong to the caller and must already be open and assigned.
 */
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model;
using Telbelor.Model.Data;
namespace Telbelor.DA
{
    public class SanadDetailDeletedDA
    {
        #region "Constructor"
        public SanadDetailDeletedDA()
        { }
        #endregion

        #region "Methods"
        /// <summary>
        /// Sends all nine fields as named parameters and ignores any result; a null data object
        /// throws before the command executes.
        /// </summary>
        public void Insert(SanadDetailDeletedDATA SanadDetailDeleted_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadDetailDeleted";

            // Cleared because a shared command would otherwise keep an earlier call's parameters.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadDetailDeleted_Data.SanadDeletedId);
            theCommand.Parameters.AddWithValue("@Col_Code", SanadDetailDeleted_Data.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", SanadDetailDeleted_Data.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetailDeleted_Data.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@CommentLine", SanadDetailDeleted_Data.CommentLine);
            theCommand.Parameters.AddWithValue("@Bed", SanadDetailDeleted_Data.Bed);
            theCommand.Parameters.AddWithValue("@Bes", SanadDetailDeleted_Data.Bes);
            theCommand.Parameters.AddWithValue("@TypeLine", SanadDetailDeleted_Data.TypeLine);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", SanadDetailDeleted_Data.ExpenseCenterId);
            theCommand.ExecuteNonQuery();
        }
        #endregion 
    }
}
