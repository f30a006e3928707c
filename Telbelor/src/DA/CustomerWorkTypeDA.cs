/*
 * Data access for the CustomerWorkType lookup table. It lists work types, reads one by id, inserts
 * through a stored procedure, updates under a row-version check, and deletes a type only while no
 * Customer row uses it. It can also fetch a code value from a stored procedure. Each method opens
 * its own connection from _ConSTR, then shows and swallows any error. Callers therefore get
 * defaults (an empty set, 0, null or an empty string) instead of exceptions. Update relies on
 * GetById returning the stored myTimeStamp, so a caller must pass back the stamp it read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Excel = Microsoft.Office.Interop.Excel;

namespace Telbelor.DA
{
    public class CustomerWorkTypeDA
    {
        /// <summary>
        /// The constructor builds this command and connection and wires them together. The methods
        /// below each create their own connection from _ConSTR instead.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;
        /// <summary>
        /// Read once from SplashForm.ConStr at construction.
        /// </summary>
        private string _ConSTR;


        public CustomerWorkTypeDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #region FindAll
        /// <summary>
        /// Criteria goes between FROM and ORDER BY, so it must be empty or a clause like " WHERE
        /// CustomerWorkTypeName LIKE N'b%'". Rows come back sorted by name in a table named
        /// CustomerWorkType. If the query fails, the DataSet is returned with no rows.
        /// </summary>
        public DataSet FindAllCustomerWorkType(string Criteria)
        {
            DataSet mydataset = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT CustomerWorkTypeId, CustomerWorkTypeName "
                                      + " FROM         dbo.CustomerWorkType "
                                      + Criteria

                                      + " ORDER BY CustomerWorkTypeName ";

                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(mydataset, "CustomerWorkType");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return mydataset;
        }
        #endregion
        #region FindDTO
        /// <summary>
        /// Criteria is joined on with no space in between, so it must begin with one. For example,
        /// " WHERE CustomerWorkTypeId = 3" gives "...dbo.CustomerWorkType WHERE CustomerWorkTypeId
        /// = 3", while "WHERE ..." would run into the table name.
        /// </summary>
        public IList<CustomerWorkTypeDTO> FindDTO(string Criteria)
        {
            IList<CustomerWorkTypeDTO> TheListDTO = new List<CustomerWorkTypeDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  * FROM   dbo.CustomerWorkType";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                CustomerWorkTypeDTO TheDTO = new CustomerWorkTypeDTO();

                                // Columns are read by name with no NULL checks. A NULL id makes
                                // Convert.ToInt32 throw, which ends the loop through the catch. A
                                // NULL code or name becomes an empty string through
                                // DBNull.ToString.
                                TheDTO.CustomerWorkTypeId = Convert.ToInt32(dr["CustomerWorkTypeId"]);
                                TheDTO.CustomerWorkTypeCode = dr["CustomerWorkTypeCode"].ToString();
                                TheDTO.CustomerWorkTypeName = dr["CustomerWorkTypeName"].ToString();
                                TheListDTO.Add(TheDTO);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows added before an error stay in the list, so the caller may get a
                        // partial list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return TheListDTO;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Returns the first column of the first row that InsertToCustomerWorkType produces,
        /// converted to int. If the procedure yields no row, ExecuteScalar gives null and
        /// Convert.ToInt32 turns it into 0. 0 is also returned when the call fails.
        /// </summary>
        public int Insert(CustomerWorkTypeDATA CustomerWorkTypeData)
        {
            int RetVal = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToCustomerWorkType";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeName", CustomerWorkTypeData.CustomerWorkTypeName);
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeCode", CustomerWorkTypeData.CustomerWorkTypeCode);
                    try
                    {
                        conn.Open();
                        RetVal = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return RetVal;
        }
        #endregion
        #region Update
        /// <summary>
        /// Follows the same pattern as the branch update. NetWorkCode is -1 when GetById returns
        /// null (no matching row or a read error), and 1 when the caller's MyTimeStamp differs
        /// anywhere from the stored one. Otherwise the UPDATE runs and the code stays 0, even if
        /// that UPDATE fails.
        /// </summary>
        public void Update(CustomerWorkTypeDATA CustomerWorkTypeData,out int NetWorkCode)
        {
            NetWorkCode = 0;
            CustomerWorkTypeDATA TmpCustomerWorkTypeData = this.GetById(CustomerWorkTypeData.CustomerWorkTypeId);
            if (TmpCustomerWorkTypeData == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {

                // The loop bound is the stored stamp's length, and each byte pair is compared as
                // text. Example: stored {0,0,0,0,0,0,3,17} against the caller's {0,0,0,0,0,0,3,18}
                // first differs at index 7, so NetWorkCode becomes 1.
                for (int i = (TmpCustomerWorkTypeData.MyTimeStamp.GetLength(0)), j = 0; (j) < i; (j)++)
                {
                    string X = CustomerWorkTypeData.MyTimeStamp.GetValue(j).ToString();
                    string Y = TmpCustomerWorkTypeData.MyTimeStamp.GetValue(j).ToString();
                    if (X != Y)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The id is used only as the key; name and code are the only columns written.
                    cmd.CommandText = "update CustomerWorkType set "
                                      + "CustomerWorkTypeName=@CustomerWorkTypeName,"
                                      + "CustomerWorkTypeCode=@CustomerWorkTypeCode "
                                      + " where CustomerWorkTypeId=@CustomerWorkTypeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeName", CustomerWorkTypeData.CustomerWorkTypeName);
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeCode", CustomerWorkTypeData.CustomerWorkTypeCode);
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeId", CustomerWorkTypeData.CustomerWorkTypeId);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }
        #endregion
        #region GetById
        /// <summary>
        /// Returns a populated object, or null when anything throws. With no matching row, Read
        /// returns false and the first IsDBNull call throws. A missing id therefore also yields
        /// null after an error message, and Update turns that null into -1.
        /// </summary>
        public CustomerWorkTypeDATA GetById(int CustomerWorkTypeId)
        {
            CustomerWorkTypeDATA TheCustomerWorkTypeDATA = new CustomerWorkTypeDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from CustomerWorkType where CustomerWorkTypeId=@CustomerWorkTypeId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeId", CustomerWorkTypeId);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();

                            int TheCustomerWorkTypeName = dr.GetOrdinal("CustomerWorkTypeName");
                            int TheCustomerWorkTypeCode = dr.GetOrdinal("CustomerWorkTypeCode");
                            int Mytimestamp = dr.GetOrdinal("myTimeStamp");

                            TheCustomerWorkTypeDATA.CustomerWorkTypeId = CustomerWorkTypeId;
                            if (!dr.IsDBNull(TheCustomerWorkTypeName))
                            {
                                TheCustomerWorkTypeDATA.CustomerWorkTypeName = dr.GetString(TheCustomerWorkTypeName);
                            }

                            if (!dr.IsDBNull(TheCustomerWorkTypeCode))
                            {
                                TheCustomerWorkTypeDATA.CustomerWorkTypeCode = dr.GetString(TheCustomerWorkTypeCode);
                            }
                            if (!dr.IsDBNull(Mytimestamp))
                            {
                                // Kept as raw bytes for the element-by-element comparison in
                                // Update.
                                TheCustomerWorkTypeDATA.MyTimeStamp = (byte[])dr[Mytimestamp];
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        TheCustomerWorkTypeDATA = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return TheCustomerWorkTypeDATA;

        }
        #endregion
        #region Delete
        /// <summary>
        /// The type is deleted only when no Customer row refers to it; a referenced type returns
        /// false with no message. True means the DELETE ran without error, not that a row was
        /// removed.
        /// </summary>
        public bool Delete(int CustomerWorkTypeId)
        {
            bool blank = false;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from Customer "
                                      + " where CustomerWorkTypeId=@CustomerWorkTypeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeId", CustomerWorkTypeId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            if (!dr.HasRows)
                            {
                                // Closing the reader first frees the connection, so cmd1 can run
                                // on the same open connection.
                                dr.Close();
                                using (SqlCommand cmd1 = new SqlCommand())
                                {
                                    cmd1.Connection = conn;
                                    cmd1.CommandType = CommandType.Text;
                                    cmd1.CommandText = "Delete From CustomerWorkType "
                                                       + " where CustomerWorkTypeId=@CustomerWorkTypeId "
                                        ;

                                    cmd1.Parameters.Clear();

                                    cmd1.Parameters.AddWithValue("@CustomerWorkTypeId", CustomerWorkTypeId);

                                    cmd1.ExecuteNonQuery();

                                    blank = true;
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        blank = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return (blank);
        }
        #endregion
        #region RetCustomerWorkTypeCode
        /// <summary>
        /// Returns the text of the single value that RETURN_MAX_CustomerWorkTypeCode produces. A
        /// NULL from the database becomes an empty string through DBNull.ToString. If there is no
        /// row at all, ReadObj is null and ToString throws, so the message is shown and the empty
        /// string is returned.
        /// </summary>
        public string RetCustomerWorkTypeCode()
        {
            string theCustomerWorkTypeCode = "";

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "RETURN_MAX_CustomerWorkTypeCode";
                    cmd.Parameters.Clear();


                    try
                    {
                        conn.Open();
                        Object ReadObj = cmd.ExecuteScalar();
                        theCustomerWorkTypeCode = ReadObj.ToString();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return theCustomerWorkTypeCode;
        }


        #endregion





    }


}
