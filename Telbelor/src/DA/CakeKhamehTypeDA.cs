/*
 * Manages CakeKhamehType rows: a sorted list as a DataSet, fetch by id with the row's myTimeStamp,
 * insert through a stored procedure that returns the new id, a guarded update and delete, and a
 * free-form finder. Every method opens and disposes its own connection from the connection string
 * captured at construction. Errors are shown through MsgBox.ShowMessage or MessageBox.Show and
 * turned into sentinel results: null from GetById, 0 from Insert, false from Delete. Update first
 * calls GetById and compares row versions. It writes only when the caller's copy still matches the
 * database.
 */
namespace Telbelor.DA
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Model.DTO;
    using Model.Data;
    public class CakeKhamehTypeDA
    {
        #region فیلدها
        /// <summary>
        /// Copied once from SplashForm.ConStr when the object is created.
        /// </summary>
        private string _ConSTR;
        #endregion

        #region سازنده
        public CakeKhamehTypeDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region دریافت همه کیک 
        /// <summary>
        /// Fills a DataSet table named CakeKhamehType, sorted by name. On error the DataSet can
        /// come back with no table, so Tables["CakeKhamehType"] would then be null.
        /// </summary>
        public DataSet FindAllCakeKhamehType()
        {
            DataSet dataSetList = new DataSet();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT CakeKhamehTypeId, CakeKhamehTypeName  " +
                                             "FROM         dbo.CakeKhamehType  ORDER BY CakeKhamehTypeName";
                    theCommand.Parameters.Clear();
                    try
                    {
                        // The connection is opened here, and Fill leaves it as it found it. The
                        // using block closes it.
                        theSQLConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            // A timeout of 0 makes the command wait with no time limit.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(dataSetList, "CakeKhamehType");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
            return dataSetList;
        }
        #endregion

        #region دریافت کیک به وسیله کد
        /// <summary>
        /// Returns null if the id has no row or any error occurs. If the id has no row, the ignored
        /// Read returns false, the first IsDBNull throws, and the catch sets the result to null.
        /// Update relies on that null to report -1.
        /// </summary>
        public CakeKhamehTypeDATA GetById(int CakeKhamehTypeId)
        {
            CakeKhamehTypeDATA myData = new CakeKhamehTypeDATA();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select CakeKhamehTypeName,PriceAddedValue,myTimeStamp from CakeKhamehType where CakeKhamehTypeId=@CakeKhamehTypeId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeKhamehTypeId", CakeKhamehTypeId);

                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader dataReader = theCommand.ExecuteReader())
                        {
                            dataReader.Read();
                            int indexOfCakeKhamehTypeName = dataReader.GetOrdinal("CakeKhamehTypeName");
                            int indexOfPriceAddedValue = dataReader.GetOrdinal("PriceAddedValue");
                            int indexOfmyTimeStamp = dataReader.GetOrdinal("myTimeStamp");
                            // The id comes from the argument because the query does not select it.
                            myData.CakeKhamehTypeId = CakeKhamehTypeId;
                            if (!dataReader.IsDBNull(indexOfCakeKhamehTypeName))
                            {
                                // GetString requires the column to hold text; any other type
                                // throws and the method returns null.
                                myData.CakeKhamehTypeName = dataReader.GetString(indexOfCakeKhamehTypeName);
                            }
                            if (!dataReader.IsDBNull(indexOfPriceAddedValue))
                            {
                                myData.PriceAddedValue = System.Convert.ToDecimal(dataReader[indexOfPriceAddedValue]);
                            }
                            if (!dataReader.IsDBNull(indexOfmyTimeStamp))
                            {
                                // These bytes are the row version that Update compares byte by
                                // byte against the caller's copy.
                                myData.MyTimeStamp = (byte[])dataReader[indexOfmyTimeStamp];
                            }

                        }

                    }
                    catch (System.Exception ex)
                    {
                        myData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
            return myData;

        }
        #endregion

        #region ذخیره سازی
        /// <summary>
        /// Returns the new id that the stored procedure selects. ExecuteScalar gives null when the
        /// procedure returns no row, and Convert.ToInt32(null) is 0. So 0 means either an error or
        /// no id returned.
        /// </summary>
        public int Insert(CakeKhamehTypeDATA MyCakeKhamehType)
        {
            int CakeKhamehTypeId = 0;
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToCakeKhamehType";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeKhamehTypeName", MyCakeKhamehType.CakeKhamehTypeName);
                    theCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeKhamehType.PriceAddedValue);
                    try
                    {
                        theSQLConnection.Open();
                        CakeKhamehTypeId = System.Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (System.Exception ex)
                    {
                        CakeKhamehTypeId = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
            return CakeKhamehTypeId;
        }
        #endregion

        #region ویرایش
        /// <summary>
        /// تابع ویرایش
        /// در صورت موفقیت آمیز بودن
        /// کد صفر باز گردانده می شود
        /// در صورت تغییر رکورد توسط کاربر دیگر
        /// کد 1 باز گردانده می شود
        /// در صورت وجود نداشتن از کد -1 استفاده می گردد
        /// </summary>
        public void Update(CakeKhamehTypeDATA MyCakeKhamehType, out int NetWorkCode)
        {
            // Starts as success (0). The catch around the UPDATE below only shows the message, so
            // a failed write still leaves 0.
            NetWorkCode = 0;
            // Re-reads the current row so its myTimeStamp can be compared with the one the caller
            // loaded earlier.
            CakeKhamehTypeDATA tempCustomer = GetById(MyCakeKhamehType.CakeKhamehTypeId);
            if (tempCustomer == null)
            {
                NetWorkCode=-1;
                return;
            }

            // The length comes from the database copy, and each byte is compared through its
            // decimal string. For example, if byte 7 is 210 in the database and 209 in the
            // caller's copy, "210" != "209", so the code is 1 and nothing is written. The caller's
            // array must be at least as long as the database copy, or GetValue throws, and this
            // loop does not catch that.
            int maxBits = tempCustomer.MyTimeStamp.GetLength(0);
            for (int i = 0; i < maxBits; i++)
            {
                string tempDbBit = MyCakeKhamehType.MyTimeStamp.GetValue(i).ToString();
                string tempMyBit = tempCustomer.MyTimeStamp.GetValue(i).ToString();
                if (tempDbBit != tempMyBit)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The update changes only the name and the price, matched by id.
                    theCommand.CommandText = "update CakeKhamehType set CakeKhamehTypeName=@CakeKhamehTypeName " +
                                             ",PriceAddedValue=@PriceAddedValue  where CakeKhamehTypeId=@CakeKhamehTypeId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeKhamehTypeName", MyCakeKhamehType.CakeKhamehTypeName);
                    theCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeKhamehType.PriceAddedValue);
                    theCommand.Parameters.AddWithValue("@CakeKhamehTypeId", MyCakeKhamehType.CakeKhamehTypeId);
                    try
                    {
                        theSQLConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }
            }


        }
        #endregion

        #region یافتن
        /// <summary>
        /// Criteria is appended after "FROM   dbo.CakeKhamehType ", which already ends with a
        /// space. So it can start directly with WHERE or ORDER BY; an empty string returns every
        /// row in server order.
        /// </summary>
        public IList<CakeKhamehTypeDTO> FindDTO(string Criteria)
        {
            IList<CakeKhamehTypeDTO> CakeKhamehTypeList = new List<CakeKhamehTypeDTO>();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  CakeKhamehTypeId,CakeKhamehTypeName,PriceAddedValue  " +
                                            "FROM   dbo.CakeKhamehType ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader dataReader = theCommand.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                CakeKhamehTypeDTO tbr=new CakeKhamehTypeDTO();
                                int indexOfCakeKhamehTypeId = dataReader.GetOrdinal("CakeKhamehTypeId");
                                int indexOfPriceAddedValue = dataReader.GetOrdinal("PriceAddedValue");
                                int indexOfCakeKhamehTypeName = dataReader.GetOrdinal("CakeKhamehTypeName");
                          
                                if (!dataReader.IsDBNull(indexOfCakeKhamehTypeId))
                                {
                                    tbr.CakeKhamehTypeId = System.Convert.ToInt32(dataReader[indexOfCakeKhamehTypeId]);
                                }
                                if (!dataReader.IsDBNull(indexOfCakeKhamehTypeName))
                                {
                                    tbr.CakeKhamehTypeName = System.Convert.ToString(dataReader[indexOfCakeKhamehTypeName]);
                                }
                                if (!dataReader.IsDBNull(indexOfPriceAddedValue))
                                {
                                    tbr.PriceAddedValue = System.Convert.ToDecimal(dataReader[indexOfPriceAddedValue]);
                                }
                                CakeKhamehTypeList.Add(tbr);

                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // This method reports errors with MessageBox.Show rather than MsgBox, and
                        // returns the rows read before the error.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return CakeKhamehTypeList;
        }
        #endregion

        #region حذف
        /// <summary>
        /// Returns true only when no SefareshCakeItem row refers to the type and the delete
        /// statement ran. It returns false when the type is in use or on any error. True is also
        /// returned when the id did not exist, because the affected-row count is not checked.
        /// </summary>
        public bool Delete(int CakeKhamehTypeId)
        {bool result = false;
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     SefareshCakeItemId  " +
                                             "FROM  dbo.SefareshCakeItem  WHERE     (CakeKhamehTypeId = @CakeKhamehTypeId)";
                     theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeKhamehTypeId", CakeKhamehTypeId);
                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader dataReader = theCommand.ExecuteReader())
                        {
                            dataReader.Read();
                            // HasRows reflects whether the query returned any row at all, whatever
                            // Read returned.
                            if (!dataReader.HasRows)
                            {
                                // The reader must be closed before a second command can run on the
                                // same connection. Otherwise ExecuteNonQuery throws because the
                                // connection is busy.
                                dataReader.Close();
                                using (SqlCommand theCommand2 = new SqlCommand())
                                {
                                    theCommand2.Connection = theSQLConnection;
                                    theCommand2.CommandType = CommandType.Text;
                                    theCommand2.CommandText = "Delete From CakeKhamehType  where CakeKhamehTypeId=@CakeKhamehTypeId";
                                    theCommand2.Parameters.Clear();
                                    theCommand2.Parameters.AddWithValue("@CakeKhamehTypeId", CakeKhamehTypeId);
                                    theCommand2.ExecuteNonQuery();
                                    result = true;
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        result = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
            return result;
        }
        #endregion

    }
}
