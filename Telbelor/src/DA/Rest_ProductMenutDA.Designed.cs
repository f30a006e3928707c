/*
 * Reads and writes rows of the Rest_ProductMenu table. Each public method opens its own connection
 * from the string captured at construction and disposes it before returning. GetById loads one row
 * and then attaches its item list and, when a category id is set, its category; Update calls
 * GetById first and compares row-version bytes before writing. Delete removes the row and then
 * passes the same command to Rest_ProductMenuItemDA inside one transaction. Errors are shown in a
 * message box and become a default result: null, 0, false, an empty DataSet, or a partial or empty
 * list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
    #region Rest_ProductMenuDA
    ///<summary>
    ///ماژول دسترسی به بانک اطلاعاتی دسته منوی غذا
    ///</summary>
    public  class Rest_ProductMenuDA
    { 
    #region MemberVariablesDeclaration
          /// <summary>
          /// Taken from SplashForm.ConStr when the object is built; every method here opens a fresh
          /// SqlConnection with it.
          /// </summary>
          private string _ConSTR;
         #endregion

    #region ConstructorCode
          /// <summary>
          /// سازنده 
          /// </summary>

        public Rest_ProductMenuDA()
        {
            // The value current at construction is kept; a later reassignment of SplashForm.ConStr
            // does not reach this instance.
            _ConSTR = SplashForm.ConStr;
        }

    #endregion
          /// <summary>
          ///دریافت دسته های منوی غذا با مشخص بودن شماره
          /// </summary>
          /// <param name="Rest_ProductMenuId">شماره</param>
          /// <returns>دسته منوی غذایا پوچ</returns>
        public Rest_ProductMenuDATA GetById(int Rest_ProductMenuId)

        {

            // Created before the query, so properties the row does not set keep the defaults of
            // Rest_ProductMenuDATA; it becomes null on any failure below.
            Rest_ProductMenuDATA TheRest_ProductMenuDATA = new Rest_ProductMenuDATA();

            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    //****************************************************************
                    TheSqlCommand.CommandText = "SELECT     Rest_ProductMenuId, TabName, TabOrder, IsActive , myTimeStamp ,ISNULL(Shenaseh, 0) AS Shenaseh, ISNULL(BackColorR,255) AS BackColorR, ISNULL(BackColorG,255) AS BackColorG,  ISNULL(BackColorB,255) AS BackColorB ,PPC_ProductMenuCategoryId,Picture " +
                                         " FROM         dbo.Rest_ProductMenu  where Rest_ProductMenuId=@Rest_ProductMenuId";
                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();   //20/7/88 آگاهانه
                    //****************************************************************
                    TheSqlCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);
                    //****************************************************************
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader TheSqlDataReader = TheSqlCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row has this id, the
                            // first IsDBNull call throws because there is no current row, the
                            // catch shows the message, and the method ends up returning null.
                            TheSqlDataReader.Read();
                            //********************************************************
                            int OrdinalTabName = TheSqlDataReader.GetOrdinal("TabName");
                            int OrdinalTabOrder = TheSqlDataReader.GetOrdinal("TabOrder");
                            int OrdinalIsActive = TheSqlDataReader.GetOrdinal("IsActive");
                            int OrdinalMyTimeStamp = TheSqlDataReader.GetOrdinal("myTimeStamp");
                            // Shenaseh and the three color columns come through ISNULL in the
                            // query (0 and 255), so they never arrive as DBNull; TabName,
                            // TabOrder, IsActive, myTimeStamp, the category id and Picture can be
                            // null and then leave their property untouched.
                            int OrdinalShenaseh = TheSqlDataReader.GetOrdinal("Shenaseh");
                            int OrdinalBackColorR = TheSqlDataReader.GetOrdinal("BackColorR");
                            int OrdinalBackColorG = TheSqlDataReader.GetOrdinal("BackColorG");
                            int OrdinalBackColorB = TheSqlDataReader.GetOrdinal("BackColorB");
                            int OrdinalProductMenuCategoryId = TheSqlDataReader.GetOrdinal("PPC_ProductMenuCategoryId");
                            int OrdinalPicture = TheSqlDataReader.GetOrdinal("Picture");

                            // Copied from the argument rather than read from the row.
                            TheRest_ProductMenuDATA.Rest_ProductMenuId = Rest_ProductMenuId;
                            if (!TheSqlDataReader.IsDBNull(OrdinalTabName))
                            {
                                TheRest_ProductMenuDATA.TabName = Convert.ToString(TheSqlDataReader[OrdinalTabName]);
                            }
                            if (!TheSqlDataReader.IsDBNull(OrdinalTabOrder))
                            {
                                // Unboxed straight to int, unlike the Convert calls around it, so
                                // the column value must come back from the reader as an Int32.
                                TheRest_ProductMenuDATA.TabOrder = (int)(TheSqlDataReader[OrdinalTabOrder]);
                            }
                            if (!TheSqlDataReader.IsDBNull(OrdinalIsActive))
                            {
                                TheRest_ProductMenuDATA.IsActive = Convert.ToBoolean(TheSqlDataReader[OrdinalIsActive]);
                            }
                            if (!TheSqlDataReader.IsDBNull(OrdinalMyTimeStamp))
                            {
                                // Row-version bytes that Update later compares with a fresh read
                                // to detect a change made by someone else.
                                TheRest_ProductMenuDATA.MyTimeStamp = (Byte[])(TheSqlDataReader[OrdinalMyTimeStamp]);
                            }
                            if (!TheSqlDataReader.IsDBNull(OrdinalShenaseh))
                            {
                                TheRest_ProductMenuDATA.Shenaseh = Convert.ToInt32(TheSqlDataReader[OrdinalShenaseh]);
                            }
                            if (!TheSqlDataReader.IsDBNull(OrdinalBackColorR))
                            {
                                TheRest_ProductMenuDATA.BackColorR = Convert.ToInt32(TheSqlDataReader[OrdinalBackColorR]);
                            }
                            if (!TheSqlDataReader.IsDBNull(OrdinalBackColorG))
                            {
                                TheRest_ProductMenuDATA.BackColorG = Convert.ToInt32(TheSqlDataReader[OrdinalBackColorG]);
                            }
                            if (!TheSqlDataReader.IsDBNull(OrdinalBackColorB))
                            {
                                TheRest_ProductMenuDATA.BackColorB = Convert.ToInt32(TheSqlDataReader[OrdinalBackColorB]);
                            }


                            // Not wrapped in ISNULL, so a null category leaves
                            // PPC_ProductMenuCategoryId at its default; the category lookup
                            // further down runs only for values greater than 0.
                            if (!TheSqlDataReader.IsDBNull(OrdinalProductMenuCategoryId))
                            {
                                TheRest_ProductMenuDATA.PPC_ProductMenuCategoryId  = Convert.ToInt32(TheSqlDataReader[OrdinalProductMenuCategoryId]);
                            }

                            if (!TheSqlDataReader.IsDBNull(OrdinalPicture))
                            {
                                TheRest_ProductMenuDATA.Picture = (Byte[])(TheSqlDataReader[OrdinalPicture]);
                            }
                            //********************************************************
                        }//using
                         //********************************************************                       
                    }
                    catch (Exception ex)
                    {
                        // A failed read or a missing row both end here; null is what Update treats
                        // as a row that could not be loaded.
                        TheRest_ProductMenuDATA = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                    //***********************************
                }//using
                 //***********************************                
            }//using
            //**************بخش قبل انجام شد

            try
            {
                
                // Runs after the first connection is disposed. If the read above failed,
                // TheRest_ProductMenuDATA is null here, so this property access throws and the
                // catch keeps the result null. Every failure therefore reaches the caller as null.
                Rest_ProductMenuItemDA  TheDA = new Rest_ProductMenuItemDA();
                TheRest_ProductMenuDATA.TheRest_ProductMenuItem = TheDA.FillInvoiceList(TheRest_ProductMenuDATA.Rest_ProductMenuId);
                if (TheRest_ProductMenuDATA.PPC_ProductMenuCategoryId > 0)
                {
                    PPC_ProductMenuCategoryDA PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
                    // Only reached for a positive category id, so a menu with no category gets no
                    // ThePPC_ProductMenuCategory.
                    TheRest_ProductMenuDATA.ThePPC_ProductMenuCategory = PPC_ProductMenuCategoryDA.GetById(TheRest_ProductMenuDATA.PPC_ProductMenuCategoryId);
                }
              }
            catch (Exception)
            {
                // A failure while loading items or the category throws away the whole result, and
                // no message is shown, unlike the first query.
                TheRest_ProductMenuDATA = null;
            }

            // Either a fully loaded object, items included, or null.
            return TheRest_ProductMenuDATA;
        }// GetById
        /// <summary>
        /// اضافه کردن دسته منوی غذا به بانک اطلاعاتی
        /// </summary>
        /// <param name="Rest_ProductMenuData"></param>
        /// <returns>شماره دسته منوی غذا</returns>
        public int  Insert(Rest_ProductMenuDATA Rest_ProductMenuData)
        {
            // Stays 0 when Open or the procedure throws, because the catch leaves it unchanged.
            int ReturnValue=0;
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand ())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    // The procedure name is chosen by Picture: null calls InsertToRest_ProductMenu
                    // with eight parameters, and a byte array calls InsertToRest_ProductMenu2 with
                    // the same eight plus @Picture.
                    TheSqlCommand.CommandType = CommandType.StoredProcedure ;
                    //****************************************************************
                    if (Rest_ProductMenuData.Picture == null)
                    {
                        TheSqlCommand.CommandText = "InsertToRest_ProductMenu";
                    }
                    else 
                    {
                        TheSqlCommand.CommandText = "InsertToRest_ProductMenu2";
                    }
                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();   //20/7/88 آگاهانه
                    //****************************************************************
                    TheSqlCommand.Parameters.AddWithValue("@TabName", Rest_ProductMenuData.TabName );
                    // The parameter names must match those the stored procedures declare;
                    // AddWithValue infers each SQL type from the .NET value.
                    TheSqlCommand.Parameters.AddWithValue("@TabOrder", Rest_ProductMenuData.TabOrder );
                    TheSqlCommand.Parameters.AddWithValue("@IsActive", Rest_ProductMenuData.IsActive );
                    TheSqlCommand.Parameters.AddWithValue("@Shenaseh", Rest_ProductMenuData.Shenaseh);
                    TheSqlCommand.Parameters.AddWithValue("@BackColorR", Rest_ProductMenuData.BackColorR);
                    TheSqlCommand.Parameters.AddWithValue("@BackColorG", Rest_ProductMenuData.BackColorG);
                    TheSqlCommand.Parameters.AddWithValue("@BackColorB", Rest_ProductMenuData.BackColorB);
                    TheSqlCommand.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", Rest_ProductMenuData.PPC_ProductMenuCategoryId);
                    // Added only for the procedure that takes a picture, matching the name choice
                    // above.
                    if (Rest_ProductMenuData.Picture != null)
                    {
                        TheSqlCommand.Parameters.AddWithValue("@Picture", Rest_ProductMenuData.Picture);
                    }
                    try
                    {
                        TheSqlConnection.Open();
                        // The first column of the first row the procedure returns becomes the new
                        // id; Convert.ToInt32 turns a null scalar, with no result row, into 0.
                        ReturnValue =Convert.ToInt32(TheSqlCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }//using
            }//using

            // 0 when insertion failed or nothing was returned, so callers can test for a positive
            // id.
            return ReturnValue;

        }// Insert

        /// <summary>
        /// ویرایش دسته منوی غذا با کنترل تغییر همزمان در شبکه
        /// </summary>
        /// <param name="Rest_ProductMenuData"></param>
        public void  Update(Rest_ProductMenuDATA Rest_ProductMenuData , out int NetWorkCode)
        {
            // 0 means the check passed and the write step ran. -1 means the current row could not
            // be loaded, and 1 means the stored row-version bytes differ from the caller's; in
            // both of those cases nothing is written.
            NetWorkCode = 0;

            //Start NeTwork
            Rest_ProductMenuDATA OldData = GetById(Rest_ProductMenuData.Rest_ProductMenuId);
            // GetById returns null both for a read error and when no row with this id exists any
            // more, so both give -1.
            if (OldData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Byte-by-byte comparison over the length of the freshly read array, each byte
            // compared as its decimal string. Example: the caller holds {0,0,0,0,0,0,7,209} and
            // the database now holds {0,0,0,0,0,0,7,210}; index 7 gives "209" against "210", so
            // NetWorkCode becomes 1 and the method returns.
            int Max=  OldData.MyTimeStamp.GetLength(0) ;
            for(int i=0 ;i <Max ;i++)
            {
                string StrData1= Rest_ProductMenuData.MyTimeStamp.GetValue(i).ToString();
                string StrData2= OldData.MyTimeStamp.GetValue(i).ToString();
                if (StrData1   != StrData2)
                {
                    NetWorkCode = 1;
                    return;
                }
        
            }
            //End NeTwork



            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    // Two UPDATE texts differ only in Picture: with a picture it binds @Picture,
                    // without one it writes NULL, so saving an object whose Picture is null clears
                    // any stored picture.
                    TheSqlCommand.CommandType = CommandType.Text ;
                    
                    //****************************************************************
                    if (Rest_ProductMenuData.Picture != null)
                    {
                        TheSqlCommand.CommandText = "update Rest_ProductMenu set TabName=@TabName,TabOrder=@TabOrder,IsActive=@IsActive,Shenaseh=@Shenaseh, BackColorR=@BackColorR,BackColorG=@BackColorG,BackColorB=@BackColorB,PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId, Picture=@Picture " +
                                                    " where Rest_ProductMenuId=@Rest_ProductMenuId";
                    }
                    else
                    {
                        TheSqlCommand.CommandText = "update Rest_ProductMenu set TabName=@TabName,TabOrder=@TabOrder,IsActive=@IsActive,Shenaseh=@Shenaseh, BackColorR=@BackColorR,BackColorG=@BackColorG,BackColorB=@BackColorB,PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId, Picture=NULL " +
                                                    " where Rest_ProductMenuId=@Rest_ProductMenuId";
                    }
                    
                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();   //20/7/88 آگاهانه
                    //****************************************************************
                    TheSqlCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuData.Rest_ProductMenuId);
                    // Every column is written from the object, so properties the caller did not
                    // load overwrite the stored values with whatever the object holds.
                    TheSqlCommand.Parameters.AddWithValue("@TabName", Rest_ProductMenuData.TabName );
                    TheSqlCommand.Parameters.AddWithValue("@TabOrder", Rest_ProductMenuData.TabOrder );
                    TheSqlCommand.Parameters.AddWithValue("@IsActive", Rest_ProductMenuData.IsActive);
                    TheSqlCommand.Parameters.AddWithValue("@Shenaseh", Rest_ProductMenuData.Shenaseh);
                    //********
                    TheSqlCommand.Parameters.AddWithValue("@BackColorR", Rest_ProductMenuData.BackColorR);
                    TheSqlCommand.Parameters.AddWithValue("@BackColorG", Rest_ProductMenuData.BackColorG);
                    TheSqlCommand.Parameters.AddWithValue("@BackColorB", Rest_ProductMenuData.BackColorB);
                    TheSqlCommand.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", Rest_ProductMenuData.PPC_ProductMenuCategoryId);
                    // Added only when the chosen SQL text contains @Picture.
                    if (Rest_ProductMenuData.Picture != null)
                    {
                        TheSqlCommand.Parameters.AddWithValue("@Picture", Rest_ProductMenuData.Picture);
                    }

                    try
                    {
                        // A failure here is only shown; NetWorkCode was already set to 0 by the
                        // check above and is not changed.
                        TheSqlConnection.Open();
                        TheSqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                    //***********************************
                }//using
                 //***********************************                
            }//using

        }// Update

        /// <summary>
        /// حذف دسته منوی غذا
        /// </summary>
        /// <param name="Rest_ProductMenuId"></param>
        public bool  Delete(int Rest_ProductMenuId)
        {
            // Becomes true only after Commit returns.
            bool ReturnValue = false;
            // Its Delete receives this method's command, which carries the open connection and the
            // transaction, so its work can take part in the same transaction.
            Rest_ProductMenuItemDA Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    //****************************************************************
                    TheSqlCommand.CommandText = "Delete From Rest_ProductMenu " +
                                                " where Rest_ProductMenuId=@Rest_ProductMenuId";
                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();   //20/7/88 آگاهانه
                    //****************************************************************
                    TheSqlCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);
                    //****************************************************************
                    try
                    {
                        TheSqlConnection.Open();
                        // The transaction can start only on the opened connection, and the command
                        // must be given it because a SqlCommand on a connection with a pending
                        // local transaction has to carry that transaction.
                        using (SqlTransaction TheSqlTransaction = TheSqlConnection.BeginTransaction())
                        {
                            TheSqlCommand.Transaction = TheSqlTransaction;
                            try
                            {
                                // The menu row is deleted first, then its items through the shared
                                // command. Commit runs only when both calls return, so a failure
                                // in either rolls both back and returns false.
                                TheSqlCommand.ExecuteNonQuery();
                                Rest_ProductMenuItemDA.Delete(Rest_ProductMenuId, TheSqlCommand);
                                TheSqlTransaction.Commit();
                                ReturnValue = true;
                            }
                            catch (Exception ex)
                            {
                                ReturnValue = false;
                                TheSqlTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                
                            }
                        }//using
                         //***********************************
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction throws; this path uses a plain
                        // MessageBox instead of MsgBox.
                        ReturnValue = false;
                        MessageBox.Show(ex.Message);
                    }
                   
                    //***********************************
                }//using
                 //***********************************                
            }//using
            // True only when both deletes were committed.
            return ReturnValue;

        }// Delete
        //**************************************************


        /// <summary>
        /// دریافت شناسه های بکار رفته در دسته های منوی غذا
        /// </summary>

        /// <returns>مجموعه داده شناسه ها</returns>
        public DataSet FindAllShenaseh(string Criteria)
        {
            // Returned as is on failure, without the Rest_ProductMenu table in it.
            DataSet TheDataSet = new DataSet();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    // Criteria is appended straight after the table name with no space, so it must
                    // be empty or start with a space, e.g. " WHERE IsActive = 1". ISNULL together
                    // with DISTINCT folds null and 0 into one row: stored values 3, null, 0 and 3
                    // come back as two rows, 0 then 3.
                    TheSqlCommand.CommandType = CommandType.Text;
                    //****************************************************************
                    TheSqlCommand.CommandText =
                        " SELECT DISTINCT TOP (100) PERCENT ISNULL(Shenaseh, 0) AS Shenaseh " +
                        " FROM         dbo.Rest_ProductMenu"+Criteria+" ORDER BY Shenaseh";

                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();   //20/7/88 آگاهانه
                    //****************************************************************
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataAdapter TheSqlDataAdapter = new SqlDataAdapter (TheSqlCommand))
                        {
                            TheSqlDataAdapter.SelectCommand =TheSqlCommand  ;
                            // A timeout of 0 removes the time limit, so a slow query holds the
                            // calling thread until it finishes.
                            TheSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill uses the connection that is already open and leaves it open,
                            // and the outer using closes it; the rows go into a DataTable named
                            // Rest_ProductMenu.
                            TheSqlDataAdapter.Fill(TheDataSet, "Rest_ProductMenu");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                    //***********************************
                }//using
                 //***********************************                
            }//using
            return TheDataSet;

        }// FindAllShenaseh


        /// <summary>
        /// جستجوی دسته های منوی غذا با شرط
        /// </summary>
        /// <param name="Criteria">شزط</param>
        /// <returns>ریست دسةبة دمةل غذا</returns>
        public IList<Rest_ProductMenuDTO> FindDTO(string Criteria)
        {

            // Rows added before an error stay in the list, so a failure can return a partial list
            // rather than an empty one.
            IList <Rest_ProductMenuDTO> ListRest_ProductMenu = new List<Rest_ProductMenuDTO>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    // The INNER JOIN keeps only menus whose Shenaseh matches a PcShenaseh row. A
                    // menu with a null Shenaseh drops out, because null never equals anything in a
                    // join, even though the select list would show it as 0. Criteria follows a
                    // trailing space and may add WHERE or ORDER BY; without ORDER BY the row order
                    // is not fixed.
                    TheSqlCommand.CommandType = CommandType.Text;
                    //****************************************************************
                    TheSqlCommand.CommandText =
                    "SELECT     TOP (100) PERCENT dbo.Rest_ProductMenu.Rest_ProductMenuId,  dbo.Rest_ProductMenu.TabName, dbo.Rest_ProductMenu.TabOrder,   " +
                    "dbo.Rest_ProductMenu.IsActive, ISNULL(dbo.Rest_ProductMenu.Shenaseh, 0) AS Shenaseh,  ISNULL(BackColorR,255) AS BackColorR, ISNULL(BackColorG,255) AS BackColorG,  " +
                    "ISNULL(BackColorB,255) AS BackColorB  FROM  dbo.Rest_ProductMenu INNER JOIN   dbo.PcShenaseh ON dbo.Rest_ProductMenu.Shenaseh = dbo.PcShenaseh.Shenaseh ";
                    //****************************************************************
                    TheSqlCommand.CommandText +=Criteria ;
                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();   //20/7/88 آگاهانه
                    //****************************************************************
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader TheSqlDataReader = TheSqlCommand.ExecuteReader())
                        {
                            while (TheSqlDataReader.Read())
                            {
                                Rest_ProductMenuDTO TheRest_ProductMenuDTO = new Rest_ProductMenuDTO();
                                //******************************************

                                TheRest_ProductMenuDTO.Rest_ProductMenuId = Convert.ToInt32(TheSqlDataReader["Rest_ProductMenuId"]);
                                TheRest_ProductMenuDTO.TabName = TheSqlDataReader["TabName"].ToString();
                                // TabOrder and IsActive are converted without a null check, while
                                // the color columns come through ISNULL; PPC_ProductMenuCategoryId
                                // and Picture are not selected, so those DTO properties keep their
                                // defaults.
                                TheRest_ProductMenuDTO.TabOrder = Convert.ToInt32(TheSqlDataReader["TabOrder"]);
                                TheRest_ProductMenuDTO.IsActive = Convert.ToBoolean(TheSqlDataReader["IsActive"]);
                                TheRest_ProductMenuDTO.Shenaseh = Convert.ToInt32(TheSqlDataReader["Shenaseh"]);
                                TheRest_ProductMenuDTO.BackColorR = Convert.ToInt32(TheSqlDataReader["BackColorR"]);
                                TheRest_ProductMenuDTO.BackColorG = Convert.ToInt32(TheSqlDataReader["BackColorG"]);
                                TheRest_ProductMenuDTO.BackColorB = Convert.ToInt32(TheSqlDataReader["BackColorB"]);

                                ListRest_ProductMenu.Add(TheRest_ProductMenuDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    //***********************************
                }//using
                 //***********************************                
            }//using
            // Empty when no row matches or when the query fails before the first row.
            return ListRest_ProductMenu;

        }// FindDTO

        /// <summary>
        /// دریافت همه دسته های منوی غذا
        /// </summary>
        /// <returns>ریست دسةبة دمةل غذا</returns>
        public IList<Rest_ProductMenuDTO> FindDTOALL()
        {

            // Same mapping as FindDTO but over every row, with no join and no filter, so menus
            // without a PcShenaseh match are included too.
            IList<Rest_ProductMenuDTO> ListRest_ProductMenu = new List<Rest_ProductMenuDTO>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    //****************************************************************
                    TheSqlCommand.CommandText =
                    "SELECT     TOP (100) PERCENT dbo.Rest_ProductMenu.Rest_ProductMenuId,  dbo.Rest_ProductMenu.TabName, dbo.Rest_ProductMenu.TabOrder,   " +
                    "dbo.Rest_ProductMenu.IsActive, ISNULL(dbo.Rest_ProductMenu.Shenaseh, 0) AS Shenaseh , ISNULL(BackColorR,255) AS BackColorR, ISNULL(BackColorG,255) AS BackColorG,  " +
                    "ISNULL(BackColorB,255) AS BackColorB ,isnull(dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId,0) as PPC_ProductMenuCategoryId " +
                    " FROM         dbo.Rest_ProductMenu ";
                    
                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();   //20/7/88 آگاهانه
                    //****************************************************************
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader TheSqlDataReader = TheSqlCommand.ExecuteReader())
                        {
                            while (TheSqlDataReader.Read())
                            {
                                Rest_ProductMenuDTO TheRest_ProductMenuDTO = new Rest_ProductMenuDTO();
                                //******************************************

                                TheRest_ProductMenuDTO.Rest_ProductMenuId = Convert.ToInt32(TheSqlDataReader["Rest_ProductMenuId"]);
                                // The query maps a null category to 0 with ISNULL, so 0 here means
                                // the menu has no category.
                                TheRest_ProductMenuDTO.PPC_ProductMenuCategoryId = Convert.ToInt32(TheSqlDataReader["PPC_ProductMenuCategoryId"]);
                                TheRest_ProductMenuDTO.TabName = TheSqlDataReader["TabName"].ToString();
                                TheRest_ProductMenuDTO.TabOrder = Convert.ToInt32(TheSqlDataReader["TabOrder"]);
                                TheRest_ProductMenuDTO.IsActive = Convert.ToBoolean(TheSqlDataReader["IsActive"]);
                                TheRest_ProductMenuDTO.Shenaseh = Convert.ToInt32(TheSqlDataReader["Shenaseh"]);
                                TheRest_ProductMenuDTO.BackColorR = Convert.ToInt32(TheSqlDataReader["BackColorR"]);
                                TheRest_ProductMenuDTO.BackColorG = Convert.ToInt32(TheSqlDataReader["BackColorG"]);
                                TheRest_ProductMenuDTO.BackColorB = Convert.ToInt32(TheSqlDataReader["BackColorB"]);

                                ListRest_ProductMenu.Add(TheRest_ProductMenuDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    //***********************************
                }//using
                 //***********************************                
            }//using
            // Partial on a failure mid-read, for the same reason as in FindDTO.
            return ListRest_ProductMenu;

        }// FindDTOALL




        /// <summary>
        /// دریافت دسته های منوی غذا با اقلام آنها بر اساس شناسه
        /// </summary>
        /// <returns>ریست دسةبة دمةل غذا</returns>
        public IList<Rest_ProductMenuDATA> GetAllRest_ProductMenuListByShenaseh(int Shenaseh)
        {

            // Filled from the Shenaseh query first; items are attached in a second pass after the
            // connection is disposed.
            IList<Rest_ProductMenuDATA> ListRest_ProductMenu = new List<Rest_ProductMenuDATA>();
            Rest_ProductMenuItemDA TheDA= new Rest_ProductMenuItemDA ();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    //****************************************************************
                    TheSqlCommand.CommandText =
                            "SELECT     Rest_ProductMenuId, TabName, TabOrder, IsActive " +
                            "  FROM         dbo.Rest_ProductMenu " +
                            " where Shenaseh=@Shenaseh ";
                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();   //20/7/88 آگاهانه
                    //****************************************************************
                    TheSqlCommand.Parameters.AddWithValue("@Shenaseh", Shenaseh);
                    
                    //****************************************************************
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader TheSqlDataReader = TheSqlCommand.ExecuteReader())
                        {
                            //********************************************************
                            int OrdinalRest_ProductMenuId = TheSqlDataReader.GetOrdinal("Rest_ProductMenuId");
                            // The ordinals are looked up before the first Read because GetOrdinal
                            // needs only the result schema, not a current row.
                            int OrdinalTabName = TheSqlDataReader.GetOrdinal("TabName");
                            int OrdinalTabOrder = TheSqlDataReader.GetOrdinal("TabOrder");
                            int OrdinalIsActive = TheSqlDataReader.GetOrdinal("IsActive");
                            while (TheSqlDataReader.Read())
                            {
                                Rest_ProductMenuDATA TheRest_ProductMenuDATA = new Rest_ProductMenuDATA();
                                //******************************************

                                if (!TheSqlDataReader.IsDBNull(OrdinalRest_ProductMenuId))
                                {
                                    TheRest_ProductMenuDATA.Rest_ProductMenuId = Convert.ToInt32(TheSqlDataReader[OrdinalRest_ProductMenuId]);
                                }

                                
                                if (!TheSqlDataReader.IsDBNull(OrdinalTabName))
                                {
                                    TheRest_ProductMenuDATA.TabName = Convert.ToString(TheSqlDataReader[OrdinalTabName]);
                                }
                                if (!TheSqlDataReader.IsDBNull(OrdinalTabOrder))
                                {
                                    TheRest_ProductMenuDATA.TabOrder = (int)(TheSqlDataReader[OrdinalTabOrder]);
                                }
                                if (!TheSqlDataReader.IsDBNull(OrdinalIsActive))
                                {
                                    TheRest_ProductMenuDATA.IsActive = Convert.ToBoolean(TheSqlDataReader[OrdinalIsActive]);
                                }
                                

                                // Shenaseh is not selected, so it is copied from the argument;
                                // colors, category, picture and row version are not read here and
                                // keep their defaults.
                                TheRest_ProductMenuDATA.Shenaseh = Shenaseh;
                                ListRest_ProductMenu.Add(TheRest_ProductMenuDATA);
                                //**************
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    

                    
                    //***********************************
                }//using
                 //***********************************                
            }//using
            



            try
            {
                // One FillInvoiceList call per menu, in list order, each made after the reader and
                // connection above are disposed.
                for (int i = 0; i < ListRest_ProductMenu.Count; i++)
                {
                    int ProductMenuId = ListRest_ProductMenu[i].Rest_ProductMenuId;
                    ListRest_ProductMenu[i].TheRest_ProductMenuItem = TheDA.FillInvoiceList(ProductMenuId);

                }
            }

            catch (Exception ex)
            {
                // Any item failure clears the whole list, so this step returns all menus with
                // their items or nothing. A failure in the first query instead leaves the rows
                // read before it, and this loop still loads their items.
                ListRest_ProductMenu.Clear();
                MessageBox.Show(ex.Message);
            }


            // An empty list means no menu has this Shenaseh or an item load failed.
            return ListRest_ProductMenu;

        }// GetAllRest_ProductMenuListByShenaseh
        /// <summary>
        /// جستجوی دسته های منوی غذا بر اساس گروه منو با شرط
        /// </summary>
        /// <param name="Criteria">شزط</param>
        /// <returns>ریست دسةبة دمةل غذا</returns>
        public IList<Rest_ProductMenuDTO> FindProductMenuByCategoryDTO(string Criteria)
        {

            // On failure it keeps the rows read so far, as in FindDTO.
            IList <Rest_ProductMenuDTO> ListRest_ProductMenu = new List<Rest_ProductMenuDTO>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    // Two INNER JOINs: a menu is returned only if its Shenaseh matches a
                    // PcShenaseh row and its category id matches a PPC_ProductMenuCategory row. A
                    // menu with Shenaseh 2 and a null category is dropped even when Criteria asks
                    // for Shenaseh 2. Criteria is appended after the trailing space and may use
                    // columns of all three tables.
                    TheSqlCommand.CommandType = CommandType.Text;
                    //****************************************************************
                    TheSqlCommand.CommandText =
                    "SELECT     TOP (100) PERCENT dbo.Rest_ProductMenu.Rest_ProductMenuId,  dbo.Rest_ProductMenu.TabName, dbo.Rest_ProductMenu.TabOrder,   " +
                    "ISNULL(dbo.Rest_ProductMenu.BackColorR,255) AS BackColorR, ISNULL(dbo.Rest_ProductMenu.BackColorG,255) AS BackColorG,  " +
                    "ISNULL(dbo.Rest_ProductMenu.BackColorB,255) AS BackColorB ,Picture " +
                    "  FROM  dbo.Rest_ProductMenu INNER JOIN " +
                    " dbo.PcShenaseh ON dbo.Rest_ProductMenu.Shenaseh = dbo.PcShenaseh.Shenaseh INNER JOIN " +
                    " dbo.PPC_ProductMenuCategory ON dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=dbo.PPC_ProductMenuCategory.PPC_ProductMenuCategoryId ";
                   
                    //****************************************************************
                    TheSqlCommand.CommandText +=Criteria ;
                    //****************************************************************
                    TheSqlCommand.Parameters.Clear();   //20/7/88 آگاهانه
                    //****************************************************************
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader TheSqlDataReader = TheSqlCommand.ExecuteReader())
                        {
                            int OrdinalRest_ProductMenuId = TheSqlDataReader.GetOrdinal("Rest_ProductMenuId");
                            int OrdinalTabName = TheSqlDataReader.GetOrdinal("TabName");
                            int OrdinalTabOrder = TheSqlDataReader.GetOrdinal("TabOrder");
                            int OrdinalBackColorR = TheSqlDataReader.GetOrdinal("BackColorR");
                            int OrdinalBackColorG = TheSqlDataReader.GetOrdinal("BackColorG");
                            int OrdinalBackColorB = TheSqlDataReader.GetOrdinal("BackColorB");
                            // IsActive and Shenaseh are not in the select list, so those DTO
                            // properties keep their defaults here.
                            int OrdinalPicture = TheSqlDataReader.GetOrdinal("Picture");

                            
                            while (TheSqlDataReader.Read())
                            {
                                Rest_ProductMenuDTO TheRest_ProductMenuDTO = new Rest_ProductMenuDTO();
                                //******************************************

                                if (!TheSqlDataReader.IsDBNull(OrdinalRest_ProductMenuId))
                                {
                                    TheRest_ProductMenuDTO.Rest_ProductMenuId = Convert.ToInt32(TheSqlDataReader[OrdinalRest_ProductMenuId]);
                                }

                                if (!TheSqlDataReader.IsDBNull(OrdinalTabName))
                                {
                                    TheRest_ProductMenuDTO.TabName = Convert.ToString(TheSqlDataReader[OrdinalTabName]);
                                }
                                if (!TheSqlDataReader.IsDBNull(OrdinalTabOrder))
                                {
                                    // Unboxed directly to int, so TabOrder must come back from the
                                    // reader as an Int32.
                                    TheRest_ProductMenuDTO.TabOrder = (int)(TheSqlDataReader[OrdinalTabOrder]);
                                }
                                if (!TheSqlDataReader.IsDBNull(OrdinalBackColorR))
                                {
                                    TheRest_ProductMenuDTO.BackColorR = Convert.ToInt32(TheSqlDataReader[OrdinalBackColorR]);
                                }
                                if (!TheSqlDataReader.IsDBNull(OrdinalBackColorG))
                                {
                                    TheRest_ProductMenuDTO.BackColorG = Convert.ToInt32(TheSqlDataReader[OrdinalBackColorG]);
                                }
                                if (!TheSqlDataReader.IsDBNull(OrdinalBackColorB))
                                {
                                    TheRest_ProductMenuDTO.BackColorB = Convert.ToInt32(TheSqlDataReader[OrdinalBackColorB]);
                                }

                                if (!TheSqlDataReader.IsDBNull(OrdinalPicture))
                                {
                                    // The reader's array is stored as is; a null picture leaves
                                    // the property at its default.
                                    TheRest_ProductMenuDTO.Picture = (Byte[])(TheSqlDataReader[OrdinalPicture]);
                                }

                                ListRest_ProductMenu.Add(TheRest_ProductMenuDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    //***********************************
                }//using
                 //***********************************                
            }//using
            // Menus in the order the query returns them, which Criteria can fix with an ORDER BY.
            return ListRest_ProductMenu;

        }// FindProductMenuByCategoryDTO


    }// class Rest_ProductMenuDA
    #endregion
}
