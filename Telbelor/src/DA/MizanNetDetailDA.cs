/*
 * Deletes every MizanNetDetail row that has a given total barcode, using a command the caller
 * supplies instead of its own connection.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class MizanNetDetailDA
    {
        string _ConSTR;
        public MizanNetDetailDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// The caller owns the command's open connection and any transaction; old parameters are
        /// cleared so one command can be reused.
        /// </summary>
        public void Delete(string TotalBarcode, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From MizanNetDetail  where TotalBarcode=@TotalBarcode";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TotalBarcode", TotalBarcode);
            theCommand.ExecuteNonQuery();
        }
    }
}
