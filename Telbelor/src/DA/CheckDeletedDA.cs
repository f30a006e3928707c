/*
 * Inserts one deleted-check record by running the InsertToCheckDeleted stored procedure on a
 * command the caller supplies, and returns the procedure's scalar result as an int. The caller
 * owns the connection and any transaction. It must set the connection on the command and open it
 * before the call, because nothing here opens or closes it.
 */
using System;
using System.Data.SqlClient;
using Telbelor.Model.Data;
namespace Telbelor.DA
{
    public class CheckDeletedDA
    {
        public CheckDeletedDA()
        {

        }
        /// <summary>
        /// Returns 0 when the insert fails. Any exception is shown in a right-to-left error box and
        /// swallowed, including a DBNull scalar that Convert.ToInt32 cannot convert. Callers must
        /// therefore treat 0 as failure. A null scalar, where no row comes back, also converts to
        /// 0.
        /// </summary>
        public int InsertCheckDeleted(CheckDeletedDATA CheckDeleted_Data, SqlCommand theCommand)
        {
            int ID = 0;
            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToCheckDeleted";
            // The command may have been used by earlier calls, so clearing first stops old
            // parameters from being sent with this procedure or clashing with the names added
            // below.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BackNumber", CheckDeleted_Data.BackNumber);
            theCommand.Parameters.AddWithValue("@SodoorDate", CheckDeleted_Data.SodoorDate);
            theCommand.Parameters.AddWithValue("@SarresidDate", CheckDeleted_Data.SarresidDate);
            theCommand.Parameters.AddWithValue("@BankId", CheckDeleted_Data.BankId);
            theCommand.Parameters.AddWithValue("@BranchName", CheckDeleted_Data.BranchName);
            theCommand.Parameters.AddWithValue("@BranchNumber", CheckDeleted_Data.BranchNumber);
            theCommand.Parameters.AddWithValue("@AccountNumber", CheckDeleted_Data.AccountNumber);
            theCommand.Parameters.AddWithValue("@CheckNumber", CheckDeleted_Data.CheckNumber);
            theCommand.Parameters.AddWithValue("@Price", CheckDeleted_Data.Price);
            theCommand.Parameters.AddWithValue("@Comment", CheckDeleted_Data.Comment);
            theCommand.Parameters.AddWithValue("@AccountIdSource", CheckDeleted_Data.AccountIdSource);
            theCommand.Parameters.AddWithValue("@AccountIdDest", CheckDeleted_Data.AccountIdDest);
            theCommand.Parameters.AddWithValue("@CustomerSourceId", CheckDeleted_Data.CustomerSourceId);
            theCommand.Parameters.AddWithValue("@CustomerDestId", CheckDeleted_Data.CustomerDestId);
            theCommand.Parameters.AddWithValue("@DaryaftSanadId", CheckDeleted_Data.DaryaftSanadId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", CheckDeleted_Data.PardakhtSanadId);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", CheckDeleted_Data.SarfaslDestId);
            theCommand.Parameters.AddWithValue("@SarfaslSourceId", CheckDeleted_Data.SarfaslSourceId);
            theCommand.Parameters.AddWithValue("@BankToBank", CheckDeleted_Data.BankToBank);
            try
            {
                ID = Convert.ToInt32(theCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                ID = 0;
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
           System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
            }
            return ID;
        }
    }
}
