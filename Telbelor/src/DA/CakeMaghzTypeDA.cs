/*
 * Reads and changes rows of the CakeMaghzType table in SQL Server for a Windows Forms program.
 * Each public method opens its own SqlConnection from the string captured in the constructor and
 * disposes it before returning. FindAllCakeMaghzType fills a DataSet for lists, and FindDTO maps
 * filtered rows into CakeMaghzTypeDTO objects. GetById loads one CakeMaghzTypeDATA with its row
 * version, and Insert, Update and Delete change rows. Update calls GetById first and compares row
 * versions, so the object passed to it must carry a MyTimeStamp from an earlier GetById. No method
 * throws on database errors: each catches the exception, passes its message on and returns a
 * fallback value.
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
    public class CakeMaghzTypeDA
    {

        #region " PRIVATE VARIABLE "
        /// <summary>
        /// Connection string shared by every method. It is read once in the constructor, so a later
        /// change to SplashForm.ConStr reaches only instances created afterwards.
        /// </summary>
        private String _ConSTR;

        #endregion

        #region " CONSTRUCTOR "
        /// <summary>
        /// .مسئول ایجاد مقادیر اولیه برای این کلاس
        /// </summary>
        public CakeMaghzTypeDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region " Publc FUNCTION "

        /// <summary>
        /// جستجوی همه انواع مغز کیک
        /// </summary>
        public DataSet FindAllCakeMaghzType()
        {
            var MyData = new DataSet();

            // The using blocks close and dispose the connection and command on every path,
            // including after the catch has reported an error.
            using (var MyConnection = new SqlConnection(_ConSTR))
            {

                using (var MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // TOP (100) PERCENT keeps every row, and the ORDER BY sorts the list by name.
                    MyCommand.CommandText = " SELECT     TOP (100) PERCENT CakeMaghzTypeId, CakeMaghzTypeName " +
                        " FROM         dbo.CakeMaghzType " +
                        " ORDER BY CakeMaghzTypeName";
                    MyCommand.Parameters.Clear();

                    try
                    {
                        MyConnection.Open();

                        using (var MyAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyAdapter.SelectCommand = MyCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            MyAdapter.SelectCommand.CommandTimeout = 0;
                            // Rows land in a DataTable named "CakeMaghzType", which callers reach
                            // by that name. Fill leaves the connection open because it was opened
                            // above, and the using block closes it.
                            MyAdapter.Fill(MyData, "CakeMaghzType");

                        }


                    }
                    catch (Exception ex)
                    {
                        // After a failure the DataSet is still returned, and it may then hold no
                        // CakeMaghzType table.
                        MsgBox.ShowMessage(0, ex.Message);
                    }
                }
            }
            return MyData;
        }
        /// <summary>
        /// جستجوی مغز کیک با کلید اصلی 
        /// </summary>
        /// <returns>
        /// برمیگرداند در صورتی که یافت نشد نال CakeMaghzTypeDATAشیئی از نوع
        /// بقیه حالات ظاهر شدن شیئی از نوع موردنظر با پارامترهای نظیر ساخته شده است 
        /// </returns>
        public CakeMaghzTypeDATA GetById(int CakeMaghzTypeId)
        {
            // The object is created before the query so the catch can replace it with null.
            // Columns that come back as DBNull leave the values the new object started with.
            CakeMaghzTypeDATA MyCakeMaghzType = new CakeMaghzTypeDATA();


            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = System.Data.CommandType.Text;
                    MyCommand.CommandText = @"select CakeMaghzTypeName,PriceAddedValue,myTimeStamp from CakeMaghzType where CakeMaghzTypeId=@CakeMaghzTypeId";
                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@CakeMaghzTypeId", CakeMaghzTypeId);

                    try
                    {
                        MyConnection.Open();

                        using (var MyReader = MyCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row has this id, the
                            // first IsDBNull call throws InvalidOperationException and the catch
                            // sets the result to null, which is how Update detects a missing row.
                            MyReader.Read();

                            int CakeMaghzTypeNameIndex = MyReader.GetOrdinal("CakeMaghzTypeName");
                            int PriceAddedValueIndex = MyReader.GetOrdinal("PriceAddedValue");
                            int MyTimeStampIndex = MyReader.GetOrdinal("myTimeStamp");


                            // The id is taken from the argument, since the SELECT does not return
                            // it.
                            MyCakeMaghzType.CakeMaghzTypeId = CakeMaghzTypeId;
                            if (!MyReader.IsDBNull(CakeMaghzTypeNameIndex)) { MyCakeMaghzType.CakeMaghzTypeName = MyReader.GetString(CakeMaghzTypeNameIndex); }
                            // Convert.ToDecimal accepts whichever numeric type the database
                            // returns for PriceAddedValue.
                            if (!MyReader.IsDBNull(PriceAddedValueIndex)) { MyCakeMaghzType.PriceAddedValue = Convert.ToDecimal(MyReader[PriceAddedValueIndex]); }
                            // The row version bytes are kept so Update can compare them with the
                            // version the caller edited.
                            if (!MyReader.IsDBNull(MyTimeStampIndex)) { MyCakeMaghzType.MyTimeStamp = (byte[])MyReader[MyTimeStampIndex]; }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Null means the row was not found or the query failed, and the message is
                        // reported in both cases.
                        MyCakeMaghzType = null;

                        MsgBox.ShowMessage(0, ex.Message);
                    }
                }
            }

            return MyCakeMaghzType;
        }

        /// <summary>
        /// درج نوع مغز کیک
        /// </summary>
        public int Insert(CakeMaghzTypeDATA MyCakeMaghzType)
        {
            // Stays 0 unless the procedure returns a value, so 0 marks a failed insert.
            int NewCakeMaghzTypeId = 0;

            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var MyCommand = new SqlCommand())
                {
                    
                    
                    MyCommand.Connection = MyConnection;

                    MyCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    // The stored procedure receives only the name and PriceAddedValue. Any id or
                    // MyTimeStamp on the argument is ignored.
                    MyCommand.CommandText = "InsertToCakeMaghzType";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@CakeMaghzTypeName", MyCakeMaghzType.CakeMaghzTypeName);
                    MyCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeMaghzType.PriceAddedValue);
                
                

                    try
                    {
                        MyConnection.Open();

                        
                        // ExecuteScalar gives the first column of the first row the procedure
                        // returns, and that value is taken as the new id. If no row comes back,
                        // ExecuteScalar yields null and Convert.ToInt32 turns it into 0.
                        NewCakeMaghzTypeId = Convert.ToInt32(MyCommand.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        NewCakeMaghzTypeId = 0;

                        MsgBox.ShowMessage(0, ex.Message);
                    }
                }
            }
            return NewCakeMaghzTypeId;
        }

        /// <summary>
        /// اصلاح اطلاعات نوع مغز کیک
        /// </summary>
        public void Update(CakeMaghzTypeDATA MyCakeMaghzType, out int NetWorkCode)
        {
            // 0 is the result once the version check passes. It stays 0 even when the UPDATE
            // statement itself fails, because that failure is only reported.
            NetWorkCode = 0;

            // Re-reads the stored row to get its current MyTimeStamp before anything is written.
            CakeMaghzTypeDATA CurrentDataVersion = GetById(MyCakeMaghzType.CakeMaghzTypeId);

            if (CurrentDataVersion == null)
            {
                // -1 tells the caller the row could not be read, because it is gone or the query
                // failed, and nothing is written.
                NetWorkCode = -1;
                return;
            }
            else
            {
                // The loop runs over the stored version's length and compares byte by byte, so
                // both arrays must have been loaded from the database.
                int TimeStampArrayLength = CurrentDataVersion.MyTimeStamp.GetLength(0);

                for (int i = 0; i < TimeStampArrayLength; i++)
                {
                    // Example: a stored version ending 7, 209 and a caller's copy ending 7, 210
                    // differ at the last byte. "209" is not "210", so NetWorkCode becomes 1 and
                    // the update is skipped.
                    string SourceVersion = MyCakeMaghzType.MyTimeStamp.GetValue(i).ToString();
                    string CurrentVersion = CurrentDataVersion.MyTimeStamp.GetValue(i).ToString();

                    if (SourceVersion != CurrentVersion)
                    {
                        // 1 tells the caller the row has changed since its copy was read, so it
                        // must reload before editing again.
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
                    // Only the name and PriceAddedValue are written. The WHERE matches on the id
                    // alone, because the version check has already run above.
                    MyCommand.CommandText = "update CakeMaghzType set CakeMaghzTypeName=@CakeMaghzTypeName,PriceAddedValue=@PriceAddedValue " +
                                                "  where CakeMaghzTypeId=@CakeMaghzTypeId";

                    MyCommand.Parameters.Clear();

                    MyCommand.Parameters.AddWithValue("@CakeMaghzTypeName", MyCakeMaghzType.CakeMaghzTypeName);
                    MyCommand.Parameters.AddWithValue("@PriceAddedValue", MyCakeMaghzType.PriceAddedValue);
                    
                    MyCommand.Parameters.AddWithValue("@CakeMaghzTypeId", MyCakeMaghzType.CakeMaghzTypeId);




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
        /// جستجوی انواع مغز کیک براساس شرط خاص
        /// </summary>
        public IList<CakeMaghzTypeDTO> FindDTO(string Criteria)
        {
            // Returned even when the query fails, holding whatever rows were read before the
            // failure.
            IList<CakeMaghzTypeDTO> MyList = new List<CakeMaghzTypeDTO>();


            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var MyCommand = new SqlCommand())
                {
                    
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // Criteria is appended directly after this text, which ends in a space, so it
                    // must be a full clause such as "where CakeMaghzTypeName like N'a%' order by
                    // CakeMaghzTypeName". An empty string returns every row, unsorted.
                    MyCommand.CommandText = "SELECT  CakeMaghzTypeId,CakeMaghzTypeName,PriceAddedValue " +
                                                " FROM   dbo.CakeMaghzType ";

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
                                var MyDTO = new CakeMaghzTypeDTO();


                                // Ordinals are looked up again for each row, although their values
                                // do not change between rows.
                                int CakeMaghzTypeIdIndex = MyReader.GetOrdinal("CakeMaghzTypeId");
                                int CakeMaghzTypeNameIndex = MyReader.GetOrdinal("CakeMaghzTypeName");
                                int PriceAddedValueIndex = MyReader.GetOrdinal("PriceAddedValue");
                                if (!MyReader.IsDBNull(CakeMaghzTypeIdIndex)) { MyDTO.CakeMaghzTypeId = Convert.ToInt32(MyReader[CakeMaghzTypeIdIndex]); }
                                if (!MyReader.IsDBNull(CakeMaghzTypeNameIndex)) { MyDTO.CakeMaghzTypeName = Convert.ToString(MyReader[CakeMaghzTypeNameIndex]); }
                                if (!MyReader.IsDBNull(PriceAddedValueIndex)) { MyDTO.PriceAddedValue = Convert.ToDecimal(MyReader[PriceAddedValueIndex]); }

                                MyList.Add(MyDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors here go straight to MessageBox.Show, unlike the other methods,
                        // which use MsgBox.ShowMessage.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyList;
        }

        /// <summary>
        /// حذف نوع مغز کیک در صورتی که در سفارشی استفاده نشده باشد
        /// </summary>
        public bool Delete(int CakeMaghzTypeId)
        {
            // Stays false when an order item still refers to the id. It becomes true only after
            // the DELETE statement runs without an exception.
            bool DeleteActionResult = false;

            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = System.Data.CommandType.Text;
                    // Looks for any SefareshCakeItem row that still refers to this id, and the
                    // delete goes ahead only when none exists.
                    MyCommand.CommandText = " SELECT     SefareshCakeItemId " +
                                            " FROM  dbo.SefareshCakeItem " +
                                            " WHERE     (CakeMaghzTypeId = @CakeMaghzTypeId)";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@CakeMaghzTypeId", CakeMaghzTypeId);
                    try
                    {
                        MyConnection.Open();

                        using (SqlDataReader MyReader = MyCommand.ExecuteReader())
                        {

                            MyReader.Read();

                            // HasRows reports whether the query returned any row at all, whatever
                            // the Read call before it found.
                            if (!MyReader.HasRows)
                            {
                                // The reader must be closed before a second command runs on the
                                // same connection, since unless multiple active result sets are
                                // enabled a SqlConnection allows only one open reader.
                                MyReader.Close();

                                using (var MyCommand1 = new SqlCommand())
                                {
                                    MyCommand1.Connection = MyConnection;

                                    MyCommand1.CommandType = System.Data.CommandType.Text;
                                    MyCommand1.CommandText = "Delete From CakeMaghzType " +
                                        "  where CakeMaghzTypeId=@CakeMaghzTypeId";

                                    MyCommand1.Parameters.Clear();

                                    MyCommand1.Parameters.AddWithValue("@CakeMaghzTypeId", CakeMaghzTypeId);

                                    // The affected row count is not checked, so an id with no row
                                    // still yields true.
                                    MyCommand1.ExecuteNonQuery();

                                    DeleteActionResult = true;
                                }
                                
                                

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed check or delete reports the message and returns false.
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
