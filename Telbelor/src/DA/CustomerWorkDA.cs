/*
 * Reads and writes CustomerWork rows, each method through its own short-lived SqlConnection built
 * from the connection string captured when the object is made. Methods report any exception in a
 * message box instead of throwing. They then return a default (an empty set, 0, null, false or an
 * empty string), so callers judge success from the return value. Update relies on GetById: it
 * reloads the stored row and compares its timestamp bytes with those the caller holds before
 * writing. Delete first checks the Customer table and removes the work row only when no customer
 * refers to it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
namespace Telbelor.DA
{
    public class CustomerWorkDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor, so a later change to that static value
        /// is not seen by instances already built.
        /// </summary>
        private string _ConSTR;

        public CustomerWorkDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is pasted between the FROM clause and ORDER BY, with the surrounding spaces
        /// already supplied. It must be empty or a complete clause such as "WHERE CustomerWorkName
        /// LIKE N'a%'". TOP (100) PERCENT returns every matching row, and the result table is named
        /// "CustomerWork" inside the returned DataSet.
        /// </summary>
        public DataSet FindAllCustomerWork(string Criteria)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT CustomerWorkId, CustomerWorkName  FROM         dbo.CustomerWork " + Criteria + " ORDER BY CustomerWorkName ";
                    theCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();

                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            // A timeout of 0 makes the query wait without limit instead of failing
                            // after the default 30 seconds.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(myDataSet, "CustomerWork");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the DataSet is returned anyway, so callers must check that it
                        // holds a CustomerWork table before reading rows.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myDataSet;
        }

        /// <summary>
        /// Unlike FindAllCustomerWork, Criteria is appended straight after "dbo.CustomerWork" with
        /// no space, so a non-empty value must start with one, e.g. " WHERE CustomerWorkId = 3".
        /// Errors go to a plain MessageBox, and the list built so far is returned.
        /// </summary>
        public IList<CustomerWorkDTO> FindDTO(string Criteria)
        {
            IList<CustomerWorkDTO> lstDTO = new List<CustomerWorkDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT  * FROM   dbo.CustomerWork";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                CustomerWorkDTO tmpDTO = new CustomerWorkDTO();
                                // Convert.ToInt32 throws on a NULL id, which ends the read loop
                                // through the catch. A NULL code or name becomes an empty string,
                                // because DBNull.ToString() returns "".
                                tmpDTO.CustomerWorkId = Convert.ToInt32(myReader["CustomerWorkId"]);
                                tmpDTO.CustomerWorkCode = myReader["CustomerWorkCode"].ToString();
                                tmpDTO.CustomerWorkName = myReader["CustomerWorkName"].ToString();

                                lstDTO.Add(tmpDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return lstDTO;
        }

        /// <summary>
        /// Runs InsertToCustomerWork and takes the first column of its first row as the new id. A
        /// result of 0 means the call failed or produced no row.
        /// </summary>
        public int Insert(CustomerWorkDATA CustomerWorkData)
        {
            int ID = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToCustomerWork";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerWorkName", CustomerWorkData.CustomerWorkName);
                    theCommand.Parameters.AddWithValue("@CustomerWorkCode", CustomerWorkData.CustomerWorkCode);
                    try
                    {
                        myConnection.Open();
                        ID = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ID;
        }

        /// <summary>
        /// Optimistic concurrency check before the write. NetWorkCode ends as -1 when the stored
        /// row cannot be reloaded, and as 1 when its timestamp differs from the one the caller
        /// holds. Otherwise it stays 0, even when the UPDATE itself fails and only a message box
        /// reports it. The caller's MyTimeStamp must therefore come from an earlier GetById of the
        /// same row.
        /// </summary>
        public void Update(CustomerWorkDATA CustomerWorkData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // GetById returns null only from its catch block. A row that no longer exists makes
            // its reads throw there, so this branch covers both a deleted row and a database
            // error.
            CustomerWorkDATA oldCustomerWorkData = GetById(CustomerWorkData.CustomerWorkId);

            if (oldCustomerWorkData == null)//درصورتی که توسط کاربری دیگر اطلاعاتی حذف شده باشد
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                #region
                // Compares the timestamps byte by byte over the stored value's length. For an
                // 8-byte value, index 7 holding 0x3A against 0x3B is enough to set NetWorkCode to
                // 1 and return before any write.
                int TmpSize = oldCustomerWorkData.MyTimeStamp.GetLength(0);

                for (int i = 0; i < TmpSize; i++)
                {
                    string tmp_S = CustomerWorkData.MyTimeStamp.GetValue(i).ToString();
                    string tmp_IniSave = oldCustomerWorkData.MyTimeStamp.GetValue(i).ToString();

                    if (tmp_S != tmp_IniSave)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
                #endregion
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // This statement matches only on CustomerWorkId; the timestamp comparison is
                    // done above in code, not in the SQL.
                    theCommand.CommandText = "update CustomerWork set CustomerWorkName=@CustomerWorkName,CustomerWorkCode=@CustomerWorkCode  where CustomerWorkId=@CustomerWorkId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerWorkName", CustomerWorkData.CustomerWorkName);
                    theCommand.Parameters.AddWithValue("@CustomerWorkCode", CustomerWorkData.CustomerWorkCode);
                    theCommand.Parameters.AddWithValue("@CustomerWorkId", CustomerWorkData.CustomerWorkId);
                    try
                    {
                        myConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the record from the first row of the result, leaving NULL columns at the record's
        /// defaults. If the row is missing, the reader has no current row, so IsDBNull throws, the
        /// catch shows the error, and null is returned.
        /// </summary>
        public CustomerWorkDATA GetById(int CustomerWorkId)
        {
            CustomerWorkDATA CustomerWorkData = new CustomerWorkDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "select * from CustomerWork where CustomerWorkId=@CustomerWorkId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerWorkId", CustomerWorkId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();

                            int _CustomerWorkName = myReader.GetOrdinal("CustomerWorkName");
                            int _CustomerWorkCode = myReader.GetOrdinal("CustomerWorkCode");
                            int _MyTimeStamp = myReader.GetOrdinal("myTimeStamp");

                            CustomerWorkData.CustomerWorkId = CustomerWorkId;
                            if (!myReader.IsDBNull(_CustomerWorkName))
                                CustomerWorkData.CustomerWorkName = myReader.GetString(_CustomerWorkName);
                            if (!myReader.IsDBNull(_CustomerWorkCode))
                                CustomerWorkData.CustomerWorkCode = myReader.GetString(_CustomerWorkCode);
                            // The timestamp is kept as the raw byte[] from the row; Update
                            // compares exactly these bytes against the caller's copy.
                            if (!myReader.IsDBNull(_MyTimeStamp))
                                CustomerWorkData.MyTimeStamp = (byte[])myReader[_MyTimeStamp];
                        }
                    }
                    catch (Exception ex)
                    {
                        CustomerWorkData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return CustomerWorkData;
        }

        /// <summary>
        /// Deletes a work type only when no Customer row references it. Returns true once the
        /// DELETE has run, even if no CustomerWork row had that id. Returns false when the type is
        /// in use or an error occurred.
        /// </summary>
        public bool Delete(int CustomerWorkId)
        {
            bool RetVal = false;
            #region
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "select * from Customer  where CustomerWorkId=@CustomerWorkId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerWorkId", CustomerWorkId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();
                            // HasRows reports whether the result set has any rows at all, whatever
                            // the Read call just before returned.
                            if (!myReader.HasRows)
                            {
                                // The reader must be closed before a second command runs on the
                                // same connection, because an open reader keeps the connection
                                // busy.
                                myReader.Close();
                                using (SqlCommand _theCommand = new SqlCommand())
                                {
                                    _theCommand.Connection = myConnection;
                                    _theCommand.CommandType = System.Data.CommandType.Text;
                                    _theCommand.CommandText = "Delete From CustomerWork where CustomerWorkId=@CustomerWorkId ";
                                    _theCommand.Parameters.Clear();
                                    _theCommand.Parameters.AddWithValue("@CustomerWorkId", CustomerWorkId);
                                    _theCommand.ExecuteNonQuery();
                                    RetVal = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        RetVal = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return RetVal;
            #endregion
        }

        /// <summary>
        /// Returns the scalar from RETURN_MAX_CustomerWorkCode as text. A NULL database value gives
        /// "" through DBNull.ToString(). If there is no result at all, RetVal is null, ToString
        /// throws, and "" is returned after the error box.
        /// </summary>
        public string RetCustomerWorkCode()
        {
            string code = "";
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    theCommand.CommandText = "RETURN_MAX_CustomerWorkCode";
                    theCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        object RetVal = theCommand.ExecuteScalar();
                        code = RetVal.ToString();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return code;
        }
    }
}
