/*
 * Maintains the list of reasons why a customer placed no order, stored in
 * NoSefareshOfCustomerReason. Rows can be listed as a DataSet or as DTOs, read one at a time
 * together with their row version, added, edited and deleted. Update depends on GetById: it
 * reloads the stored row and compares its myTimeStamp byte by byte with the version the caller
 * read earlier, and it writes only if they still match. Delete first searches
 * NoSefareshCustomerByVisitor and removes a reason only while no visitor record refers to it.
 * Errors never propagate; they are shown in a right-to-left message box and reported through
 * return values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class NoSefareshOfCustomerReasonDA
    {
        /// <summary>
        /// Read from SplashForm.ConStr once, when the object is created; later calls on this
        /// instance keep using that value.
        /// </summary>
        string _ConSTR;
        public NoSefareshOfCustomerReasonDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns a DataSet with one table named NoSefareshOfCustomerReason, which holds the id
        /// and reason sorted by reason. On error the message is shown and an empty DataSet is
        /// returned.
        /// </summary>
        public DataSet FindAllNoSefareshOfCustomerReason()
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row, and the ORDER BY sorts them.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT NoSefareshOfCustomerReasonId, Reason " +
                                      " FROM         dbo.NoSefareshOfCustomerReason " +
                                      " ORDER BY Reason";

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of zero lets the fill wait for as long as the query runs.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "NoSefareshOfCustomerReason");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                       System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                       System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Returns the reason with its myTimeStamp, which Update later compares. If no row has the
        /// id, Read returns false and the first IsDBNull throws, so the catch shows a message and
        /// returns null. A database error also gives null.
        /// </summary>
        public NoSefareshOfCustomerReasonDATA GetById(int NoSefareshOfCustomerReasonId)
        {
            NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReasonDATA = new NoSefareshOfCustomerReasonDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select Reason,myTimeStamp " +
                        " from NoSefareshOfCustomerReason where NoSefareshOfCustomerReasonId=@NoSefareshOfCustomerReasonId";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@NoSefareshOfCustomerReasonId", NoSefareshOfCustomerReasonId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int Reason_Index = dr.GetOrdinal("Reason");
                            int MyTimeStamp_Index = dr.GetOrdinal("myTimeStamp");
                            MyNoSefareshOfCustomerReasonDATA.NoSefareshOfCustomerReasonId = NoSefareshOfCustomerReasonId;
                            if (!dr.IsDBNull(Reason_Index))
                            {
                                MyNoSefareshOfCustomerReasonDATA.Reason = dr.GetString(Reason_Index);

                            }
                            if (!dr.IsDBNull(MyTimeStamp_Index))
                            {
                                // The version is kept as raw bytes so that Update can compare it
                                // with the copy the caller holds.
                                MyNoSefareshOfCustomerReasonDATA.MyTimeStamp = (byte[])dr[MyTimeStamp_Index];
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        MyNoSefareshOfCustomerReasonDATA = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                       System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                       System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return MyNoSefareshOfCustomerReasonDATA;
        }
        /// <summary>
        /// The INSERT and SELECT scope_identity() run as one batch, so ExecuteScalar returns the
        /// identity created by this insert in this scope. That value is a decimal, which is
        /// converted to int. A failed insert returns 0, so 0 means nothing was added.
        /// </summary>
        public int Insert(NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReason)
        {
            int NetWorkCode = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Insert Into NoSefareshOfCustomerReason " +
                                " (Reason)  values  (@Reason)  select scope_identity() as NoSefareshOfCustomerReasonId ";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@Reason", MyNoSefareshOfCustomerReason.Reason);
                    try
                    {
                        conn.Open();
                        NetWorkCode = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                       System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                       System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return NetWorkCode;
        }
        /// <summary>
        /// NetWorkCode is -1 when the stored row cannot be read (missing id or database error) and
        /// 1 when its version differs from the caller's; in both cases nothing is written.
        /// Otherwise it is 0. An error in the UPDATE itself is only shown and still leaves 0.
        /// </summary>
        public void Update(NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReason, out int NetWorkCode)
        {
            NetWorkCode = 0;
            NoSefareshOfCustomerReasonDATA MyLocalNoSefareshOfCustomerReasonDATA = GetById(MyNoSefareshOfCustomerReason.NoSefareshOfCustomerReasonId);
            if (MyLocalNoSefareshOfCustomerReasonDATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored version, so the caller's array must be at
            // least that long. Each pair of bytes is compared through its string form. Example:
            // stored …0x07 against the caller's …0x06 gives "7" versus "6" at the last position,
            // so the result is 1 and no update runs.
            int _Length = MyLocalNoSefareshOfCustomerReasonDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < _Length; i++)
            {
                string UI_TS = MyNoSefareshOfCustomerReason.MyTimeStamp.GetValue(i).ToString();
                string LocalTimeOut = MyLocalNoSefareshOfCustomerReasonDATA.MyTimeStamp.GetValue(i).ToString();
                if (UI_TS != LocalTimeOut)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update NoSefareshOfCustomerReason set Reason=@Reason " +
                        " where NoSefareshOfCustomerReasonId=@NoSefareshOfCustomerReasonId";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Reason", MyNoSefareshOfCustomerReason.Reason);
                    cmd.Parameters.AddWithValue("@NoSefareshOfCustomerReasonId", MyNoSefareshOfCustomerReason.NoSefareshOfCustomerReasonId);

                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                       System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                       System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Criteria is appended directly after the table name, so it must be empty or start with a
        /// space and hold a complete SQL tail, for example " WHERE Reason LIKE N'%x%' ORDER BY
        /// Reason". A null criteria appends nothing and lists every row. Null columns keep the DTO
        /// defaults. On error, the rows read so far are returned.
        /// </summary>
        public IList<NoSefareshOfCustomerReasonDTO> FindDTO(string Criteria)
        {
            IList<NoSefareshOfCustomerReasonDTO> MyNoSefareshOfCustomerReasonDTOList = new List<NoSefareshOfCustomerReasonDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  NoSefareshOfCustomerReasonId,Reason" +
                                      "  FROM   dbo.NoSefareshOfCustomerReason";
                    cmd.CommandText = cmd.CommandText + Criteria;

                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The ordinals are looked up once before the loop; this works even
                            // when the result has no rows.
                            int NoSefareshOfCustomerReasonId_Index = dr.GetOrdinal("NoSefareshOfCustomerReasonId");
                            int Reason_Index = dr.GetOrdinal("Reason");
                            while (dr.Read())
                            {
                                NoSefareshOfCustomerReasonDTO MyNoSefareshOfCustomerReasonDTO = new NoSefareshOfCustomerReasonDTO();

                                if (!dr.IsDBNull(NoSefareshOfCustomerReasonId_Index))
                                {
                                    MyNoSefareshOfCustomerReasonDTO.NoSefareshOfCustomerReasonId = Convert.ToInt32(dr[NoSefareshOfCustomerReasonId_Index]);
                                }
                                if (!dr.IsDBNull(Reason_Index))
                                {
                                    MyNoSefareshOfCustomerReasonDTO.Reason = Convert.ToString(dr[Reason_Index]);

                                }

                                MyNoSefareshOfCustomerReasonDTOList.Add(MyNoSefareshOfCustomerReasonDTO);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyNoSefareshOfCustomerReasonDTOList;
        }

        /// <summary>
        /// Returns true only when no NoSefareshCustomerByVisitor row refers to the reason and the
        /// DELETE ran. A reason that is still referenced returns false without a message. A
        /// database error returns false after showing one. An id with no row still returns true,
        /// because the affected row count is not checked.
        /// </summary>
        public bool Delete(int NoSefareshOfCustomerReasonId)
        {
            bool YesDelete = false;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     NoSefareshCustomerByVisitorId " +
                                     " FROM  dbo.NoSefareshCustomerByVisitor " +
                                     " WHERE     (NoSefareshOfCustomerReasonId = @NoSefareshOfCustomerReasonId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NoSefareshOfCustomerReasonId", NoSefareshOfCustomerReasonId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            // HasRows reports whether the query found any row, whatever the
                            // earlier Read returned.
                            if (!dr.HasRows)
                            {
                                // The reader must be closed before cmd2 runs on the same
                                // connection, because a connection carries only one open reader
                                // unless multiple active result sets are enabled.
                                dr.Close();
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Connection = conn;
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.CommandText = "Delete From NoSefareshOfCustomerReason " +
                                          " WHERE     (NoSefareshOfCustomerReasonId = @NoSefareshOfCustomerReasonId)";

                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@NoSefareshOfCustomerReasonId", NoSefareshOfCustomerReasonId);
                                    cmd2.ExecuteNonQuery();
                                    YesDelete = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        YesDelete = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                       System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                       System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return YesDelete;
        }
    }
}
