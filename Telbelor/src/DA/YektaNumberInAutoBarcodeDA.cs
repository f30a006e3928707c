/*
 * Asks a stored procedure to insert a record for the requesting user and returns the integer it
 * reports back. Any database failure is shown to the user in a right-to-left error dialog and is
 * reported to the caller as 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Summary description for YektaNumberInAutoBarcodeDA
/// </summary>
namespace Telbelor.DA
{
    public class YektaNumberInAutoBarcodeDA
    {
        private string _ConSTR;

        public YektaNumberInAutoBarcodeDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the first column of the first row produced by the procedure. A null or empty
        /// result also converts to 0, so callers cannot tell it apart from a failure.
        /// </summary>
        public int Insert(int UserIdRequest)
        {
            int Id = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToYektaNumberInAutoBarcode";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserIdRequest",UserIdRequest);
                    try
                    {
                        con.Open();                        
                        Id = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // Resetting to 0 matters if the exception came from converting an
                        // unexpected scalar value, so the caller always receives the failure
                        // value.
                        Id = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }

            }
            return Id;
        }

               
    }
}
