/*
 * Inserts one BranchProductExist row from a data object and returns the identity value the
 * database assigned to it. On failure the error is shown in a right-to-left message box and 0 is
 * returned. The connection string is copied from SplashForm.ConStr when the object is constructed.
 */
using System;


using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class BranchProductExistDA
    {

        string _ConSTR;

        public BranchProductExistDA()
        {
            _ConSTR = SplashForm.ConStr;
        }



        public long Insert(BranchProductExistDATA MyBranchProductExist)
        {
            long result = 0;
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    // The INSERT and SELECT SCOPE_IDENTITY() run as one batch, so the returned id
                    // is the one this insert generated in this scope, not one produced by triggers
                    // or other sessions.
                    MyCommand.CommandText = "Insert Into BranchProductExist (BranchSerialRequest,ProductCode,SelfExist,RequestDate,RequestTime,UserNameOfRequester,Sent) Values (@BranchSerialRequest,@ProductCode,@SelfExist,@RequestDate,@RequestTime,@UserNameOfRequester,@Sent) " +
                                            " select SCOPE_iDENTITY() AS BranchProductExistId ";
                    MyCommand.Parameters.Clear();



                    MyCommand.Parameters.AddWithValue("@BranchSerialRequest", MyBranchProductExist.BranchSerialRequest);
                    MyCommand.Parameters.AddWithValue("@ProductCode", MyBranchProductExist.ProductCode);
                    MyCommand.Parameters.AddWithValue("@SelfExist", MyBranchProductExist.SelfExist);
                    MyCommand.Parameters.AddWithValue("@RequestDate", MyBranchProductExist.RequestDate);
                    MyCommand.Parameters.AddWithValue("@RequestTime", MyBranchProductExist.RequestTime);
                    MyCommand.Parameters.AddWithValue("@UserNameOfRequester", MyBranchProductExist.UserNameOfRequester);
                    MyCommand.Parameters.AddWithValue("@Sent", MyBranchProductExist.Sent);

                    try
                    {
                        MyConnection.Open();
                        // SCOPE_IDENTITY yields a numeric value that is converted to long; result
                        // stays 0 if ExecuteScalar throws.
                        result = Convert.ToInt64(MyCommand.ExecuteScalar());

                    }
                    catch (Exception ex)
                    { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }
            return result;
        }



    }
}
