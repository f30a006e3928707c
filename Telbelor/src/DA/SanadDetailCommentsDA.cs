/*
 * Stores, reads, updates and deletes text rows of SanadDetailComments, each guarded by a
 * myTimeStamp byte array. GetById loads one comment and its stored timestamp. Update calls GetById
 * first, compares the stored bytes with those the caller's object carries, writes only if they
 * match, and reports the outcome through NetWorkCode. Insert goes through the
 * InsertToSanadDetailComments stored procedure and passes only the comment text. Every method
 * opens its own connection from SplashForm.ConStr, and errors are shown in a dialog instead of
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class SanadDetailCommentsDA
    {
        private string _ConSTR;

        public SanadDetailCommentsDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// The id on the result is copied from the argument, not read from the row. A null result
        /// means the read failed, and Update relies on that.
        /// </summary>
        public SanadDetailCommentDATA GetById(int SanadDetailComment_Id)
        {
            SanadDetailCommentDATA Item = new SanadDetailCommentDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
                        @"select * from SanadDetailComments
                        where SanadDetailCommentId=@SanadDetailCommentId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadDetailCommentId", SanadDetailComment_Id);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The result of Read isn't checked. If no row matches, GetOrdinal
                            // still works from the schema, but IsDBNull throws
                            // InvalidOperationException. The catch then turns a missing id into a
                            // null return with an error dialog.
                            dr.Read();
                            int ExeSanadDetailCommentIndex = dr.GetOrdinal("SanadDetailComment");
                            int ExemyTimeStampIndex = dr.GetOrdinal("myTimeStamp");
                            Item.SanadDetailCommentId = SanadDetailComment_Id;

                            if (!dr.IsDBNull(ExeSanadDetailCommentIndex))
                            {
                                Item.SanadDetailComment = dr.GetString(ExeSanadDetailCommentIndex);
                            }

                            if (!dr.IsDBNull(ExemyTimeStampIndex))
                            {
                                // These bytes are what Update compares against the caller's copy
                                // to detect a change made since the caller read the row.
                                Item.MyTimeStamp = (byte[])dr[ExemyTimeStampIndex];
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Discards the partly filled object so callers see null instead of a
                        // half-read comment.
                        Item = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Item;
        }

        /// <summary>
        /// No id is passed in and none is read back, so the caller doesn't learn the new row's id
        /// from this call.
        /// </summary>
        public void Insert(SanadDetailCommentDATA SanadDetailCommentData)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = @"InsertToSanadDetailComments";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadDetailComment"  , SanadDetailCommentData.SanadDetailComment);

                    try
                    {

                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Deleting an id that doesn't exist affects zero rows and raises no error.
        /// </summary>
        public void Delete(int SanadDetailComment_Id)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The int id is placed in quotes in the SQL text; for example, 42 gives "where
                    // SanadDetailCommentId='42'". The server converts the quoted text back to a
                    // number for the comparison.
                    cmd.CommandText = "Delete From SanadDetailComments where SanadDetailCommentId=" + "'" +
                                      SanadDetailComment_Id .ToString()+ "'" ;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// NetWorkCode is -1 when the current row couldn't be read and 1 when its timestamp differs
        /// from the caller's. It stays 0 once the check passes, even if the UPDATE itself then
        /// fails and shows an error.
        /// </summary>
        public void Update(SanadDetailCommentDATA SanadDetailCommentData, out int NetWorkCode)
        {
            NetWorkCode = 0; //0: updated successfully 1: updated failed beacause the searched record is not updated
            SanadDetailCommentDATA SanadDetailCommentData_current = GetById(SanadDetailCommentData.SanadDetailCommentId);

            if (SanadDetailCommentData_current == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored timestamp. The caller's MyTimeStamp must be
            // non-null and at least that long, and the stored one must be non-null. Each byte is
            // compared as decimal text, so a stored 10 against a caller's 10 gives "10" == "10".
            // The first differing byte returns code 1 without writing.
            int Count = SanadDetailCommentData_current.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Count; i++)
            {
                string OldtimeStamp = SanadDetailCommentData.MyTimeStamp.GetValue(i).ToString();
                string Currenttimestamp = SanadDetailCommentData_current.MyTimeStamp.GetValue(i).ToString();
                if (OldtimeStamp != Currenttimestamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            // The WHERE clause matches on the id alone. The timestamp check is done only by the
            // comparison above, over a separate connection opened by GetById.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
                        @"update SanadDetailComments set SanadDetailComment=@SanadDetailComment where SanadDetailCommentId=@SanadDetailCommentId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadDetailComment"  , SanadDetailCommentData.SanadDetailComment);
                    cmd.Parameters.AddWithValue("@SanadDetailCommentId" , SanadDetailCommentData.SanadDetailCommentId);
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended with no space after the table name, so it must begin with one, for
        /// example " WHERE SanadDetailCommentId = 3". An empty value returns all rows.
        /// </summary>
        public IList<SanadDetailCommentDTO> FindDTO(string Criteria)
        {
            IList<SanadDetailCommentDTO> List = new List<SanadDetailCommentDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
                    @"SELECT  * FROM   dbo.SanadDetailComments";

                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SanadDetailCommentDTO temp = new SanadDetailCommentDTO();
                                // The direct cast requires a non-null int column. A NULL comment
                                // becomes an empty string, because DBNull's ToString returns
                                // String.Empty.
                                temp.SanadDetailCommentId = (int)dr["SanadDetailCommentId"];
                                temp.SanadDetailComment = dr["SanadDetailComment"].ToString();
                                 
                                List.Add(temp);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }
    }
}
