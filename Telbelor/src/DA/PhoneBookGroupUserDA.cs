/*
 * Records which users belong to a phone book group in the PhoneBookGroupUser table, either
 * removing every membership row of one group or adding a single group/user pair. Each call opens
 * its own connection from the string captured at construction, and the using blocks close it, so
 * the two methods share no state besides that string. Database errors never reach the caller: they
 * are shown to the user through MsgBox.ShowMessage, and Insert then returns 0 instead of a new
 * key.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
namespace Telbelor.DA
    {
    public class PhoneBookGroupUserDA
        {
        private string _ConSTR;
        public PhoneBookGroupUserDA()
            {
                // The connection string is read once here, so an instance keeps using the value
                // SplashForm.ConStr held when it was created.
                _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
            }



        /// <summary>
        /// Removes every membership row of the group in one statement. A group with no members
        /// simply affects zero rows, and the caller learns neither how many rows went nor whether
        /// the delete failed.
        /// </summary>
        public void DeleteAllUserByPhoneBookGroupId(int PhoneBookGroupId)
            {


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                using (SqlCommand theCommand = new SqlCommand())
                    {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = " Delete From PhoneBookGroupUser " +
                                             " Where (PhoneBookGroupId=@PhoneBookGroupId) ";
                    theCommand.Parameters.Clear();


                    theCommand.Parameters.AddWithValue("@PhoneBookGroupId", PhoneBookGroupId);



                    try
                        {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();



                        }
                    catch (Exception myException)
                        {
                        MsgBox.ShowMessage(0, myException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }



            }




        public int Insert(PhoneBookGroupUserDATA PhoneBookGroupUserData )
            {

            int theScopeIdentity = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                using (SqlCommand theCommand = new SqlCommand())
                    {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;






                    // The insert and the SELECT run as one batch on one connection, so
                    // scope_identity() returns the key generated by this very insert and not one
                    // from another session.
                    theCommand.CommandText = " Insert Into PhoneBookGroupUser " +
                                             " (PhoneBookGroupId,UserId) " +
                                             "values (@PhoneBookGroupId,@UserId )" +

                                             "    select scope_identity() as PhoneBookGroupUserId ";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@PhoneBookGroupId", PhoneBookGroupUserData.PhoneBookGroupId);
                    theCommand.Parameters.AddWithValue("@UserId", PhoneBookGroupUserData.UserId);


                    try
                        {
                        theConnection.Open();

                        // scope_identity() yields a numeric value, which Convert.ToInt32 turns
                        // into the int key; for example, a new row with key 57 makes Insert return
                        // 57.
                        theScopeIdentity = Convert.ToInt32(theCommand.ExecuteScalar());






                        }
                    catch (Exception myException)
                        {
                        // 0 is the failure value the caller receives; the error text itself only
                        // goes to the user.
                        theScopeIdentity = 0;
                        MsgBox.ShowMessage(0, myException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);




                        }

                    }
                }


            return theScopeIdentity;
            }
        }
}
