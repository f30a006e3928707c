/*
 * Reads, inserts, updates and deletes rows of dbo.SanadComments. Each method opens its own
 * SqlConnection from the connection string copied at construction. Update calls GetById first and
 * compares myTimeStamp bytes, so a row changed since the caller loaded it is not overwritten.
 * Inserts go through the InsertToSanadComments stored procedure, while the other operations use
 * inline SQL. Failures are shown to the user and never rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Telbelor.Model.Data;
using DataTable = System.Data.DataTable;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    public class SanadCommentDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor, so that value must be set before any
        /// SanadCommentDA is created.
        /// </summary>
        String _ConSTR;
        public SanadCommentDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the SanadCommentDATA for one id, or null if the query fails. That includes an id
        /// with no row, since reading a column after an unsuccessful Read throws into the catch.
        /// NULL columns leave the matching property at its default.
        /// </summary>
        public Telbelor.Model.Data.SanadCommentDATA GetById(int SanadComment_Id)
        {
            Telbelor.Model.Data.SanadCommentDATA SanadCommentData = new Telbelor.Model.Data.SanadCommentDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "select * from SanadComments where SanadCommentId=@SanadCommentId";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SanadCommentId", SanadComment_Id);
                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            reader.Read();
                            int SanadCommentID = reader.GetOrdinal("SanadComment");
                            int myTimeStampID = reader.GetOrdinal("myTimeStamp");
                            SanadCommentData.SanadCommentId = SanadComment_Id;
                            if (!reader.IsDBNull(SanadCommentID))
                            {
                                // GetString needs the column to be a string type; any other type
                                // throws, and the method returns null.
                                SanadCommentData.SanadComment = reader.GetString(SanadCommentID);
                            }
                            if (!reader.IsDBNull(myTimeStampID))
                            {
                                // Kept for Update's byte-by-byte comparison with the database
                                // copy.
                                SanadCommentData.MyTimeStamp = (byte[])reader[myTimeStampID];
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        SanadCommentData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید","", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
            return SanadCommentData;
        }


        /// <summary>
        /// Adds a comment through the stored procedure, with the text as its only parameter. No id
        /// is sent and nothing is returned, so the caller gets no id back.
        /// </summary>
        public void Insert(Telbelor.Model.Data.SanadCommentDATA SanadCommentData)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "InsertToSanadComments";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SanadComment", SanadCommentData.SanadComment);
                    try
                    {
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید","", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by id; an id that matches no row is not reported, and an error only produces the
        /// message.
        /// </summary>
        public void Delete(int SanadComment_Id)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "Delete From SanadComments where SanadCommentId=@SanadCommentId";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SanadCommentId", SanadComment_Id);

                    try
                    {
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ","تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same optimistic check as RoomDA.Update. NetWorkCode is -1 when GetById returns
        /// null and 1 when any byte of the caller's MyTimeStamp differs from the stored one;
        /// otherwise it is 0 and only the SanadComment text is written. The loop length comes from
        /// the stored stamp, so the caller's MyTimeStamp must be the one GetById loaded.
        /// </summary>
        public void Update(Telbelor.Model.Data.SanadCommentDATA SanadCommentData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            Telbelor.Model.Data.SanadCommentDATA SanadCommentDataFromDatabase = this.GetById(SanadCommentData.SanadCommentId);
            if (SanadCommentDataFromDatabase == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                int count = SanadCommentDataFromDatabase.MyTimeStamp.GetLength(0);
                for (int i = 0; i < count; i++)
                {
                    string C_time = SanadCommentData.MyTimeStamp.GetValue(i).ToString();
                    string D_time = SanadCommentDataFromDatabase.MyTimeStamp.GetValue(i).ToString();
                    if (C_time != D_time)
                    {
                        NetWorkCode = 1;//Edited by other user
                        return;
                    }
                }

                using (SqlConnection con = new SqlConnection(_ConSTR))
                {

                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = con;
                        com.CommandType = CommandType.Text;
                        com.CommandText = "update SanadComments set SanadComment=@SanadComment where SanadCommentId=@SanadCommentId";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@SanadComment", SanadCommentData.SanadComment);
                        com.Parameters.AddWithValue("@SanadCommentId", SanadCommentData.SanadCommentId);
                        try
                        {
                            con.Open();
                            com.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ","تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                        }
                    }
                }

            }//else
        }


        /// <summary>
        /// Lists comments as DTOs. Criteria is appended directly to "dbo.SanadComments" with no
        /// space in between, so it must begin with one, as in " WHERE SanadCommentId &gt; 10"; an
        /// empty string lists every row.
        /// </summary>
        public IList<SanadCommentDTO> FindDTO(string Criteria)
        {
            IList<SanadCommentDTO> _List = new List<SanadCommentDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT  * FROM   dbo.SanadComments";
                    com.CommandText += Criteria;
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {

                            while (reader.Read())
                            {
                                SanadCommentDTO SanadCommentDTO = new SanadCommentDTO();
                                // The direct cast needs an int column with no NULL; otherwise the
                                // exception ends the loop, and the rows read so far are returned
                                // after the message.
                                SanadCommentDTO.SanadCommentId = (Int32)reader["SanadCommentId"];
                                // A NULL SanadComment becomes an empty string, because DBNull's
                                // ToString is empty.
                                SanadCommentDTO.SanadComment = reader["SanadComment"].ToString();
                                _List.Add(SanadCommentDTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _List;
        }

    }
}
