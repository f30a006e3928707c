/*
 * Handles the dbo.PakhshCenter table: listing, lookup by id, insert, update with a stamp check,
 * and delete. All connections use SplashForm.ConStr and are opened and disposed inside each call.
 * Update calls GetById first and compares the caller's myTimeStamp bytes with the stored ones, and
 * it writes only when they match. Delete first checks dbo.Customer and removes the center only
 * when no customer points to it. Errors are caught in each method and shown either through
 * MsgBox.ShowMessage with right-to-left layout or through MessageBox.Show, and callers see them
 * only as a default return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Windows.Forms;


namespace Telbelor.DA
{
    public class PakhshCenterDA
    {
        private string _ConSTR;

        public PakhshCenterDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns a DataSet with one table named "PakhshCenter" holding id and name, ordered by
        /// name; Criteria goes between the table name and ORDER BY, so it may only be empty or a
        /// WHERE clause.
        /// </summary>
        public DataSet FindAllPakhshCenter(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SelectCom = new SqlCommand())
                {
                    SelectCom.Connection = Con;
                    SelectCom.CommandType = CommandType.Text;
                    SelectCom.CommandText = " SELECT     TOP (100) PERCENT PakhshCenterId, PakhshCenterName  FROM         dbo.PakhshCenter " + Criteria + " ORDER BY PakhshCenterName ";
                    SelectCom.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter sqldap = new SqlDataAdapter(SelectCom))
                        {
                            sqldap.SelectCommand = SelectCom;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            sqldap.SelectCommand.CommandTimeout = 0;
                              // The connection is opened before Fill, and Fill leaves it in the
                              // state it found it, so it stays open until the using block disposes
                              // it.
                              sqldap.Fill(ds, "PakhshCenter");
                        }
                    }
                    catch (Exception ex)
                    {
                         // On failure the DataSet is still returned, possibly with no tables, so
                         // callers must not assume the "PakhshCenter" table exists.
                         MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Builds one PakhshCenterDTO per row. Criteria is appended after the table name, so it
        /// must be empty or a valid SQL tail.
        /// </summary>
        public IList<PakhshCenterDTO> FindDTO(string Criteria)
        {
            IList<PakhshCenterDTO> PakhshCenterDTO = new List<PakhshCenterDTO>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SelectCom = new SqlCommand())
                {
                    SelectCom.Connection = Con;
                    SelectCom.CommandType = CommandType.Text;
                    SelectCom.CommandText = "SELECT  * FROM   dbo.PakhshCenter ";
                    SelectCom.CommandText += Criteria;
                      SelectCom.Parameters.Clear();


                    try
                    {
                        Con.Open();
                        using (SqlDataReader r = SelectCom.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                PakhshCenterDTO PakhshCenterDTOi = new PakhshCenterDTO();
                                // Columns are read by name, so the SELECT * result must include
                                // PakhshCenterId, PakhshCenterCode and PakhshCenterName. A NULL id
                                // makes Convert.ToInt32 throw, while NULL text becomes an empty
                                // string through ToString.
                                PakhshCenterDTOi.PakhshCenterId = Convert.ToInt32(r["PakhshCenterId"]);
                                PakhshCenterDTOi.PakhshCenterCode = r["PakhshCenterCode"].ToString();
                                PakhshCenterDTOi.PakhshCenterName = r["PakhshCenterName"].ToString();
                                PakhshCenterDTO.Add(PakhshCenterDTOi);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Unlike FindAllBank, the list is not cleared here, so rows read before
                        // the failure are still returned.
                        MessageBox.Show(e.Message);
                    }
                }
            }
            return PakhshCenterDTO;
        }
        /// <summary>
        /// Calls the InsertToPakhshCenter stored procedure and returns the first column of its
        /// first result row as an int; an exception, or a procedure that returns no row, leaves the
        /// result at 0.
        /// </summary>
        public int Insert(PakhshCenterDATA PakhshCenterData)
        {
            int result = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand InsertCom = new SqlCommand())
                {
                    InsertCom.Connection = Con;

                    InsertCom.CommandType = CommandType.StoredProcedure;

                    InsertCom.CommandText = "InsertToPakhshCenter";
                    InsertCom.Parameters.Clear();
                    InsertCom.Parameters.AddWithValue("@PakhshCenterName", PakhshCenterData.PakhshCenterName);
                    InsertCom.Parameters.AddWithValue("@PakhshCenterCode", PakhshCenterData.PakhshCenterCode);
 
                    try
                    {
                        Con.Open();
                        result = Convert.ToInt32(InsertCom.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// NetWorkCode reports the outcome: -1 when GetById gives null, 1 when the stamps differ
        /// and nothing is written, and 0 when the update ran. A database error during the update is
        /// shown to the user but still leaves 0.
        /// </summary>
        public void Update(PakhshCenterDATA PakhshCenterData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reloads the stored row so its current stamp can be compared with the one the caller
            // got when it read the record.
            PakhshCenterDATA MyLocalOld = GetById(PakhshCenterData.PakhshCenterId);
            if (MyLocalOld == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored stamp. For example, with two 8-byte stamps
            // that differ only in the last byte, indexes 0 to 6 match, index 7 differs, and the
            // method returns with 1 before any SQL runs.
            int Lenq = MyLocalOld.MyTimeStamp.GetLength(0);//طول آرریس
            for (int i = 0; i < Lenq; i++)
            {
                // Each byte is compared through its string form, which gives the same answer as
                // comparing the byte values.
                string y1 = PakhshCenterData.MyTimeStamp.GetValue(i).ToString();//آرریس مارا نگه میدارد
                string y2 = MyLocalOld.MyTimeStamp.GetValue(i).ToString();//آرریس مارا نگه میدارد
                if (y1 != y2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand InsertCom = new SqlCommand())
                {
                    InsertCom.Connection = Con;
                    InsertCom.CommandType = CommandType.Text;
                    InsertCom.CommandText = "update PakhshCenter set PakhshCenterName=@PakhshCenterName,PakhshCenterCode=@PakhshCenterCode "+
                         " where PakhshCenterId=@PakhshCenterId";

                      InsertCom.Parameters.Clear();
                    InsertCom.Parameters.AddWithValue("@PakhshCenterName", PakhshCenterData.PakhshCenterName);
                    InsertCom.Parameters.AddWithValue("@PakhshCenterCode", PakhshCenterData.PakhshCenterCode);

                    InsertCom.Parameters.AddWithValue("@PakhshCenterId", PakhshCenterData.PakhshCenterId);

                    try
                    {
                        Con.Open();
                        InsertCom.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Returns a PakhshCenterDATA filled from the single row with this id, or null when
        /// anything in the read throws. If no row matches, Read returns false and the IsDBNull call
        /// below throws, so a missing id also ends in the catch and returns null after a message
        /// box.
        /// </summary>
        public PakhshCenterDATA GetById(int PakhshCenterId)
        {
            PakhshCenterDATA PakhshCenterData = new PakhshCenterDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand GetRecordCom = new SqlCommand())
                {
                    GetRecordCom.Connection = Con;
                    GetRecordCom.CommandType = CommandType.Text;
                    GetRecordCom.CommandText = "select * from PakhshCenter where PakhshCenterId=@PakhshCenterId";
                    GetRecordCom.Parameters.Clear();
                    GetRecordCom.Parameters.AddWithValue("@PakhshCenterId", PakhshCenterId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader MyReader = GetRecordCom.ExecuteReader())
                        {
                            MyReader.Read();

                            // GetOrdinal needs only the result schema, so these lookups succeed
                            // even when no row was read.
                            int _PakhshCenterNameIndex = MyReader.GetOrdinal("PakhshCenterName");
                            int _PakhshCenterCodeIndex = MyReader.GetOrdinal("PakhshCenterCode");
                            int _myTimeStampIndex = MyReader.GetOrdinal("myTimeStamp");


                            // The id is taken from the argument and not from the row.
                            PakhshCenterData.PakhshCenterId = PakhshCenterId;

                            if (!MyReader.IsDBNull(_PakhshCenterNameIndex))
                            {
                                PakhshCenterData.PakhshCenterName = MyReader.GetString(_PakhshCenterNameIndex);
                            }
                            if (!MyReader.IsDBNull(_PakhshCenterCodeIndex))
                            {
                                PakhshCenterData.PakhshCenterCode = MyReader.GetString(_PakhshCenterCodeIndex);
                            }

                            if (!MyReader.IsDBNull(_myTimeStampIndex))
                            {
                                PakhshCenterData.MyTimeStamp = (Byte[])MyReader[_myTimeStampIndex];
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        PakhshCenterData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return PakhshCenterData;
        }
        /// <summary>
        /// Deletes the center only when no dbo.Customer row references it, and returns true only in
        /// that case if the delete ran without an exception; a referenced center, or any error,
        /// returns false.
        /// </summary>
        public bool Delete(int PakhshCenterId)
        {
            bool result = false;

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand GetRecordCom = new SqlCommand())
                {
                    GetRecordCom.Connection = Con;
                    GetRecordCom.CommandType = CommandType.Text;
                    GetRecordCom.CommandText = "select * from Customer  where PakhshCenterId=@PakhshCenterId";
                    GetRecordCom.Parameters.Clear();
                    GetRecordCom.Parameters.AddWithValue("@PakhshCenterId", PakhshCenterId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader MyReader = GetRecordCom.ExecuteReader())
                        {
                            MyReader.Read();
                            if (!MyReader.HasRows)
                            {
                                // The reader must be closed before another command runs on the
                                // same connection, because the connection allows only one open
                                // reader at a time.
                                MyReader.Close();
                                using (SqlCommand DeleteCom = new SqlCommand())
                                {
                                    DeleteCom.Connection = Con;
                                    DeleteCom.CommandType = CommandType.Text;
                                    DeleteCom.CommandText = "Delete From PakhshCenter where PakhshCenterId=@PakhshCenterId ";
                                    DeleteCom.Parameters.Clear();
                                    DeleteCom.Parameters.AddWithValue("@PakhshCenterId", PakhshCenterId);
                                    DeleteCom.ExecuteNonQuery();
                                }
                                result = true;
                            }                        }
                      }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns as a string the single value produced by the RETURN_MAX_PakhshCenterCode
        /// procedure; if it returns no row, ToString on null throws and the method returns an empty
        /// string after the message box.
        /// </summary>
        public string RetPakhshCenterCode()
        {
            string result = "";
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SelectCom = new SqlCommand())
                {
                    SelectCom.Connection = Con;

                    SelectCom.CommandType = CommandType.StoredProcedure;

                    SelectCom.CommandText = "RETURN_MAX_PakhshCenterCode";
                    SelectCom.Parameters.Clear();


                    try
                    {
                        Con.Open();
                        object IObj = SelectCom.ExecuteScalar();
                        result = IObj.ToString();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return result;
        }


    }
}
