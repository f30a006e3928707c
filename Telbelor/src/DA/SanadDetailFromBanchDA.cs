/*
 * Writes and removes detail rows tied to a SanadFromBanchId. Each statement runs on a SqlCommand
 * the caller supplies, so the caller owns the connection and any transaction, and one command can
 * carry several calls in sequence.
 */
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA 
{
    public class SanadDetailFromBanchDA
    {
        public SanadDetailFromBanchDA()
		{
		}

        /// <summary>
        /// Adds one detail row through a stored procedure, passing the data object's eight fields
        /// as named parameters whose SQL types are inferred from the property values.
        /// </summary>
        public void Insert(Model.Data.SanadDetailFromBanchDATA SanadDetailFromBanch_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadDetailFromBanch";
            // The command is shared between calls, so parameters from an earlier call would
            // otherwise remain alongside the new ones.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadDetailFromBanch_Data.SanadFromBanchId);
            theCommand.Parameters.AddWithValue("@Col_Code", SanadDetailFromBanch_Data.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", SanadDetailFromBanch_Data.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetailFromBanch_Data.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@CommentLine", SanadDetailFromBanch_Data.CommentLine);
            theCommand.Parameters.AddWithValue("@Bed", SanadDetailFromBanch_Data.Bed);
            theCommand.Parameters.AddWithValue("@Bes", SanadDetailFromBanch_Data.Bes);
            theCommand.Parameters.AddWithValue("@TypeLine", SanadDetailFromBanch_Data.TypeLine);
            theCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// Removes every detail row with the matching SanadFromBanchId, so a header with ten rows
        /// loses all ten; an id with no rows deletes nothing.
        /// </summary>
        public void Delete(int SanadFromBanchId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadDetailFromBanch  where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            theCommand.ExecuteNonQuery();

        }


    }
}
