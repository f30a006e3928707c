/*
 * Reads and writes rows of the Nesbat table in SQL Server. Each method opens its own connection
 * from the connection string captured at construction and closes it before returning. Listing goes
 * through FindAllNesbat, which returns a DataSet, or FindDTO, which returns typed rows; both
 * append a caller-supplied clause to their SELECT. Update uses GetById to load the stored
 * myTimeStamp bytes and compares them with the caller's copy before writing, so callers must pass
 * back the timestamp they originally read. Every method catches its own errors, shows them in a
 * message box and returns a default value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class NesbatDA
    {
        /// <summary>
        /// Copied once in the constructor, so an existing instance does not see a later change to
        /// SplashForm.ConStr.
        /// </summary>
        private string _ConSTR;
        public NesbatDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Fills a DataSet table named Nesbat with NesbatId and NesbatName, sorted by name.
        /// Criteria sits between FROM and ORDER BY, so it must be empty or a complete WHERE clause.
        /// On any error the message is shown, and the DataSet may come back without a Nesbat table,
        /// so callers should check for the table before indexing it.
        /// </summary>
        public DataSet FindAllNesbat(string Criteria)
        {
            DataSet myResult = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = " SELECT     TOP (100) PERCENT NesbatId, NesbatName " +
                                            " FROM         dbo.Nesbat " +
                                            Criteria+
                                            " ORDER BY NesbatName";
                    Com.Parameters.Clear();
                    try
                    {
                        // Because the connection is already open, Fill leaves it open afterwards;
                        // the enclosing using block is what closes it.
                        Con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(Com))
                        {
                            da.SelectCommand = Com;
                            // Zero removes the command timeout, so a slow query waits indefinitely
                            // instead of failing after the default 30 seconds.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myResult, "Nesbat");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign |
                                            MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myResult;
        }

        /// <summary>
        /// Loads NesbatName and myTimeStamp for one id; NesbatId is copied from the argument rather
        /// than read from the row. If no row matches, Read returns false and the first IsDBNull
        /// call throws. The catch then shows the message and the method returns null, and Update
        /// relies on that null to detect a missing row.
        /// </summary>
        public NesbatDATA GetById(int NesbatId)
        {
            NesbatDATA myResult = new NesbatDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = "select * from Nesbat where NesbatId=@NesbatId";

                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@NesbatId", NesbatId);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Com.ExecuteReader())
                        {
                            reader.Read();

                            int ordName = reader.GetOrdinal("NesbatName");
                            int ordmyTimeStamp = reader.GetOrdinal("myTimeStamp");


                            myResult.NesbatId = NesbatId;

                            if (!reader.IsDBNull(ordName))
                            {
                                myResult.NesbatName = reader.GetString(ordName);
                            }
                            if (!reader.IsDBNull(ordmyTimeStamp))
                            {
                                // The row version bytes are kept on the object so that Update can
                                // compare them with the stored copy later.
                                myResult.MyTimeStamp = (byte[])reader[ordmyTimeStamp];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        myResult = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign |
                                            MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myResult;
        }

        /// <summary>
        /// Inserts a name and returns the new identity, or 0 if anything fails. The INSERT produces
        /// no result set, so ExecuteScalar takes the first column of the SELECT that follows it.
        /// SCOPE_IDENTITY yields a decimal, so Convert.ToInt32 is used rather than a cast.
        /// </summary>
        public int Insert(NesbatDATA NesbatData)
        {
            int myResult = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = "Insert Into Nesbat (NesbatName)" +
                                            "values(@NesbatName)" +
                                            "  select scope_identity() as NesbatId ";

                    Com.Parameters.Clear();

                    Com.Parameters.AddWithValue("@NesbatName", NesbatData.NesbatName);

                    try
                    {
                        Con.Open();
                        myResult = Convert.ToInt32(Com.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Error,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign |
                                             MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myResult;
        }

        /// <summary>
        /// Deletes the row only when no Room_Customer_Hamrah row refers to this NesbatId. It
        /// returns true in that case, and false when a reference exists or an error occurs. For
        /// example, if one Room_Customer_Hamrah row carries NesbatId 3, Delete(3) returns false and
        /// leaves the Nesbat row in place.
        /// </summary>
        public bool Delete(int NesbatId)
        {
            bool myResult = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = "select * from Room_Customer_Hamrah  where NesbatId=@NesbatId";

                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@NesbatId", NesbatId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Com.ExecuteReader())
                        {
                            reader.Read();
                            if (!reader.HasRows)
                            {
                                // The reader must be closed before another command runs on the
                                // same connection, because a connection allows only one open
                                // reader unless multiple active result sets are enabled.
                                reader.Close();
                                using (SqlCommand comm = new SqlCommand())
                                {
                                    comm.Connection = Con;
                                    comm.CommandType = System.Data.CommandType.Text;
                                    comm.CommandText = "Delete From Nesbat where NesbatId=@NesbatId";
                                    comm.Parameters.AddWithValue("@NesbatId", NesbatId);
                                    comm.CommandType = CommandType.Text;
                                    comm.ExecuteNonQuery();
                                }
                                // Set even when no Nesbat row had that id, because the delete's
                                // affected row count is not checked.
                                myResult = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return myResult;
        }

        /// <summary>
        /// Writes NesbatName back only when the stored row still matches the caller's timestamp.
        /// NetWorkCode is -1 when the row cannot be loaded and 1 when any timestamp byte differs.
        /// Otherwise it stays 0, including when the UPDATE itself throws, in which case the error
        /// is only shown in a message.
        /// </summary>
        public void Update(NesbatDATA Nesbat, out int NetWorkCode)
        {
            NetWorkCode = 0;
            NesbatDATA myOriginal = GetById(Nesbat.NesbatId);

            if (myOriginal == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Walks the length of the stored timestamp and compares each byte as text. For
            // example, a stored final byte of 7 against a caller byte of 8 compares "7" with "8",
            // sets code 1 and stops before any write.
            int myLen = myOriginal.MyTimeStamp.GetLength(0);
            for (int i = 0; i < myLen; i++)
            {
                string src = Nesbat.MyTimeStamp.GetValue(i).ToString();
                string dst = myOriginal.MyTimeStamp.GetValue(i).ToString();
                if (src != dst)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText = "update Nesbat set NesbatName=@NesbatName where NesbatId=@NesbatId";

                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@NesbatName", Nesbat.NesbatName);
                    Com.Parameters.AddWithValue("@NesbatId", Nesbat.NesbatId);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Error,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign |
                                             MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Returns NesbatId and NesbatName for every row matched by Criteria, which is appended
        /// directly after FROM dbo.Nesbat and so must be empty or a WHERE or ORDER BY clause. A
        /// NULL name becomes an empty string through ToString. On error the message is shown, and
        /// any rows read before it remain in the returned list.
        /// </summary>
        public IList<NesbatDTO> FindDTO(string Criteria)
        {
            IList<NesbatDTO> Result = new List<NesbatDTO>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = System.Data.CommandType.Text;
                    Com.CommandText =
                                     @"SELECT  * FROM   dbo.Nesbat ";
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Com.ExecuteReader())
                        {

                            while (reader.Read())
                            {
                                NesbatDTO myNesbat = new NesbatDTO();

                                // A direct cast: a NULL id throws here, which ends the loop
                                // through the catch.
                                myNesbat.NesbatId = (int)reader["NesbatId"];

                                myNesbat.NesbatName = reader["NesbatName"].ToString();
                                Result.Add(myNesbat);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }
    }
}
