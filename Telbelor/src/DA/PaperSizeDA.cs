/*
 * Reads and writes rows of dbo.PaperSize in SQL Server, opening a short-lived connection for each
 * call from the connection string taken at construction. FindAllPaperSize and FindDTO list rows.
 * GetById loads one row with its myTimeStamp bytes, and Update calls GetById first and writes only
 * while those bytes still match the caller's copy. Insert returns the new identity, and Delete
 * checks dbo.Product_PaperSize first and removes the size only when no row there refers to it.
 * Every method catches its own exceptions, shows the message in a dialog and returns a fallback
 * value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telbelor.Model;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Each method opens and disposes its own connection, so an instance holds no open resources
    /// between calls and its methods can be called in any order.
    /// </summary>
    public class PaperSizeDA
    {
        /// <summary>
        /// Used by every method; it is read once from SplashForm.ConStr in the constructor, so a
        /// later value of SplashForm.ConStr does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public PaperSizeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns a DataSet whose table "PaperSize" holds the id and name of every paper size,
        /// sorted by PaperSizeId. If the query fails, the message is shown and the DataSet comes
        /// back without those rows.
        /// </summary>
        public DataSet FindAllPaperSize()
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    sqlCommand.CommandText = 
                        @" SELECT     TOP (100) PERCENT PaperSizeId, PaperSizeName  FROM         dbo.PaperSize  ORDER BY PaperSizeId";
                    sqlCommand.Parameters.Clear();
                    try
                    {
                        // The connection is opened here, so Fill uses it as it is and leaves the
                        // closing to the using block around it.
                        con.Open();
                        using (SqlDataAdapter _dataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            _dataAdapter.SelectCommand = sqlCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            _dataAdapter.SelectCommand.CommandTimeout = 0;
                            _dataAdapter.Fill(_DataSet, "PaperSize");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _DataSet;
        }
        /// <summary>
        /// Loads one paper size, including the myTimeStamp bytes that Update uses for its change
        /// check. A NULL column leaves the matching property at its default, and a null result
        /// means the row could not be read, so callers must check for null.
        /// </summary>
        public PaperSizeDATA GetById(int PaperSize_Id)
        {
            Model.Data.PaperSizeDATA _PaperSizeData = new PaperSizeDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    sqlCommand.CommandText = "select PaperSizeName,Tool,Arz,myTimeStamp from PaperSize where PaperSizeId=@PaperSizeId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@PaperSizeId", PaperSize_Id);
                    try
                    {
                        con.Open();
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            // With no matching row, Read returns false and the first IsDBNull
                            // below throws, which the catch turns into a null result after showing
                            // the message.
                            sqlDataReader.Read();
                            int _PaperSizeName = sqlDataReader.GetOrdinal("PaperSizeName");
                            int _Tool = sqlDataReader.GetOrdinal("Tool");
                            int _Arz = sqlDataReader.GetOrdinal("Arz");
                            int _myTimeStamp = sqlDataReader.GetOrdinal("myTimeStamp");
                            // The id is taken from the argument because the query does not select
                            // it.
                            _PaperSizeData.PaperSizeId = PaperSize_Id;
                            if (!sqlDataReader.IsDBNull(_PaperSizeName))
                            {
                                _PaperSizeData.PaperSizeName = sqlDataReader.GetString(_PaperSizeName);
                            }
                            if (!sqlDataReader.IsDBNull(_Tool))
                            {
                                // Tool and Arz go through Convert.ToDecimal, so whatever numeric
                                // column type the table uses becomes a decimal.
                                _PaperSizeData.Tool = Convert.ToDecimal(sqlDataReader[_Tool]);
                            }
                            if (!sqlDataReader.IsDBNull(_Arz))
                            {
                                _PaperSizeData.Arz = Convert.ToDecimal(sqlDataReader[_Arz]);
                            }
                            if (!sqlDataReader.IsDBNull(_myTimeStamp))
                            {
                                // The row-version bytes are kept as read, and Update compares them
                                // byte by byte with the caller's copy.
                                _PaperSizeData.MyTimeStamp = (byte[])sqlDataReader[_myTimeStamp];

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the half-filled object is dropped and null is returned,
                        // which Update treats as a missing row and answers with -1.
                        _PaperSizeData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _PaperSizeData;
        }

        /// <summary>
        /// Inserts the name, Tool and Arz as a new row and returns its generated PaperSizeId, or 0
        /// when anything fails. The PaperSizeId on the passed object is neither read nor set.
        /// </summary>
        public int Insert(PaperSizeDATA PaperSizeData)
        {
            int _Code = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    // The trailing SELECT scope_identity() runs in the same batch, so it returns
                    // the identity created by this insert. ExecuteScalar takes that value from the
                    // first column of the first row.
                    sqlCommand.CommandText =
                        "Insert Into PaperSize  " +
                        "(PaperSizeName,Tool,Arz) " +
                        " values       " +
                        "(@PaperSizeName,@Tool,@Arz) " +
                        " select scope_identity() as PaperSizeId ";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@PaperSizeName", PaperSizeData.PaperSizeName);
                    sqlCommand.Parameters.AddWithValue("@Tool", PaperSizeData.Tool);
                    sqlCommand.Parameters.AddWithValue("@Arz", PaperSizeData.Arz);
                    try
                    {
                        con.Open();
                        // scope_identity() yields a numeric value that Convert.ToInt32 turns into
                        // the int id, for example a decimal 42 becomes the int 42.
                        _Code = Convert.ToInt32(sqlCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // Callers read 0 as the failure result.
                        _Code = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _Code;
        }

        /// <summary>
        /// Writes the name, Tool and Arz of an existing row after an optimistic concurrency check.
        /// NetWorkCode is -1 when GetById returns null and 1 when the stored myTimeStamp no longer
        /// matches the caller's copy, which means the row changed after the caller loaded it. It is
        /// 0 when the update was attempted.
        /// </summary>
        public void Update(PaperSizeDATA PaperSizeData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reads the current row fresh so its timestamp can be compared with the one the caller
            // loaded earlier; any error here has already been shown by GetById.
            PaperSizeDATA dataBaseVersion = GetById(PaperSizeData.PaperSizeId);
            if (dataBaseVersion == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the stored byte count and compares each byte as a decimal string.
            // For example, if the stored array and the caller's array hold 12 and 13 at the same
            // position, the method returns 1 there without touching the row.
            int i = dataBaseVersion.MyTimeStamp.GetLength(0);
            for (int j = 0; j < i; j++)
            {
                string objectTimestamp = PaperSizeData.MyTimeStamp.GetValue(j).ToString();
                string dataTimestamp = dataBaseVersion.MyTimeStamp.GetValue(j).ToString();
                if (objectTimestamp != dataTimestamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    // The UPDATE filters only on PaperSizeId; the timestamp match was checked
                    // before, in a separate query.
                    sqlCommand.CommandText =
                        "update PaperSize set PaperSizeName=@PaperSizeName,Tool=@Tool,Arz=@Arz " +
                        "where PaperSizeId=@PaperSizeId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@PaperSizeName", PaperSizeData.PaperSizeName);
                    sqlCommand.Parameters.AddWithValue("@Tool", PaperSizeData.Tool);
                    sqlCommand.Parameters.AddWithValue("@Arz", PaperSizeData.Arz);
                    sqlCommand.Parameters.AddWithValue("@PaperSizeId", PaperSizeData.PaperSizeId);

                    try
                    {
                        con.Open();
                        // If this fails, only the message is shown and NetWorkCode keeps its value
                        // of 0.
                        sqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Returns one PaperSizeDTO per row of dbo.PaperSize. Criteria is appended as SQL text
        /// right after the table name, so it must start with a space, as in " WHERE Tool &gt; 20";
        /// an empty string returns every row.
        /// </summary>
        public IList<PaperSizeDTO> FindDTO(string Criteria)
        {
            IList<PaperSizeDTO> DTOs = new List<PaperSizeDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    sqlCommand.CommandText =
                        @"SELECT  PaperSizeId,PaperSizeName,Tool,Arz FROM   dbo.PaperSize";
                    sqlCommand.CommandText += Criteria;
                    sqlCommand.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            // Column ordinals are looked up once, before the first Read, and
                            // reused for every row.
                            int _PaperSizeId = sqlDataReader.GetOrdinal("PaperSizeId");
                            int _PaperSizeName = sqlDataReader.GetOrdinal("PaperSizeName");
                            int _Tool = sqlDataReader.GetOrdinal("Tool");
                            int _Arz = sqlDataReader.GetOrdinal("Arz");

                            while (sqlDataReader.Read())
                            {
                                PaperSizeDTO itemDTO = new PaperSizeDTO();
                                // Each column is copied only when it is not NULL, so a NULL leaves
                                // the DTO property at its default value.
                                if (!sqlDataReader.IsDBNull(_PaperSizeId))
                                    itemDTO.PaperSizeId = Convert.ToInt32(sqlDataReader[_PaperSizeId]);
                                if (!sqlDataReader.IsDBNull(_PaperSizeName))
                                {
                                    itemDTO.PaperSizeName = Convert.ToString(sqlDataReader[_PaperSizeName]);
                                }
                                if (!sqlDataReader.IsDBNull(_Tool))
                                {
                                    itemDTO.Tool = Convert.ToDecimal(sqlDataReader[_Tool]);
                                }
                                if (!sqlDataReader.IsDBNull(_Arz))
                                {
                                    itemDTO.Arz = Convert.ToDecimal(sqlDataReader[_Arz]);
                                }
                                DTOs.Add(itemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This method shows a plain MessageBox, and the list it returns holds
                        // whatever rows were read before the failure.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return DTOs;
        }
        /// <summary>
        /// Reads dbo.Product_PaperSize for rows with this PaperSizeId and runs the DELETE only if
        /// none exist, returning true once that DELETE has run, whether or not a row matched. A
        /// size still linked to a product gives false without any message, and a failure shows the
        /// message and also gives false.
        /// </summary>
        public bool Delete(int PaperSize_Id)
        {
            bool IsDeleted = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = con;
                    sqlCommand.CommandType = System.Data.CommandType.Text;
                    sqlCommand.CommandText = @" SELECT     *  FROM  dbo.Product_PaperSize  WHERE     (PaperSizeId = @PaperSizeId)";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@PaperSizeId", PaperSize_Id);
                    try
                    {
                        con.Open();
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            // HasRows reports whether the query found any row at all, whatever
                            // this Read call returned.
                            sqlDataReader.Read();
                            if (!sqlDataReader.HasRows)
                            {
                                //deleting the paper size becomes possible after checking that no product uses it
                                sqlDataReader.Close();
                                using (SqlCommand SqlComm = new SqlCommand())
                                {
                                    SqlComm.Connection = con;
                                    SqlComm.CommandType = System.Data.CommandType.Text;
                                    SqlComm.CommandText = "Delete From PaperSize  where PaperSizeId=@PaperSizeId";
                                    SqlComm.Parameters.Clear();
                                    SqlComm.Parameters.AddWithValue("@PaperSizeId", PaperSize_Id);
                                    SqlComm.ExecuteNonQuery();
                                    IsDeleted = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        IsDeleted = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return IsDeleted;
        }
    }
}
