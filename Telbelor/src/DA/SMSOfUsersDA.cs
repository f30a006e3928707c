/*
 * Maintains the SMSOfUsers table, a list of user ids joined to Users for their names, and lists
 * all users as choices to add to it. The two finders add caller-supplied SQL after a fixed SELECT.
 * Insert adds one user id and returns its identity, and DeleteAll clears the whole table. Each
 * method opens its own connection and shows a message box on error instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Each method uses its own short-lived connection, so instances keep no state besides the
    /// connection string.
    /// </summary>
    public class SMSOfUsersDA
    {
        /// <summary>
        /// Read from SplashForm.ConStr once, in the constructor.
        /// </summary>
        string _ConSTR;
        public SMSOfUsersDA()
        {
            this._ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the listed users with their names; Criteria is added as is after the join, so it
        /// has to be complete SQL such as a WHERE or ORDER BY clause. An empty or null Criteria
        /// returns every row.
        /// </summary>
        public IList<SMSOfUsersDTO> FindDTO(string Criteria)
        {
            IList<SMSOfUsersDTO> SMSOfUsersDataList = new List<SMSOfUsersDTO>();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "SELECT     dbo.SMSOfUsers.SMSOfUsersId,  dbo.SMSOfUsers.UserId, dbo.Users.UserName  " +
                                       "  FROM         dbo.SMSOfUsers INNER JOIN " +
                                       "  dbo.Users ON dbo.SMSOfUsers.UserId = dbo.Users.UserId ";

                    // The base text ends with a space, so Criteria can start directly with a
                    // keyword.
                    cmd.CommandText = cmd.CommandText + Criteria;

                    cmd.Parameters.Clear();
                    
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop, and this works before
                            // the first Read.
                            int SMSOfUsersIdIndex = dr.GetOrdinal("SMSOfUsersId");
                            int UserIdIndex = dr.GetOrdinal("UserId");
                            int UserNameIndex = dr.GetOrdinal("UserName");

                            while (dr.Read())
                            {
                                SMSOfUsersDTO SMSOfUsersData = new SMSOfUsersDTO();

                                if (!dr.IsDBNull(SMSOfUsersIdIndex))
                                {
                                    SMSOfUsersData.SMSOfUsersId = Convert.ToInt32(dr[SMSOfUsersIdIndex]);
                                }

                                if (!dr.IsDBNull(UserIdIndex))
                                {
                                    SMSOfUsersData.UserId = Convert.ToInt32(dr[UserIdIndex]);
                                }

                                if (!dr.IsDBNull(UserNameIndex))
                                {
                                    SMSOfUsersData.UserName = Convert.ToString(dr[UserNameIndex]);
                                }
                                
                                SMSOfUsersDataList.Add(SMSOfUsersData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SMSOfUsersDataList;
        }

        /// <summary>
        /// Lists users from the Users table with the same Criteria rule as FindDTO. SMSOfUsersId is
        /// not selected, so every returned item keeps that property's default.
        /// </summary>
        public IList<SMSOfUsersDTO> FindAllUserDTO(string Criteria)
        {
            IList<SMSOfUsersDTO> SMSOfUsersDataList = new List<SMSOfUsersDTO>();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "SELECT  UserId, UserName  " +
                                        "  FROM    dbo.Users  ";

                    cmd.CommandText = cmd.CommandText + Criteria;

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            int UserIdIndex = dr.GetOrdinal("UserId");
                            int UserNameIndex = dr.GetOrdinal("UserName");

                            while (dr.Read())
                            {
                                SMSOfUsersDTO SMSOfUsersData = new SMSOfUsersDTO();


                                if (!dr.IsDBNull(UserIdIndex))
                                {
                                    SMSOfUsersData.UserId = Convert.ToInt32(dr[UserIdIndex]);
                                }

                                if (!dr.IsDBNull(UserNameIndex))
                                {
                                    SMSOfUsersData.UserName = Convert.ToString(dr[UserNameIndex]);
                                }

                                SMSOfUsersDataList.Add(SMSOfUsersData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SMSOfUsersDataList;
        }

        /// <summary>
        /// Adds one user id to the list and returns the new identity, or 0 on failure.
        /// </summary>
        public int Insert(SMSOfUsersDATA SMSOfUsersData)
        {
            int result = 0;
            using (var con = new SqlConnection(this._ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The INSERT returns no result set, so the SELECT of scope_identity is the
                    // first one and ExecuteScalar reads the new id from it.
                    cmd.CommandText = "Insert Into SMSOfUsers  (UserId) values (@UserId )" +
                    "    select scope_identity() as SMSOfUsersId ";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@UserId", SMSOfUsersData.UserId);


                    try
                    {
                        con.Open();
                        // scope_identity is returned as a numeric value, so Convert is used rather
                        // than a cast.
                        result = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // 0 is the failure signal; the error text is shown to the user rather than
                        // thrown.
                        result = 0;
                        MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Removes every row from SMSOfUsers; the Users table is not touched.
        /// </summary>
        public void DeleteAll()
        {
            using (var con = new SqlConnection(this._ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " Delete From SMSOfUsers ";

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Errors are only shown, so callers cannot tell whether the table was
                        // actually cleared.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
    }
}
