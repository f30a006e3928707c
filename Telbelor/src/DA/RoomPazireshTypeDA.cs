/*
 * Creates, reads, updates, deletes and searches rows of the RoomPazireshType table, each holding
 * an id and a name. Each method opens its own SqlConnection from the connection string stored at
 * construction. Errors are shown in a message box and swallowed, so every method still returns
 * something. Insert fetches the new identity in the same batch. The two search methods splice
 * caller-supplied SQL text into fixed queries: one fills a DataSet table sorted by id, the other
 * builds a list of DTOs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class RoomPazireshTypeDA
    {
        /// <summary>
        /// Captured from SplashForm.ConStr in the constructor and used for every connection this
        /// instance opens.
        /// </summary>
        string _ConSTR;
        public RoomPazireshTypeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #region Method

        /// <summary>
        /// Never returns null. When no row matches, or the query fails (after a message), the
        /// caller gets the fresh object with default fields. Only RoomPazireshTypeName is read from
        /// the row; the id is set from the argument.
        /// </summary>
        public RoomPazireshTypeDATA GetById(int RoomPazireshTypeId)
        {
            RoomPazireshTypeDATA RoomPazireshType_Data = new RoomPazireshTypeDATA();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "select * from RoomPazireshType where RoomPazireshTypeId=@RoomPazireshTypeId";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshTypeId);
                try
                {
                    Conn.Open();
                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        if (Dr.Read())
                        {
                            int Ord_RoomPazireshTypeName = Dr.GetOrdinal("RoomPazireshTypeName");
                            RoomPazireshType_Data.RoomPazireshTypeId = RoomPazireshTypeId;
                            if (!Dr.IsDBNull(Ord_RoomPazireshTypeName)) RoomPazireshType_Data.RoomPazireshTypeName = Dr.GetString(Ord_RoomPazireshTypeName);
                        }
                        
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            return RoomPazireshType_Data;
        }
        /// <summary>
        /// Sends the INSERT and SELECT SCOPE_IDENTITY() as one batch. SCOPE_IDENTITY gives the
        /// identity made in this scope, so identities created by triggers on other tables do not
        /// leak in. ExecuteScalar returns that value as a decimal, and Convert.ToInt32 turns 17M
        /// into 17. Returns 0 if anything fails.
        /// </summary>
        public int Insert(RoomPazireshTypeDATA RoomPazireshType_Data)
        {
            int _RoomPazireshTypeId = 0;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection=Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "Insert Into RoomPazireshType " +
            " (RoomPazireshTypeName) values " +
            " (@RoomPazireshTypeName) " + "       select SCOPE_iDENTITY() AS RoomPazireshTypeId ";   
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@RoomPazireshTypeName", RoomPazireshType_Data.RoomPazireshTypeName);
                try
                {
                    Conn.Open();
                    object ReturnValue = Cmd.ExecuteScalar();
                    _RoomPazireshTypeId = Convert.ToInt32(ReturnValue);

                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            return _RoomPazireshTypeId;
        }
        /// <summary>
        /// Deletes by id; an id with no row deletes nothing and reports nothing.
        /// </summary>
        public void Delete(int RoomPazireshTypeId)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "Delete From RoomPazireshType  where RoomPazireshTypeId=@RoomPazireshTypeId";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshTypeId);
                try
                {
                    Conn.Open();
                    Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
        /// <summary>
        /// Overwrites the name for the given id with no timestamp check, so the last writer wins;
        /// an id with no row changes nothing.
        /// </summary>
        public void Update(RoomPazireshTypeDATA RoomPazireshType_Data)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "update RoomPazireshType" +
" set RoomPazireshTypeName=@RoomPazireshTypeName " +
" where RoomPazireshTypeId=@RoomPazireshTypeId";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@RoomPazireshTypeName", RoomPazireshType_Data.RoomPazireshTypeName);
                Cmd.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshType_Data.RoomPazireshTypeId);
                try
                {
                    Conn.Open();
                    Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
        /// <summary>
        /// Criteria sits between the FROM text and ORDER BY, so it may only be a WHERE clause, such
        /// as "WHERE RoomPazireshTypeId &gt; 3". No criteria text returns every row.
        /// </summary>
        public DataSet FindAllRoomPazireshType(string Criteria)
        {
            DataSet DS = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = " SELECT     TOP (100) PERCENT RoomPazireshTypeId, RoomPazireshTypeName " +
                                  " FROM     dbo.RoomPazireshType " + Criteria + " ORDER BY RoomPazireshTypeId";

                Cmd.Parameters.Clear();
                try
                {
                    Conn.Open();
                    // Fill uses the connection already opened above and leaves it open; the using
                    // blocks close it.
                    using (SqlDataAdapter Da = new SqlDataAdapter(Cmd))
                    {
                        Da.SelectCommand = Cmd;
                        // A CommandTimeout of 0 makes ADO.NET wait with no time limit.
                        Da.SelectCommand.CommandTimeout = 0;
                        Da.Fill(DS, "RoomPazireshType");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            // After a failure this DataSet has no "RoomPazireshType" table, so callers indexing
            // that table must allow for its absence.
            return DS;
        }
        /// <summary>
        /// Same filtering as FindAllRoomPazireshType but with no ORDER BY, so row order is left to
        /// the server.
        /// </summary>
        public IList<RoomPazireshTypeDTO> FindDTO(string Criteria)
        {
            IList<RoomPazireshTypeDTO> List = new List<RoomPazireshTypeDTO>();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "SELECT  RoomPazireshTypeId,RoomPazireshTypeName " +
                                  "FROM   dbo.RoomPazireshType ";
                Cmd.CommandText = Cmd.CommandText + Criteria;
                Cmd.Parameters.Clear();
                try
                {
                    Conn.Open();
                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        // Ordinals are taken once, before the first Read, because the result's
                        // columns are already known then.
                        int Ord_RoomPazireshTypeId = Dr.GetOrdinal("RoomPazireshTypeId");
                        int Ord_RoomPazireshTypeName = Dr.GetOrdinal("RoomPazireshTypeName");
                        while (Dr.Read())
                        {
                            RoomPazireshTypeDTO RoomPazireshType_Data = new RoomPazireshTypeDTO();
                            if (!Dr.IsDBNull(Ord_RoomPazireshTypeId)) RoomPazireshType_Data.RoomPazireshTypeId = Convert.ToInt32(Dr[Ord_RoomPazireshTypeId]);
                            if (!Dr.IsDBNull(Ord_RoomPazireshTypeName)) RoomPazireshType_Data.RoomPazireshTypeName = Convert.ToString(Dr[Ord_RoomPazireshTypeName]);
                            List.Add(RoomPazireshType_Data);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the other methods, this uses a plain MessageBox; rows read before the
                    // error are still returned.
                    MessageBox.Show(ex.Message);
                }
            }
            return List;
        }
        #endregion
    }
}
