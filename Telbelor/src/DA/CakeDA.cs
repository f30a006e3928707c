/*
 * Reads and writes rows of the Cake table. It provides a DataSet listing, a single-row fetch,
 * inserts through one of two stored procedures, an update guarded by a timestamp comparison, a
 * filtered DTO list, and a delete that is refused while SefareshCakeItems rows still refer to the
 * cake. Every method opens and disposes its own connection, built from the string captured in the
 * constructor. Update relies on GetById returning null when the row cannot be read, and on the
 * MyTimeStamp bytes it fills in, so those two methods must stay in step. Errors are caught and
 * shown to the user, so callers see fallback results such as null, 0 or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data ;
using System.Data.SqlClient;

namespace Telbelor.DA
{
    public class CakeDA
    {

        #region" Fields "

        /// <summary>
        /// Used for every connection this class opens, and never changed after construction.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region" Constructors "

        public CakeDA()
        {
            // SplashForm.ConStr must hold a usable connection string by the time a CakeDA is
            // created, because later changes to it are not picked up.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region " Methods "
        /// <summary>
        /// Returns a DataSet with one table named "Cake" that holds CakeId and CakeName for every
        /// row, ordered by CakeId. On error, the DataSet may come back without that table.
        /// </summary>
        public DataSet FindAllCake()
        {

            DataSet TheQuery = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = " SELECT     TOP (100) PERCENT CakeId, CakeName  FROM         dbo.Cake  ORDER BY CakeId";
                    theCommand.Parameters.Clear();
                    try
                    {

                        // The connection is opened here, so Fill leaves it open and the using
                        // block closes it. Fill would otherwise open and close a closed connection
                        // by itself.
                        theConnection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the fill wait without a time limit,
                            // instead of the default 30 seconds.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(TheQuery, "Cake");

                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown through MsgBox.ShowMessage with right-aligned,
                        // right-to-left options and is not rethrown.
                        MsgBox.ShowMessage(0,
                                          ex.Message,
                                          "خطا  ",
                                          "تائید",
                                          "",
                                          "",
                                          System.Windows.Forms.MessageBoxButtons.OK,
                                          System.Windows.Forms.MessageBoxIcon.Error,
                                          System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                          System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return TheQuery;
        }

        /// <summary>
        /// Fetches one cake by id, and CakeId is set from the argument rather than read from the
        /// row. When no row matches, Read returns false and the first column access throws. The
        /// catch then shows the error and returns null, and Update treats that null as a deleted
        /// row.
        /// </summary>
        public Model.Data.CakeDATA GetById(int Cake_Id)
        {
            Model.Data.CakeDATA TheCake ;
            TheCake = new Model.Data.CakeDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "select * from Cake where CakeId=@CakeId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeId", Cake_Id);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            int _CakeCode = theReader.GetOrdinal("CakeCode");
                            int _CakeName = theReader.GetOrdinal("CakeName");
                            int _IsActive = theReader.GetOrdinal("IsActive");
                            int _CakeImage = theReader.GetOrdinal("CakeImage");

                            // myTimeStamp is kept as raw bytes so that Update can compare it with
                            // the copy the caller holds.
                            int _myTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            int _Price = theReader.GetOrdinal("Price");
                            
                            TheCake.CakeId = Cake_Id;
                            if (!theReader.IsDBNull(_CakeCode))
                                TheCake.CakeCode = theReader.GetString(_CakeCode);
                            if (!theReader.IsDBNull(_CakeName))
                                TheCake.CakeName = theReader.GetString(_CakeName);
                            if (!theReader.IsDBNull(_IsActive))
                                TheCake.IsActive = Convert.ToBoolean(theReader[_IsActive]);
                            // The image and timestamp columns are binary and are cast straight to
                            // byte arrays.
                            if (!theReader.IsDBNull(_CakeImage))
                                TheCake.CakeImage = (Byte[])theReader[_CakeImage];

                            if (!theReader.IsDBNull(_myTimeStamp))
                                TheCake.MyTimeStamp = (Byte[])theReader[_myTimeStamp];
                            if (!theReader.IsDBNull(_Price))
                                TheCake.Price = Convert.ToDecimal(theReader[_Price]);
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null signals failure to the caller, so a partly filled object is never
                        // returned.
                        TheCake = null;
                        MsgBox.ShowMessage(0,
                                          ex.Message,
                                          "خطا  ",
                                          "تائید",
                                          "",
                                          "",
                                          System.Windows.Forms.MessageBoxButtons.OK,
                                          System.Windows.Forms.MessageBoxIcon.Error,
                                          System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                          System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return TheCake;
        }

        public int Insert(Model.Data.CakeDATA CakeData)
        {
            int New_Id = 0;
            if(CakeData.CakeImage==null) 
            {
                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = theConnection;
                        theCommand.CommandType = CommandType.StoredProcedure;

                        theCommand.CommandText = "InsertToCake";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@CakeCode", CakeData.CakeCode);
                        theCommand.Parameters.AddWithValue("@CakeName", CakeData.CakeName);
                        theCommand.Parameters.AddWithValue("@IsActive", CakeData.IsActive);
                        theCommand.Parameters.AddWithValue("@Price", CakeData.Price);

                        try
                        {
                            theConnection.Open();
                            // ExecuteScalar takes the first column of the first row the procedure
                            // returns, and that value is converted to int as the new CakeId.
                            New_Id = Convert.ToInt32(theCommand.ExecuteScalar());
                        }
                        catch (Exception ex)
                        {
                          
                            MsgBox.ShowMessage(0,
                                              ex.Message,
                                              "خطا  ",
                                              "تائید",
                                              "",
                                              "",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Error,
                                              System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                              System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
            else 
            {
                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = theConnection;
                        theCommand.CommandType = CommandType.StoredProcedure;

                        // InsertToCake2 receives the same four values as InsertToCake, plus
                        // @CakeImage.
                        theCommand.CommandText = "InsertToCake2";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@CakeCode", CakeData.CakeCode);
                        theCommand.Parameters.AddWithValue("@CakeName", CakeData.CakeName);
                        theCommand.Parameters.AddWithValue("@IsActive", CakeData.IsActive);
                        theCommand.Parameters.AddWithValue("@CakeImage", CakeData.CakeImage);
                        theCommand.Parameters.AddWithValue("@Price", CakeData.Price);
                        
                        try
                        {
                            theConnection.Open();
                            New_Id = Convert.ToInt32(theCommand.ExecuteScalar());
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0,
                                              ex.Message,
                                              "خطا  ",
                                              "تائید",
                                              "",
                                              "",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Error,
                                              System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                              System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }

            return New_Id;
        }


        /// <summary>
        /// NetWorkCode reports the outcome. It is -1 when the current row cannot be read, and 1
        /// when the stored timestamp differs from CakeData.MyTimeStamp; in both cases nothing is
        /// written. It is 0 when the update statement is run. CakeData.MyTimeStamp should therefore
        /// be the value read when the record was loaded for editing.
        /// </summary>
        public void Update(Model.Data.CakeDATA CakeData, out int NetWorkCode)
        {
            NetWorkCode = 0;  //updated
            
            // Re-reads the row to get its current timestamp. This is a separate query and
            // connection from the update that follows.
            Model.Data.CakeDATA TheOldCakeData= GetById(CakeData.CakeId);

            if (TheOldCakeData == null)
            {
                NetWorkCode = -1; //Deleted
                return;
            }

            // Compares the two timestamps position by position over the length of the stored one,
            // using each byte's decimal text. Example: a stored timestamp ending 0,209 and the
            // caller's ending 0,210 differ at the last position, so the method stops with code 1.
            int Size = TheOldCakeData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Size; i++)
            {
                string newid = CakeData.MyTimeStamp.GetValue(i).ToString();

                string oldid = TheOldCakeData.MyTimeStamp.GetValue(i).ToString();
                if (newid != oldid)
                {
                    NetWorkCode = 1;  //Concurrency
                    return;
                }
            }

            // With an image, every column including CakeImage is written. Without one, the SQL
            // sets CakeImage to NULL, so saving a cake with no image clears any image already
            // stored.
            if (CakeData.CakeImage != null)
            {
                #region"SqlConnection theConnection"
                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = theConnection;
                        // Only the listed columns are set, so the timestamp column is left for the
                        // database to maintain.
                        theCommand.CommandType = CommandType.Text;
                        theCommand.CommandText = "update Cake set CakeCode=@CakeCode,CakeName=@CakeName,CakeImage=@CakeImage,IsActive=@IsActive ,Price=@Price  where CakeId=@CakeId";
                        
                        
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@CakeCode", CakeData.CakeCode);
                        theCommand.Parameters.AddWithValue("@CakeName", CakeData.CakeName);
                        theCommand.Parameters.AddWithValue("@CakeImage", CakeData.CakeImage);
                        theCommand.Parameters.AddWithValue("@IsActive", CakeData.IsActive);
                        theCommand.Parameters.AddWithValue("@Price", CakeData.Price);
                        theCommand.Parameters.AddWithValue("@CakeId", CakeData.CakeId);

                        try
                        {
                            theConnection.Open();
                            theCommand.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0,
                                              ex.Message,
                                              "خطا  ",
                                              "تائید",
                                              "",
                                              "",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Error,
                                              System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                              System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        }
                    }
                }
                #endregion
            }
            else
            {
                #region"SqlConnection theConnection"
                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = theConnection;
                        theCommand.CommandType = CommandType.Text;
                        theCommand.CommandText = theCommand.CommandText = "update Cake set CakeCode=@CakeCode,CakeName=@CakeName,CakeImage=NULL,IsActive=@IsActive  ,Price=@Price   where CakeId=@CakeId";
                        
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@CakeCode", CakeData.CakeCode);
                        theCommand.Parameters.AddWithValue("@CakeName", CakeData.CakeName);
                        theCommand.Parameters.AddWithValue("@IsActive", CakeData.IsActive);
                        theCommand.Parameters.AddWithValue("@Price", CakeData.Price);
                        theCommand.Parameters.AddWithValue("@CakeId", CakeData.CakeId);

                        try
                        {
                            theConnection.Open();
                            theCommand.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0,
                                              ex.Message,
                                              "خطا  ",
                                              "تائید",
                                              "",
                                              "",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Error,
                                              System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                              System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        }
                    }
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, so it must be empty or a complete
        /// trailing clause. The base text already ends with a space.
        /// </summary>
        public IList<Model.DTO.CakeDTO> FindDTO(string Criteria)
        {
            IList<Model.DTO.CakeDTO> TheCake = new List<Model.DTO.CakeDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The query turns IsActive into one of two text labels: 1 gives the first
                    // label, while 0 and NULL both give the second. The DTO therefore receives
                    // text, not a bool, and the IsDBNull check on that column never succeeds.
                    theCommand.CommandText = "SELECT  CakeId,CakeCode,CakeName,Price , CAST((CASE WHEN dbo.Cake.IsActive = 1 THEN 'فعال' ELSE 'غير فعال' END) AS varchar(10))  AS IsActive  FROM   dbo.Cake ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                Model.DTO.CakeDTO MyData = new Model.DTO.CakeDTO();
                                // Ordinals are resolved by column name on each row, so the mapping
                                // depends only on the names in the SELECT, not on their order.
                                int _CakeId = theReader.GetOrdinal("CakeId");
                                int _CakeCode = theReader.GetOrdinal("CakeCode");
                                int _CakeName = theReader.GetOrdinal("CakeName");
                                int _Price = theReader.GetOrdinal("Price");
                                int _IsActive = theReader.GetOrdinal("IsActive");
                                
                                if (!theReader.IsDBNull(_CakeId))
                                    MyData.CakeId = Convert.ToInt32(theReader[_CakeId]);
                                if (!theReader.IsDBNull(_CakeCode))
                                    MyData.CakeCode = Convert.ToString(theReader[_CakeCode]);
                                if (!theReader.IsDBNull(_CakeName))
                                    MyData.CakeName = Convert.ToString(theReader[_CakeName]);
                                if (!theReader.IsDBNull(_Price))
                                    MyData.Price = Convert.ToDecimal(theReader[_Price]);
                                if (!theReader.IsDBNull(_IsActive))
                                    MyData.IsActive = Convert.ToString(theReader[_IsActive]);

                                TheCake.Add(MyData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows read before the error are still returned.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return TheCake;
        }
           
        /// <summary>
        /// Deletes the cake only when no SefareshCakeItems row carries its CakeId, and returns true
        /// once the delete has run. Any reference, or any error, leaves the row in place and
        /// returns false.
        /// </summary>
        public bool Delete(int Cake_Id)
        {
            bool Flag = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                #region"IsSefareshCakeItemsHaveRecord"
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     *  FROM  dbo.SefareshCakeItems  WHERE     (CakeId = @CakeId)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CakeId", Cake_Id);

                    try
                    {

                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {

                            theReader.Read();
                            // HasRows reports whether the query produced any row, regardless of
                            // the Read above, so this test asks whether the cake is referenced at
                            // all.
                            if (!theReader.HasRows)
                            {
                                // The reader must be closed before a second command runs on the
                                // same connection. A connection allows only one open reader at a
                                // time unless multiple active result sets are enabled.
                                theReader.Close();
                                using (SqlCommand theCommand2 = new SqlCommand())
                                {
                                    theCommand2.Connection = theConnection;
                                    theCommand2.CommandType = CommandType.Text;
                                    theCommand2.CommandText = "Delete From Cake  where CakeId=@CakeId";

                                    theCommand2.Parameters.Clear();
                                    theCommand2.Parameters.AddWithValue("@CakeId", Cake_Id);
                                    theCommand2.ExecuteNonQuery();
                                    // True is set once the statement runs, whether or not a Cake
                                    // row with this id existed.
                                    Flag = true;
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Flag = false;
                        MsgBox.ShowMessage(0,
                                          ex.Message,
                                          "خطا  ",
                                          "تائید",
                                          "",
                                          "",
                                          System.Windows.Forms.MessageBoxButtons.OK,
                                          System.Windows.Forms.MessageBoxIcon.Error,
                                          System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                          System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
                #endregion
            }
            return Flag;
        }
         
        #endregion

    }
}
