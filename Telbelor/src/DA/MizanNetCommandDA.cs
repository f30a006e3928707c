/*
 * Writes to the MizanNetCommand table. One method inserts a row for a ScaleID. Two overloads set
 * ShopnameCommand: one runs on a command the caller supplies, the other on its own connection to
 * SplashForm.ConStr.
 */
using System;
using System.Windows.Forms;


using System.Data.SqlClient;
using SqlDbType = System.Data.SqlDbType;
using System.Data;
using Telbelor.WinUI.Forms;

using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class MizanNetCommandDA
    {
        string _ConSTR;
        public MizanNetCommandDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Runs on the caller's command, so the caller must supply an open connection and any
        /// transaction. The command's CommandType, CommandText and parameters are overwritten.
        /// </summary>
        public void Insert(MizanNetCommandDATA MizanNetCommandData, 
         SqlCommand theCommand)
        {
           
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into MizanNetCommand  (ScaleID) values  (@ScaleID)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ScaleID", MizanNetCommandData.ScaleID);
            theCommand.ExecuteNonQuery();


        }

        /// <summary>
        /// The statement has no WHERE clause, so it sets ShopnameCommand on every row of
        /// MizanNetCommand. The same rules for the caller's command apply as for Insert.
        /// </summary>
        public void UpdateShopnameCommand(string _Value, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update MizanNetCommand  Set ShopnameCommand=@ShopnameCommand ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ShopnameCommand", _Value);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Opens its own connection for the same all-rows update. Failures are shown in a
        /// right-to-left message box and are not rethrown.
        /// </summary>
        public void UpdateShopnameCommand(string _Value)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Update MizanNetCommand  Set ShopnameCommand=@ShopnameCommand ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ShopnameCommand", _Value);

                    try
                    {
                        theConnection.Open();

                        theCommand.ExecuteNonQuery();


                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
    }
}
