/*
 * Writes one entry through the stored procedure InsertToSanadIndexDeleted, using the caller's
 * command and therefore its connection and transaction.
 */
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
   public class SanadIndexDeletedDA
    {

       public SanadIndexDeletedDA()
        {
            
        }


       public void Insert(SanadIndexDeletedDATA SanadIdxDeletedData, SqlCommand theCommand )
        {
           

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadIndexDeleted";
            // Parameters are cleared because the command is shared. The command stays set to
            // StoredProcedure afterward, so the next statement on it must set its own CommandType.
            theCommand.Parameters.Clear();
       

            theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadIdxDeletedData.SanadDeletedId);
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", SanadIdxDeletedData.InvoiceDeletedId);
            theCommand.Parameters.AddWithValue("@CheckDeletedId", SanadIdxDeletedData.CheckDeletedId);
   
            theCommand.ExecuteNonQuery();
        }

        
    }
}
