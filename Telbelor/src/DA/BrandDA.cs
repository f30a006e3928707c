/*
 * Data access for the Brand table. It covers listing brands as a DataSet or a DTO list, loading
 * one row with its myTimeStamp value, inserting and returning the new id, updating behind a
 * row-version comparison, deleting only while no Product references the brand, and calling the
 * RETURN_MAX_BrandCode stored procedure. Update depends on GetById: it reloads the row and
 * compares the stored timestamp bytes with the ones the caller holds before writing, then reports
 * the outcome through NetWorkCode. Every method opens its own connection from the string captured
 * in the constructor and shows exceptions in a message box instead of throwing, returning a
 * default value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class BrandDA
    {
        /// <summary>
        /// Used to open a new connection in every method; no connection lives between calls.
        /// </summary>
        string _ConSTR = "";
        public BrandDA()
        {
            // Copied once at construction, so a later change to SplashForm.ConStr does not reach
            // an instance that already exists.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria follows the FROM clause, which already ends in a space, so an empty string
        /// lists every brand. TOP (100) PERCENT keeps all rows. If an error occurs before Fill, the
        /// returned DataSet has no "Brand" table, and Tables["Brand"] on it gives null.
        /// </summary>
        public DataSet FindAllBrand(string Criteria)
        {
            DataSet dataSetTank = new DataSet();
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText =
                            " SELECT     TOP (100) PERCENT BrandId, BrandName " +
                            " FROM         dbo.Brand " +
                            Criteria;
                    mySqlCommand.Parameters.Clear();
                    try
                    {
                        mySqlConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(mySqlCommand))
                        {
                            myAdapter.SelectCommand = mySqlCommand;
                            // A CommandTimeout of 0 removes the time limit, so a slow query waits
                            // as long as it takes instead of failing after the default 30 seconds.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(dataSetTank, "Brand");
                        }
                    }
                    catch (Exception ex)
                    {                     
                        MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                        "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return dataSetTank;
        }

        /// <summary>
        /// Loads one brand, including the myTimeStamp bytes that Update compares. Returns null when
        /// anything fails, and that includes an id with no row: Read then returns false and the
        /// first IsDBNull call throws, which the catch turns into null.
        /// </summary>
        public BrandDATA GetById(int BrandId)
        {
            BrandDATA BrandData = new BrandDATA();
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = System.Data.CommandType.Text;
                    mySqlCommand.CommandText = " select * from Brand where BrandId=@BrandId";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@BrandId", BrandId);
                    try
                    {
                        mySqlConnection.Open();
                        using (SqlDataReader myData = mySqlCommand.ExecuteReader())
                        {
                            myData.Read();
                            int cBrandName = myData.GetOrdinal("BrandName");
                            int cBrandCode = myData.GetOrdinal("BrandCode");
                            int cMyTimeStamp = myData.GetOrdinal("myTimeStamp");

                            // BrandId is taken from the argument, because the BrandId column is
                            // not read from the row.
                            BrandData.BrandId = BrandId;
                            if (!myData.IsDBNull(cBrandName))
                            {
                                BrandData.BrandName = myData.GetString(cBrandName);
                            }
                            if (!myData.IsDBNull(cBrandCode))
                            {
                                BrandData.BrandCode = myData.GetString(cBrandCode);
                            }
                            if (!myData.IsDBNull(cMyTimeStamp))
                            {
                                // The row version is kept as a raw byte array; Update compares it
                                // one byte at a time.
                                BrandData.MyTimeStamp = (byte[])myData[cMyTimeStamp];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        BrandData = null;
                        MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                        "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return BrandData;
        }

        /// <summary>
        /// The INSERT and SELECT scope_identity() run as one batch, so ExecuteScalar returns the
        /// identity created by this insert in this scope. Returns 0 when the insert fails.
        /// </summary>
        public int Insert(BrandDATA BrandData)
        {
            int BrandId = 0;
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText =
                        "Insert Into Brand (BrandName, BrandCode) values (@BrandName, @BrandCode) select scope_identity() as BrandId ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@BrandName", BrandData.BrandName);
                    mySqlCommand.Parameters.AddWithValue("@BrandCode", BrandData.BrandCode);
                    try
                    {
                        mySqlConnection.Open();
                        // scope_identity() comes back as a decimal; for example, 17m becomes 17
                        // through Convert.ToInt32.
                        BrandId = Convert.ToInt32(mySqlCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                        "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return BrandId;
        }

        /// <summary>
        /// NetWorkCode reports the outcome. It is -1 when the current row cannot be loaded, and 1
        /// when the stored timestamp differs from the caller's copy, meaning the row changed after
        /// the caller read it; in both cases nothing is written. It is 0 once the update statement
        /// has been attempted, including when that statement fails and the message is shown.
        /// </summary>
        public void Update(BrandDATA BrandData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            BrandDATA d = this.GetById(BrandData.BrandId);
            if (d == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the length of the stored timestamp and compares each pair of
            // bytes as decimal text. For example, bytes 7 and 7 both give "7" and match, while the
            // first byte that differs returns 1 before any write.
            int ArrayLength = d.MyTimeStamp.GetLength(0);
            for (int i = 0; i < ArrayLength; ++i)
            {
                string OldValue = BrandData.MyTimeStamp.GetValue(i).ToString();
                string DbValue = d.MyTimeStamp.GetValue(i).ToString();
                if (OldValue != DbValue)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            // Reached only when every compared timestamp byte matched.
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText =
                    "update Brand set BrandName=@BrandName,BrandCode=@BrandCode " +
                    " where BrandId=@BrandId";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@BrandName", BrandData.BrandName);
                    mySqlCommand.Parameters.AddWithValue("@BrandCode", BrandData.BrandCode);
               
                    mySqlCommand.Parameters.AddWithValue("@BrandId", BrandData.BrandId);
                    try
                    {
                        mySqlConnection.Open();
                        mySqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                        "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
        }

        /// <summary>
        /// Reads every Brand column with SELECT *, and Criteria is appended after the FROM, which
        /// ends in a space. Only BrandId, BrandName and BrandCode are copied, by name; other
        /// columns such as myTimeStamp are ignored.
        /// </summary>
        public IList<BrandDTO> FindDTO(string Criteria)
        {
            IList<BrandDTO> cList = new List<BrandDTO>();

            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = System.Data.CommandType.Text;
                    mySqlCommand.CommandText = " SELECT  * FROM   dbo.Brand " ;
                    mySqlCommand.CommandText += Criteria;
                    mySqlCommand.Parameters.Clear();
                    try
                    {
                        mySqlConnection.Open();
                        using (SqlDataReader myData = mySqlCommand.ExecuteReader())
                        {
                            while (myData.Read())
                            {
                                BrandDTO BrandData = new BrandDTO();
                                int cBrandId = myData.GetOrdinal("BrandId");
                                int cBrandName = myData.GetOrdinal("BrandName");
                                int cBrandCode = myData.GetOrdinal("BrandCode");
                             
                                if (!myData.IsDBNull(cBrandId))
                                {
                                    BrandData.BrandId = Convert.ToInt32(myData[cBrandId]);
                                }
                                if (!myData.IsDBNull(cBrandName))
                                {
                                    BrandData.BrandName = Convert.ToString(myData[cBrandName]);
                                }
                                if (!myData.IsDBNull(cBrandCode))
                                {
                                    BrandData.BrandCode = Convert.ToString(myData[cBrandCode]);
                                }

                                cList.Add(BrandData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown instead of thrown, and the brands read so far are
                        // returned.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return cList;
        }

        /// <summary>
        /// Deletes a brand only when no Product row has its BrandId, and returns true in that case.
        /// When products still refer to the brand it returns false without any message, and after
        /// an error it returns false once the message has been shown.
        /// </summary>
        public bool Delete(int BrandId)
        {
            bool Result = false;
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = System.Data.CommandType.Text;
                    mySqlCommand.CommandText = "select * from Product  where BrandId=@BrandId ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@BrandId", BrandId);
                    try
                    {
                        mySqlConnection.Open();
                        using (SqlDataReader myData = mySqlCommand.ExecuteReader())
                        {
                            myData.Read();
                            // HasRows describes the whole result set, so the Read call before it
                            // does not change which branch is taken.
                            if (!myData.HasRows)
                            {
                                // The reader has to be closed before another command runs on the
                                // same connection, because a connection allows only one open
                                // reader unless MARS is enabled.
                                myData.Close();
                                using (SqlCommand mydeleteCashCommand = new SqlCommand())
                                {
                                    mydeleteCashCommand.Connection = mySqlConnection;
                                    mydeleteCashCommand.CommandType = System.Data.CommandType.Text;
                                    mydeleteCashCommand.CommandText =
                                    "Delete From Brand where BrandId=@BrandId";
                                    mydeleteCashCommand.Parameters.AddWithValue("@BrandId", BrandId);
                                    mydeleteCashCommand.ExecuteNonQuery();
                                    // Set to true once the statement runs, even when no Brand row
                                    // had this id, since the affected-row count is not checked.
                                    Result = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                        "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Returns the scalar produced by the RETURN_MAX_BrandCode stored procedure, as text. If
        /// the procedure yields no row, ExecuteScalar gives null and the ToString call throws, so
        /// the error is shown and an empty string is returned. A NULL value becomes an empty string
        /// directly, with no error.
        /// </summary>
        public string RetMaxBrandCode()
        {
            string Myvalue = ""; 
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.StoredProcedure;
                    mySqlCommand.CommandText = "RETURN_MAX_BrandCode";
                    mySqlCommand.Parameters.Clear();

                    try
                    {
                        mySqlConnection.Open();
                        object d = mySqlCommand.ExecuteScalar();
                        Myvalue = d.ToString();
                    }
                    catch (Exception ex)
                    {
                        Myvalue = "";
                        MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                        "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return Myvalue;
        }
    }
}
