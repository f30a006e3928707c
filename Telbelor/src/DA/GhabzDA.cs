/*
 * Loads, searches, numbers, inserts, updates and deletes Ghabz header rows, and delegates their
 * item rows to GhabzItemDA. Each write opens its own connection and transaction, runs the header
 * statement first and then hands the same SqlCommand to GhabzItemDA, so header and items commit or
 * roll back together. Update first calls GetById and compares the stored myTimeStamp bytes with
 * the caller's copy, and it refuses the write when they differ or the row is gone. Failures are
 * shown to the user and turned into return values: null from GetById, 0 from Insert and
 * MaxGhabzNumber, and a partial list from FindDTO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Telbelor.Model.Data;
using Telbelor.Model.DTO;
 


namespace Telbelor.DA
{
    

    public class GhabzDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr at construction; later changes to that
        /// value do not reach an existing instance.
        /// </summary>
        string _ConSTR; 
        public GhabzDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Builds one GhabzDATA with its items and user from three separate reads, none of them
        /// inside a shared transaction. Any failure, including no row for the id, returns null.
        /// </summary>
        public GhabzDATA GetById(Int64 Ghabz_Id)
        {
            GhabzDATA Ghabz_Data = new GhabzDATA(); 
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand ())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT      UserId, GhabzNumber,  GhabzDate, GhabzTime, TotalProduct, TotalPrice, Description, myTimeStamp  FROM         dbo.Ghabz where GhabzId=@GhabzId";
                    
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@GhabzId", Ghabz_Id);
                    try
                    {
                        theConnection.Open();
                     
                        using (SqlDataReader  TheDataReader=theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the first
                            // IsDBNull below throws and the catch sets the result to null. The
                            // item lookup further down then throws on that null and is caught too,
                            // so the method returns null.
                            TheDataReader.Read();
                            int UserIdIndex = TheDataReader.GetOrdinal("UserId");
                            int GhabzNumberIndex = TheDataReader.GetOrdinal("GhabzNumber"); 
                            int GhabzDateIndex = TheDataReader.GetOrdinal("GhabzDate"); 
                            int GhabzTimeIndex = TheDataReader.GetOrdinal("GhabzTime");
                            int TotalProductIndex= TheDataReader.GetOrdinal("TotalProduct");
                            int TotalPriceIndex = TheDataReader.GetOrdinal("TotalPrice"); 
                            int DescriptionIndex = TheDataReader.GetOrdinal("Description"); 
                            int MyTimeStampIndex = TheDataReader.GetOrdinal("myTimeStamp"); 

                            // GhabzId is taken from the argument, not from the row.
                            Ghabz_Data.GhabzId = Ghabz_Id;
                            if (!TheDataReader.IsDBNull(UserIdIndex))
                            {
                                Ghabz_Data.UserId = Convert.ToInt32(TheDataReader[UserIdIndex]);
                            }
                            if (!TheDataReader.IsDBNull(GhabzNumberIndex))
                            {
                                Ghabz_Data.GhabzNumber = Convert.ToInt32(TheDataReader[GhabzNumberIndex]);
                            }
                            if (!TheDataReader.IsDBNull(GhabzDateIndex))
                            {
                                Ghabz_Data.GhabzDate = Convert.ToDateTime(TheDataReader[GhabzDateIndex]);
                            }
                            if (!TheDataReader.IsDBNull(GhabzTimeIndex))
                            {
                                Ghabz_Data.GhabzTime = TheDataReader[GhabzTimeIndex].ToString ();
                            }
                            if (!TheDataReader.IsDBNull(TotalProductIndex))
                            {
                                Ghabz_Data.TotalProduct = Convert.ToDecimal(TheDataReader[TotalProductIndex]);
                            }
                            if (!TheDataReader.IsDBNull(TotalPriceIndex))
                            {
                                Ghabz_Data.TotalPrice = Convert.ToDecimal(TheDataReader[TotalPriceIndex]);
                            }
                            if (!TheDataReader.IsDBNull(DescriptionIndex))
                            {
                                Ghabz_Data.Description = TheDataReader[DescriptionIndex].ToString(); 
                            }
                            if (!TheDataReader.IsDBNull(MyTimeStampIndex))
                            {
                                // Kept so Update can compare it with the stored value before
                                // writing.
                                Ghabz_Data.MyTimeStamp =(byte [])TheDataReader[MyTimeStampIndex];
                            }
                        }
                       
                    }
                    catch (Exception exp)
                    {
                        Ghabz_Data = null;
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            // Runs after the connection above is disposed; each helper opens its own.
            try
            {
                GhabzItemDA Ghabz_ItemDA = new GhabzItemDA();
                (Ghabz_Data.TheGhabzItem) = (IList<GhabzItemDATA>)Ghabz_ItemDA.FillGhabzList(Ghabz_Id);

                UserDA theUserDA = new UserDA();
                // UserId stays at its default when the column was NULL, and that value is what
                // gets passed on.
                Ghabz_Data.TheUser = theUserDA.GetById(Ghabz_Data.UserId);
            }
            catch (Exception)
            {
                Ghabz_Data = null;
            }
            return Ghabz_Data ;
        }
            
        /// <summary>
        /// Returns the new GhabzId, or 0 when anything fails. Header and items run in one
        /// transaction, so a rollback removes the header row together with any items already
        /// inserted.
        /// </summary>
        public Int64  Insert(GhabzDATA Ghabz_Data)
        {
            Int64  RetVal = 0;  

            GhabzItemDA  Ghabz_ItemDA = new GhabzItemDA();
            
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    // InsertToGhabz must return the new id as the first column of its first row,
                    // since ExecuteScalar reads only that value.
                    theCommand.CommandType = CommandType.StoredProcedure ;
                    theCommand.CommandText = "InsertToGhabz" ;

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", Ghabz_Data.UserId);
                    theCommand.Parameters.AddWithValue("@GhabzNumber", Ghabz_Data.GhabzNumber);
                    theCommand.Parameters.AddWithValue("@GhabzDate", Ghabz_Data.GhabzDate);
                    theCommand.Parameters.AddWithValue("@GhabzTime", Ghabz_Data.GhabzTime );
                    theCommand.Parameters.AddWithValue("@TotalProduct", Ghabz_Data.TotalProduct);
                    theCommand.Parameters.AddWithValue("@TotalPrice", Ghabz_Data.TotalPrice);
                    theCommand.Parameters.AddWithValue("@Description", Ghabz_Data.Description);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                RetVal = Convert.ToInt64(theCommand.ExecuteScalar());

                                // Each item gets the new id before insertion. GhabzItemDA.Insert
                                // reuses theCommand, which carries the transaction, and replaces
                                // its text and parameters, which is why the header must run first.
                                // A null item list throws here and rolls everything back.
                                for (int i = 0; i < Ghabz_Data.TheGhabzItem.Count; i++)
                                {
                                    Ghabz_Data.TheGhabzItem[i].GhabzId = RetVal; 
                                    Ghabz_ItemDA.Insert(Ghabz_Data.TheGhabzItem[i]  , theCommand); 
                                }

                                theTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                // After the rollback the header row is undone as well, and 0 tells
                                // the caller nothing was saved.
                                RetVal = 0;
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Reached when Open or BeginTransaction fails, before anything was
                        // written.
                        RetVal = 0;
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return RetVal; 
        }

        /// <summary>
        /// Returns one more than the largest GhabzNumber the user has on that date. With numbers 1,
        /// 2 and 4 stored it returns 5; with none, ISNULL gives 0 and it returns 1. GhabzDate is
        /// matched by equality, so any time part must equal the stored value. On error 0 is
        /// returned, which a successful call never returns.
        /// </summary>
        public int  MaxGhabzNumber (int UserId  , DateTime GhabzDate)
        {
            int RetVal = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     ISNULL(MAX(GhabzNumber), 0) AS MaxGhabzNumber  FROM         dbo.Ghabz  WHERE     (UserId = @UserId) AND (GhabzDate = @GhabzDate)"; 

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@GhabzDate", GhabzDate); 


                    try
                    {
                        theConnection.Open();
                        object TestObj = theCommand.ExecuteScalar();
                        RetVal = Convert.ToInt32(TestObj) + 1;
                    }
                    catch (Exception  exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
              
                    }
                }
            }
            return RetVal; 
        }

        /// <summary>
        /// Criteria is appended after the join with dbo.Users, so it must be complete SQL such as a
        /// WHERE or ORDER BY clause. Receipts whose UserId has no matching user are left out by the
        /// inner join. Columns are converted without NULL checks, so a NULL id, number, date or
        /// total throws and the returned list holds only the earlier rows. NULL text columns become
        /// empty strings.
        /// </summary>
        public IList <GhabzDTO> FindDTO(string Criteria)
        {
            IList<GhabzDTO> TheResult = new List<GhabzDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.Ghabz.GhabzId, dbo.Users.UserName,  dbo.Ghabz.GhabzNumber, dbo.Ghabz.GhabzDate, dbo.Ghabz.GhabzTime, dbo.Ghabz.TotalProduct,  dbo.Ghabz.TotalPrice , dbo.Ghabz.Description    FROM         dbo.Ghabz INNER JOIN  dbo.Users ON dbo.Ghabz.UserId = dbo.Users.UserId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader TheDataReader = theCommand.ExecuteReader())
                        {
                            while (TheDataReader.Read())
                            {
                                GhabzDTO Item = new GhabzDTO();
                                Item.GhabzId = Convert.ToInt64(TheDataReader["GhabzId"]);
                                Item.UserName = TheDataReader["UserName"].ToString();
                                Item.GhabzNumber = Convert.ToInt32(TheDataReader["GhabzNumber"]);
                                Item.GhabzDate = Convert.ToDateTime(TheDataReader["GhabzDate"]);
                                Item.GhabzTime  = TheDataReader["GhabzTime"].ToString();
                                Item.TotalProduct  = Convert.ToDecimal(TheDataReader["TotalProduct"]);
                                Item.TotalPrice =Convert.ToDecimal(TheDataReader["TotalPrice"]);
                                Item.Description = TheDataReader["Description"].ToString();
                                TheResult.Add(Item);
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return TheResult;
        }

        /// <summary>
        /// NetWorkCode reports the outcome. It is -1 when GetById returns null, which covers a
        /// deleted row and any load failure, and 1 when the stored timestamp differs from the
        /// caller's. It is 0 otherwise, including when the write itself then fails and is rolled
        /// back.
        /// </summary>
        public void  Update(GhabzDATA myData, out int NetWorkCode)
        {
            GhabzItemDA Ghabz_ItemDA = new GhabzItemDA();

            NetWorkCode = 0;
            

                #region //Check Concurrency

                // Fresh read of the row, taken before and outside the update transaction.
                GhabzDATA Ghabz_Data = GetById(myData.GhabzId);
                if (Ghabz_Data == null)
                {
                    NetWorkCode = -1;
                    return;
                }//Already Deleted
                
                // The loop length comes from the stored timestamp, and bytes are compared one at a
                // time by their string form. For example, if byte 7 is 3 in the caller's copy and
                // 5 in the database, the method stops with 1 before writing anything.
                int MyTimeStampFieldCount = Ghabz_Data.MyTimeStamp.GetLength(0);
                for (int i = 0; i < MyTimeStampFieldCount; i++)
                {
                    string _1 = myData.MyTimeStamp.GetValue(i).ToString();
                    string _2 = Ghabz_Data.MyTimeStamp.GetValue(i).ToString(); 
                    if (_1 != _2)
                    {
                        //For Concurrency
                        NetWorkCode = 1;
                        return; 
                    }
                }

                #endregion //Check Concurrency


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Update Ghabz  set UserId=@UserId,GhabzNumber=@GhabzNumber,GhabzDate=@GhabzDate,GhabzTime=@GhabzTime,TotalProduct=@TotalProduct,TotalPrice=@TotalPrice,Description=@Description  where GhabzId=@GhabzId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", myData.UserId);
                    theCommand.Parameters.AddWithValue("@GhabzNumber", myData.GhabzNumber);
                    theCommand.Parameters.AddWithValue("@GhabzDate", myData.GhabzDate);
                    theCommand.Parameters.AddWithValue("@GhabzTime", myData.GhabzTime);
                    theCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
                    theCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
                    theCommand.Parameters.AddWithValue("@Description", myData.Description);

                    theCommand.Parameters.AddWithValue("@GhabzId", myData.GhabzId);
                    
                    
                    
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                theCommand.ExecuteNonQuery();

                                // Item rows are updated through the same command and transaction
                                // after the header, so a failure in either leaves both unchanged.
                                Ghabz_ItemDA.Update(myData, theCommand);

                                theTransaction.Commit();

                            }
                            catch (Exception exp)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                             }
                        }



                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the header and then its items in one transaction, so either both are removed or,
        /// after a rollback, neither is.
        /// </summary>
        public void Delete(Int64 GhabzId)
        {
            GhabzItemDA Ghabz_ItemDA = new GhabzItemDA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From Ghabz where GhabzId=@GhabzId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@GhabzId", GhabzId);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                theCommand.ExecuteNonQuery();
                                // Runs after the header delete on the same command and replaces
                                // its text and parameters.
                                Ghabz_ItemDA.Delete(GhabzId, theCommand);

                                theTransaction.Commit();

                            }
                            catch (Exception exp)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                             }
                        }



                    }
                    catch (Exception exp)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // before anything was deleted.
                        MessageBox.Show(exp.Message);
                    }
                }
            }

        }
    }
}
