/*
 * Reads and changes rows of the CakeType table in SQL Server for a Windows Forms program. Every
 * public method opens a fresh SqlConnection from the string stored at construction and disposes it
 * on exit. FindAllCakeType fills a DataSet, and FindDTO turns rows matching a caller-supplied
 * clause into CakeTypeDTO objects. GetById loads one CakeTypeDATA together with its row version,
 * and Insert, Update and Delete change rows. Update depends on GetById to compare row versions, so
 * its argument must hold a MyTimeStamp read earlier. Database errors never reach the caller: each
 * method catches them, reports the message and returns a fallback.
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

namespace Telbelor.DA
{
    public class CakeTypeDA
    {

        #region " PRIVATE VARIABLE "
        /// <summary>
        /// Connection string used by all methods. It is copied from SplashForm.ConStr when the
        /// instance is built and never refreshed.
        /// </summary>
        private String _ConSTR;

        #endregion

        #region " CONSTRUCTOR "
        /// <summary>
        /// .مسئول ایجاد مقادیر اولیه برای این کلاس
        /// </summary>
        public CakeTypeDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region " Publc FUNCTION "

        /// <summary>
        /// جستجوی همه نام های کیک
        /// </summary>
        public DataSet FindAllCakeType()
        {
            var MyData = new DataSet();

            // Disposing the connection in the using block closes it whether the query succeeds or
            // the catch runs.
            using (var MyConnection = new SqlConnection(_ConSTR))
            {

                using (var MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // TOP (100) PERCENT returns all rows, sorted by name through the ORDER BY.
                    MyCommand.CommandText = " SELECT     TOP (100) PERCENT CakeTypeId, CakeTypeName " +
                        " FROM         dbo.CakeType " +
                        " ORDER BY CakeTypeName";
                    MyCommand.Parameters.Clear();

                    try
                    {
                        MyConnection.Open();

                        using (var MyAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyAdapter.SelectCommand = MyCommand;
                            // A timeout of 0 means the query is never cut off by ADO.NET.
                            MyAdapter.SelectCommand.CommandTimeout = 0;
                            // The resulting DataTable is named "CakeType", and callers find it by
                            // that name.
                            MyAdapter.Fill(MyData, "CakeType");

                        }


                    }
                    catch (Exception ex)
                    {
                        // The DataSet is returned after a failure too, and may then contain no
                        // CakeType table.
                        MsgBox.ShowMessage(0, ex.Message);
                    }
                }
            }
            return MyData;
        }
        /// <summary>
        /// جستجوی کیک با کلید اصلی 
        /// </summary>
        /// <returns>
        /// برمیگرداند در صورتی که یافت نشد نال CakeTypeDATAشیئی از نوع
        /// بقیه حالات ظاهر شدن شیئی از نوع موردنظر با پارامترهای نظیر ساخته شده است 
        /// </returns>
        public CakeTypeDATA GetById(int CakeTypeId)
        {
            // Built up front so the catch can swap it for null. Columns that are DBNull keep the
            // new object's starting values.
            CakeTypeDATA MyCakeType = new CakeTypeDATA();


            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = System.Data.CommandType.Text;
                    MyCommand.CommandText = @"select CakeTypeName,PriceAddedValue,myTimeStamp from CakeType where CakeTypeId=@CakeTypeId";
                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@CakeTypeId", CakeTypeId);

                    try
                    {
                        MyConnection.Open();

                        using (var MyReader = MyCommand.ExecuteReader())
                        {
                            // Read's result is ignored. If no row has this id, IsDBNull throws
                            // InvalidOperationException and the catch returns null, which Update
                            // treats as a missing row.
                            MyReader.Read();

                            int CakeTypeNameIndex = MyReader.GetOrdinal("CakeTypeName");
                            int PriceAddedValueIndex = MyReader.GetOrdinal("PriceAddedValue");
                            int MyTimeStampIndex = MyReader.GetOrdinal("myTimeStamp");


                            // The SELECT does not return the id, so the argument is copied in.
                            MyCakeType.CakeTypeId = CakeTypeId;
                            if (!MyReader.IsDBNull(CakeTypeNameIndex)) { MyCakeType.CakeTypeName = MyReader.GetString(CakeTypeNameIndex); }
                            // Convert.ToDecimal handles whichever numeric type the column holds.
                            if (!MyReader.IsDBNull(PriceAddedValueIndex)) { MyCakeType.PriceAddedValue = Convert.ToDecimal(MyReader[PriceAddedValueIndex]); }
                            // The row version is kept so Update can detect a change made after
                            // this read.
                            if (!MyReader.IsDBNull(MyTimeStampIndex)) { MyCakeType.MyTimeStamp = (byte[])MyReader[MyTimeStampIndex]; }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Null covers both a missing row and a failed query, and a message is
                        // reported either way.
                        MyCakeType = null;

                        MsgBox.ShowMessage(0, ex.Message);
                    }
                }
            }

            return MyCakeType;
        }

        /// <summary>
        /// درج نام کیک
        /// </summary>
        public int Insert(CakeTypeDATA MyCakeType)
        {
            // 0 is returned whenever the insert fails or the procedure yields nothing.
            int NewCakeTypeId = 0;

            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var MyCommand = new SqlCommand())
                {
                    
                    
                    MyCommand.Connection = MyConnection;

                    MyCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    // Only the name and PriceAddedValue are sent to InsertToCakeType.
                    MyCommand.CommandText = "InsertToCakeType";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@CakeTypeName", MyCakeType.CakeTypeName);
                    MyCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeType.PriceAddedValue);
                
                

                    try
                    {
                        MyConnection.Open();

                        
                        // The first column of the procedure's first result row is taken as the new
                        // id. A null from ExecuteScalar becomes 0 through Convert.ToInt32.
                        NewCakeTypeId = Convert.ToInt32(MyCommand.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        NewCakeTypeId = 0;

                        MsgBox.ShowMessage(0, ex.Message);
                    }
                }
            }
            return NewCakeTypeId;
        }

        /// <summary>
        /// اصلاح اطلاعات نام کیک
        /// </summary>
        public void Update(CakeTypeDATA MyCakeType, out int NetWorkCode)
        {
            // Remains 0 after a passed version check, even if the UPDATE then fails, because that
            // error is only reported.
            NetWorkCode = 0;

            // Fetches the stored row to compare its MyTimeStamp with the caller's copy before
            // writing.
            CakeTypeDATA CurrentDataVersion = GetById(MyCakeType.CakeTypeId);

            if (CurrentDataVersion == null)
            {
                // -1 means the stored row could not be read, so no update is attempted.
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Iterates over the stored version's length, which assumes the caller's
                // MyTimeStamp is a loaded array of at least that size.
                int TimeStampArrayLength = CurrentDataVersion.MyTimeStamp.GetLength(0);

                for (int i = 0; i < TimeStampArrayLength; i++)
                {
                    // Example: stored bytes ending 3, 40 against the caller's 3, 41 give "40" and
                    // "41" at the last index, so NetWorkCode is set to 1 and nothing is written.
                    string SourceVersion = MyCakeType.MyTimeStamp.GetValue(i).ToString();
                    string CurrentVersion = CurrentDataVersion.MyTimeStamp.GetValue(i).ToString();

                    if (SourceVersion != CurrentVersion)
                    {
                        // 1 signals that the row changed after the caller read it, and the caller
                        // must reload.
                        NetWorkCode = 1;
                        return;
                    }
                }

            }


            using (var MyConnection = new SqlConnection(_ConSTR))
            {

                using (var MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = System.Data.CommandType.Text;
                    // Writes the name and PriceAddedValue, matching on the id alone since the
                    // version was checked above.
                    MyCommand.CommandText = "update CakeType set CakeTypeName=@CakeTypeName,PriceAddedValue=@PriceAddedValue " +
                                                "  where CakeTypeId=@CakeTypeId";

                    MyCommand.Parameters.Clear();

                    MyCommand.Parameters.AddWithValue("@CakeTypeName", MyCakeType.CakeTypeName);
                    MyCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeType.PriceAddedValue);
                    
                    MyCommand.Parameters.AddWithValue("@CakeTypeId", MyCakeType.CakeTypeId);




                    try
                    {
                        MyConnection.Open();

                        MyCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// جستجوی نام های کیک براساس شرط خاص
        /// </summary>
        public IList<CakeTypeDTO> FindDTO(string Criteria)
        {
            // Returned in every case, holding whatever rows were read before any error.
            IList<CakeTypeDTO> MyList = new List<CakeTypeDTO>();


            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var MyCommand = new SqlCommand())
                {
                    
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // The base text ends in a space and Criteria is appended verbatim, so a value
                    // like "where PriceAddedValue > 0 order by CakeTypeName" forms a valid query.
                    // An empty string selects all rows, unsorted.
                    MyCommand.CommandText = "SELECT  CakeTypeId,CakeTypeName,PriceAddedValue " +
                                                " FROM   dbo.CakeType ";

                    //---- ایجاد شرط مورد نظر  در عبارت سی کیو ال -------//
                    MyCommand.CommandText += Criteria;

                    //----------------------------------------------------//
                    MyCommand.Parameters.Clear();

                    try
                    {
                        MyConnection.Open();


                        using (var MyReader = MyCommand.ExecuteReader())
                        {

                            //---------------------------- Filling Business Objects ---------------------------------//


                            while (MyReader.Read())
                            {

                                //------------------ Create a New Business Object ------------------//
                                var MyDTO = new CakeTypeDTO();


                                // These ordinals are fetched on every row, though they stay the
                                // same for the whole result.
                                int CakeTypeIdIndex = MyReader.GetOrdinal("CakeTypeId");
                                int PriceAddedValueIndex = MyReader.GetOrdinal("PriceAddedValue");
                                int CakeTypeNameIndex = MyReader.GetOrdinal("CakeTypeName");
                                if (!MyReader.IsDBNull(CakeTypeIdIndex)) { MyDTO.CakeTypeId = Convert.ToInt32(MyReader[CakeTypeIdIndex]); }
                                if (!MyReader.IsDBNull(CakeTypeNameIndex)) { MyDTO.CakeTypeName = Convert.ToString(MyReader[CakeTypeNameIndex]); }
                                if (!MyReader.IsDBNull(PriceAddedValueIndex)) { MyDTO.PriceAddedValue = Convert.ToDecimal(MyReader[PriceAddedValueIndex]); }

                                MyList.Add(MyDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors go straight to MessageBox.Show here, not through
                        // MsgBox.ShowMessage.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyList;
        }

        /// <summary>
        /// حذف نوع کیک در صورتی که در سفارشی استفاده نشده باشد
        /// </summary>
        public bool Delete(int CakeTypeId)
        {
            // Stays false when an order item uses this cake type. It is set to true only once the
            // DELETE runs without error.
            bool DeleteActionResult = false;

            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = System.Data.CommandType.Text;
                    // Any SefareshCakeItem row with this CakeTypeId blocks the delete.
                    MyCommand.CommandText = " SELECT     SefareshCakeItemId " +
                                            " FROM  dbo.SefareshCakeItem " +
                                            " WHERE     (CakeTypeId = @CakeTypeId)";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@CakeTypeId", CakeTypeId);
                    try
                    {
                        MyConnection.Open();

                        using (SqlDataReader MyReader = MyCommand.ExecuteReader())
                        {

                            MyReader.Read();

                            // HasRows tells whether the query produced any row, independent of the
                            // Read call above.
                            if (!MyReader.HasRows)
                            {
                                // Closing the reader frees the connection for the DELETE command,
                                // since a SqlConnection allows one open reader unless multiple
                                // active result sets are enabled.
                                MyReader.Close();

                                using (var MyCommand1 = new SqlCommand())
                                {
                                    MyCommand1.Connection = MyConnection;

                                    MyCommand1.CommandType = System.Data.CommandType.Text;
                                    MyCommand1.CommandText = "Delete From CakeType " +
                                        "  where CakeTypeId=@CakeTypeId";

                                    MyCommand1.Parameters.Clear();

                                    MyCommand1.Parameters.AddWithValue("@CakeTypeId", CakeTypeId);

                                    // The number of deleted rows is not checked, so an unknown id
                                    // still returns true.
                                    MyCommand1.ExecuteNonQuery();

                                    DeleteActionResult = true;
                                }
                                
                                

                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception during the check or the delete reports the message and
                        // leaves the result false.
                        DeleteActionResult = false;

                        MsgBox.ShowMessage(0, ex.Message);
                    }
                }
            }
            return DeleteActionResult;

        }



        #endregion




    }
}
