/*
 * Reads and writes the Users table for the Windows Forms UI. The constructor copies the connection
 * string from SplashForm.ConStr. Each method then opens its own SqlConnection, runs one command
 * and disposes both. UpdatePassword stores the new password encrypted by EncryptionDA.Encrypt.
 * FindAllUser appends a caller-supplied clause to a SELECT and fills a DataSet. Both methods show
 * errors in a right-to-left MsgBox instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public partial class UserDA
    {
        private String _ConSTR = null;
        public UserDA()
        {
            // The string is read once here, so if SplashForm.ConStr is reassigned later, an
            // existing instance keeps the old value.
            _ConSTR=SplashForm.ConStr;
        }

        public void UpdatePassword(int UserId, string NewPassword)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "update Users  set UserPassword=@UserPassword " +                                   
                                      " Where UserId=@UserId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    // The column receives Encrypt's output, not the plain text.
                    cmd.Parameters.AddWithValue("@UserPassword", EncryptionDA.Encrypt(NewPassword, "ENCRYPTION_KEY_PLACEHOLDER"));

                    try
                    {
                        Con.Open();

                        // If no row has this UserId, zero rows are affected and the message below
                        // still shows.
                        cmd.ExecuteNonQuery();

                        MessageBox.Show("با موفقیت انجام شد");
                    }
                    catch (Exception Ex)
                    {
                        // Errors from Open or the update end here, and the caller gets no signal
                        // that the update failed.
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        public DataSet FindAllUser(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;

                    cmd.CommandType = CommandType.Text;
                    // Criteria goes in verbatim between FROM and ORDER BY, so it is either empty
                    // or a whole clause, e.g. "WHERE UserName LIKE 'a%'".
                    cmd.CommandText = " SELECT     TOP (100) PERCENT UserId, UserName " +
                                      "  FROM    dbo.Users "+
                                      Criteria +
                                      " ORDER BY UserName";
                    cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter dp = new SqlDataAdapter(cmd))
                        {

                            dp.SelectCommand = cmd;
                            // A timeout of 0 lets the query wait without limit.
                            dp.SelectCommand.CommandTimeout = 0;
                            dp.Fill(ds, "Users");
                        }
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // After an error, ds may hold no "Users" table.
            return ds;
        }
    }
}
