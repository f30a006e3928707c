/*
 * Gives the rest of the program read, insert, update, search and delete access to MobileNumber
 * rows. Each method builds its own SqlConnection and disposes it before returning. Failures are
 * caught and shown in a right-to-left message box instead of being thrown. Update depends on
 * GetById: it reads the stored row again and compares its myTimeStamp bytes with the bytes the
 * caller loaded earlier. The caller must therefore pass an object that came from GetById with
 * MyTimeStamp filled.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class MobileNumberDA
    {
        /// <summary>
        /// Holds the connection string copied in the constructor; every method opens a new
        /// SqlConnection from it, so a later change to SplashForm.ConStr does not reach an instance
        /// that already exists.
        /// </summary>
        private string _ConSTR;

        #region CONSTRUCTOR

        /// <summary>
        /// Reads SplashForm.ConStr once, so create instances only after that value has been set.
        /// </summary>
        public MobileNumberDA()
        {
            this._ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Loads one row into a new MobileNumberDATA and sets MobileNumberId from the argument, not
        /// from the row. Columns that are DB null keep the object's defaults. Any failure shows a
        /// message and returns null.
        /// </summary>
        public MobileNumberDATA GetById(int MobileNumber_Id)
        {
            MobileNumberDATA MobileNumberData = new MobileNumberDATA();

            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "select * from MobileNumber where MobileNumberId=@MobileNumberId";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MobileNumberId", MobileNumber_Id);

                    try
                    {
                        connection1.Open();

                        using (SqlDataReader r = command.ExecuteReader())
                        {
                            // The result of Read is not checked. If no row matches, GetOrdinal
                            // still works from the schema, but the first IsDBNull throws, so the
                            // catch returns null.
                            r.Read();

                            // Columns are found by name, so the column order of select * does not
                            // matter. A renamed or dropped column throws here and the method
                            // returns null.
                            int MobileNumbercharpIndex = r.GetOrdinal("MobileNumber");
                            int Descriptioncharpndex = r.GetOrdinal("Description");

                            int myTimeStamprIndex = r.GetOrdinal("myTimeStamp");

                            MobileNumberData.MobileNumberId = MobileNumber_Id;

                            if (!r.IsDBNull(MobileNumbercharpIndex))
                            {
                                MobileNumberData.MobileNumber = r.GetString(MobileNumbercharpIndex);
                            }
                            if (!r.IsDBNull(MobileNumbercharpIndex))
                            {
                                MobileNumberData.MobileNumber = r.GetString(MobileNumbercharpIndex);
                            }
                            if (!r.IsDBNull(Descriptioncharpndex))
                            {
                                MobileNumberData.Description = r.GetString(Descriptioncharpndex);
                            }

                            if (!r.IsDBNull(myTimeStamprIndex))
                            {
                                // Keeps the timestamp as a byte array; Update compares it byte by
                                // byte to detect changes saved since this read.
                                MobileNumberData.MyTimeStamp = (Byte[])r[myTimeStamprIndex];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Update reads this null as a record that can no longer be found.
                        MobileNumberData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                System.Windows.Forms.MessageBoxOptions.RtlReading | System.Windows.Forms.MessageBoxOptions.RightAlign);

                    }


                }
            }

            return MobileNumberData;
        }

        /// <summary>
        /// Runs the InsertToMobileNumber procedure and returns the first column of its first result
        /// row as an int. If the procedure returns no rows, ExecuteScalar gives null and
        /// Convert.ToInt32 turns it into 0. The method also returns 0 after any exception it shows.
        /// </summary>
        public int Insert(MobileNumberDATA MobileNumberData)
        {
            int ID = 0;

            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.CommandText = "InsertToMobileNumber";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MobileNumber", MobileNumberData.MobileNumber);
                    command.Parameters.AddWithValue("@Description", MobileNumberData.Description);

                    try
                    {
                        connection1.Open();
                        ID = Convert.ToInt32(command.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                System.Windows.Forms.MessageBoxOptions.RtlReading | System.Windows.Forms.MessageBoxOptions.RightAlign);

                    }
                }
            }

            return ID;
        }

        /// <summary>
        /// Writes MobileNumber and Description only if the stored row is unchanged since the caller
        /// read it. NetWorkCode is 0 when the checks pass, and it stays 0 even if the final UPDATE
        /// fails after its message is shown.
        /// </summary>
        public void Update(MobileNumberDATA MobileNumberData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            byte[] savedItemTimeStamp;

            // Reads the row again in its own connection, so the check and the UPDATE below are
            // separate round trips.
            MobileNumberDATA savedMobileNumberDATA = this.GetById(MobileNumberData.MobileNumberId);

            if (savedMobileNumberDATA == null)
            {
                NetWorkCode = -1;//-1 سند حذف شده است 
                return;
            }
            savedItemTimeStamp = savedMobileNumberDATA.MyTimeStamp;

            // The loop runs over the length of the stored timestamp and compares each byte as
            // decimal text; the first mismatch ends the method. Example: stored bytes ending 0xD1
            // and caller bytes ending 0xD0 compare "209" with "208" at the last index, so
            // NetWorkCode becomes 1 and no UPDATE runs.
            int timeStampLength = savedItemTimeStamp.GetLength(0);
            for (int i = 0; i < timeStampLength; i++)
            {
                String savedItemValue;
                String currentItemValue;

                currentItemValue = MobileNumberData.MyTimeStamp.GetValue(i).ToString();
                savedItemValue = savedItemTimeStamp.GetValue(i).ToString();
                if (!currentItemValue.Equals(savedItemValue))
                {
                    NetWorkCode = 1; //کاربر دیگری این داده را قبلا تغییر داده و امکان تغییر سند وجود ندارد
                    return;
                }
            }

            // Reached only when every byte matched.
            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "update MobileNumber set MobileNumber=@MobileNumber, Description=@Description where MobileNumberId=@MobileNumberId";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MobileNumber", MobileNumberData.MobileNumber);
                    command.Parameters.AddWithValue("@Description", MobileNumberData.Description);
                    command.Parameters.AddWithValue("@MobileNumberId", MobileNumberData.MobileNumberId);

                    try
                    {
                        connection1.Open();

                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                System.Windows.Forms.MessageBoxOptions.RtlReading | System.Windows.Forms.MessageBoxOptions.RightAlign);

                    }
                }
            }
        }

        /// <summary>
        /// Returns the rows matched by Criteria, which is appended as-is after "FROM
        /// dbo.MobileNumber ", for example "where MobileNumberId=5". An empty Criteria returns all
        /// rows. Criteria must be valid SQL that can follow a FROM clause. On an exception, the
        /// rows read so far are returned after a plain MessageBox.
        /// </summary>
        public IList<MobileNumberDTO> FindDTO(string Criteria)
        {
            IList<MobileNumberDTO> list = new List<MobileNumberDTO>();

            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "SELECT  MobileNumberId,MobileNumber,Description"
                                         + " FROM   dbo.MobileNumber ";
                    command.CommandText += Criteria;
                    command.Parameters.Clear();
                    try
                    {
                        connection1.Open();
                        using (SqlDataReader r = command.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                MobileNumberDTO thisMobileNumberDTO = new MobileNumberDTO();
                                // The direct (int) cast needs a non-null int column; anything else
                                // throws and ends the loop. Null text columns become empty strings
                                // through DBNull.ToString.
                                thisMobileNumberDTO.MobileNumberId = (int)r["MobileNumberId"];
                                thisMobileNumberDTO.MobileNumber = r["MobileNumber"].ToString();
                                thisMobileNumberDTO.Description = r["Description"].ToString();
                                list.Add(thisMobileNumberDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Removes the row with the given id. An id that does not exist deletes nothing and shows
        /// no message.
        /// </summary>
        public void Delete(int MobileNumber_Id)
        {
            using (SqlConnection connection1 = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection1;
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "Delete From MobileNumber  where MobileNumberId=@MobileNumberId";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MobileNumberId", MobileNumber_Id);

                    try
                    {
                        connection1.Open();

                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                System.Windows.Forms.MessageBoxOptions.RtlReading | System.Windows.Forms.MessageBoxOptions.RightAlign);

                    }
                }
            }
        }

        #endregion
    }
}
