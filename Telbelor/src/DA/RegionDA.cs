/*
 * Reads and writes the Region table (code, name and HazinehPeik) and checks Customer before
 * deleting a region. FindAllRegion and FindDTO append a caller-supplied SQL fragment verbatim to
 * their query text. Update uses the row's myTimeStamp for optimistic concurrency: it calls GetById
 * to reload the stored bytes and refuses to write when the caller's copy differs. It reports the
 * outcome through NetWorkCode. Delete refuses while any customer still refers to the region. Each
 * method opens its own connection and shows errors in a message box instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using System.Collections;

namespace Telbelor.DA
{    
    public class RegionDA
    {
        string _ConSTR;
        public RegionDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        //Region
        public DataSet FindAllRegion(string Criteria)
        {
            // Criteria is placed between FROM and ORDER BY. It may therefore carry a WHERE clause
            // but not its own ORDER BY. An empty string returns every region, sorted by name, in a
            // table named Region.
            DataSet DataSet1 = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // A space already follows dbo.Region here, so Criteria needs no leading space.
                    // TOP (100) PERCENT still returns all matching rows.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT RegionId, RegionName  FROM         dbo.Region " +  Criteria + " ORDER BY RegionName";
                    cmd.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(DataSet1, "Region");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return DataSet1;
        }
        public IList<RegionDTO> FindDTO(string Criteria)
        {
            
            IList<RegionDTO> RegionDTOList = new List<RegionDTO>();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // SELECT * must supply the RegionId, RegionCode, RegionName and HazinehPeik
                    // columns. If one is missing, GetOrdinal throws and the catch below handles
                    // it.
                    cmd.CommandText = "SELECT  * FROM   dbo.Region";
                    // No space separates the table name from Criteria, so Criteria must start with
                    // one. For example, " WHERE RegionId=5" gives "...dbo.Region WHERE
                    // RegionId=5", while "WHERE RegionId=5" gives "dbo.RegionWHERE" and the query
                    // fails.
                    cmd.CommandText +=   Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                RegionDTO _RegionDTO = new RegionDTO();

                                int RegionId_Index = dataReader.GetOrdinal("RegionId");
                                int RegionCode_Index = dataReader.GetOrdinal("RegionCode");
                                int RegionName_Index = dataReader.GetOrdinal("RegionName");
                                int HazinehPeik_Index = dataReader.GetOrdinal("HazinehPeik");

                                if (!dataReader.IsDBNull(RegionId_Index)) { _RegionDTO.RegionId = Convert.ToInt32(dataReader[RegionId_Index]); }
                                // GetString needs a character column. Any other type throws inside
                                // the try, and the rows already added are returned.
                                if (!dataReader.IsDBNull(RegionCode_Index)) { _RegionDTO.RegionCode = dataReader.GetString(RegionCode_Index); }
                                if (!dataReader.IsDBNull(RegionName_Index)) { _RegionDTO.RegionName = dataReader.GetString(RegionName_Index); }
                                if (!dataReader.IsDBNull(HazinehPeik_Index)) { _RegionDTO.HazinehPeik = Convert.ToDecimal(dataReader[HazinehPeik_Index]); }
                  
                                RegionDTOList.Add(_RegionDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shown, not thrown. The list returned below may be empty or partial.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return RegionDTOList;
        }
        public int Insert(RegionDATA RegionData)
        {            
            int _Result = 0;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    // The procedure's parameters are bound by name, so these three names must
                    // match those InsertToRegion declares.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToRegion";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RegionCode", RegionData.RegionCode);
                    cmd.Parameters.AddWithValue("@RegionName", RegionData.RegionName);
                    cmd.Parameters.AddWithValue("@HazinehPeik", RegionData.HazinehPeik);                    
                    try
                    {
                        Conn.Open();
                        // Takes the first column of the first row the procedure returns. No row
                        // yields null, which Convert.ToInt32 turns into 0. A DBNull value throws
                        // and is caught, so 0 is also the result on any failure.
                        _Result  = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _Result;           
        }
        public void Update(RegionDATA RegionData, out int NetWorkCode)
        {
            // 0 means the update was attempted (its own error is shown separately). -1 means the
            // stored row could not be read. 1 means the stored timestamp differs from the
            // caller's.
            NetWorkCode = 0;
            // GetById returns null when its query fails, including when no row has this id. Both
            // cases give -1 without writing.
            RegionDATA theRegionDATA = GetById(RegionData.RegionId);
            if (theRegionDATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Compares the timestamps byte by byte over the stored array's length, and the
                // first differing byte stops with 1. For example, arrays equal except in their
                // last byte return 1 and nothing is written. The caller's MyTimeStamp must be at
                // least as long as the stored one, or GetValue throws.
                for (int i = theRegionDATA.MyTimeStamp.GetLength(0), j = 0; j < i; j++)
                {
                    string NewTimeStamp = RegionData.MyTimeStamp.GetValue(j).ToString();
                    string OldTimeStamp = theRegionDATA.MyTimeStamp.GetValue(j).ToString();
                    if (NewTimeStamp != OldTimeStamp)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            } 
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // The WHERE clause uses only RegionId. The timestamp comparison took place in
                    // the separate read above.
                    cmd.CommandText = "update Region set RegionCode=@RegionCode,RegionName=@RegionName,HazinehPeik=@HazinehPeik  where RegionId=@RegionId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RegionCode", RegionData.RegionCode);
                    cmd.Parameters.AddWithValue("@RegionName", RegionData.RegionName);
                    cmd.Parameters.AddWithValue("@HazinehPeik", RegionData.HazinehPeik);
                    cmd.Parameters.AddWithValue("@RegionId", RegionData.RegionId);
                    try
                    {
                        Conn.Open();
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
        /// Returns a RegionDATA with RegionId set from the argument and the other fields from the
        /// row. It returns null if any step of the read fails.
        /// </summary>
        public RegionDATA GetById(int Region_Id)
        {
            RegionDATA theRegionData = new RegionDATA();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select RegionCode,RegionName,HazinehPeik,myTimeStamp from Region where RegionId=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", Region_Id);
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the first
                            // IsDBNull call throws, and the catch returns null.
                            dataReader.Read();
                            int RegionCode_Index = dataReader.GetOrdinal("RegionCode");
                            int RegionName_Index = dataReader.GetOrdinal("RegionName");
                            int HazinehPeik_Index = dataReader.GetOrdinal("HazinehPeik");
                            int myTimeStamp_Index = dataReader.GetOrdinal("myTimeStamp");

                            theRegionData.RegionId = Region_Id;
                            if (!dataReader.IsDBNull(RegionCode_Index)) { theRegionData.RegionCode = dataReader.GetString(RegionCode_Index); }
                            if (!dataReader.IsDBNull(RegionName_Index)) { theRegionData.RegionName = dataReader.GetString(RegionName_Index); }
                            if (!dataReader.IsDBNull(HazinehPeik_Index)) { theRegionData.HazinehPeik = Convert.ToDecimal(dataReader[HazinehPeik_Index]); }
                            // The raw timestamp bytes are kept so Update can compare them with the
                            // caller's copy.
                            if (!dataReader.IsDBNull(myTimeStamp_Index)) { theRegionData.MyTimeStamp = (byte[])dataReader[myTimeStamp_Index]; }
                        }
                    }
                    catch (Exception ex)
                    {
                        theRegionData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                      
                    }
                }
            }
            return theRegionData;
        }

        /// <summary>
        /// Returns true only when no Customer row uses this region and the delete statement ran
        /// without error.
        /// </summary>
        public bool Delete(int RegionId)
        {
            bool _Result = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select CustomerId from Customer  where RegionId=@RegionId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RegionId", RegionId);
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // HasRows decides whether customers exist. Read only advances to the
                            // first row, if there is one.
                            dataReader.Read();
                            if (!dataReader.HasRows)
                            {
                                // The reader is closed before the second command runs on the same
                                // connection. A connection allows only one open reader unless
                                // multiple active result sets are enabled.
                                dataReader.Close();
                                using (SqlCommand cmdD = new SqlCommand())
                                {
                                    cmdD.Connection = Conn;
                                    cmdD.CommandType = CommandType.Text;
                                    cmdD.CommandText = "Delete From Region where RegionId=@RegionId " ;
                                    cmdD.Parameters.Clear();
                                    cmdD.Parameters.AddWithValue("@RegionId", RegionId);
                                    cmdD.ExecuteNonQuery();
                                }
                                // Set only after ExecuteNonQuery succeeds, so a failed delete
                                // leaves the result false.
                                _Result = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Result;
        }
        public string RetRegionCode()
        {
            string _Result = "";
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "RETURN_MAX_RegionCode";
                    cmd.Parameters.Clear();                 
                    try
                    {
                        Conn.Open();
                        // If the procedure returns no row, ss is null and ToString throws. The
                        // catch then shows the error and the method returns the empty string it
                        // started with.
                        object ss = cmd.ExecuteScalar();
                        _Result = ss.ToString();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                                          
                    }
                }
            }
            return _Result;
        }
    }
}
