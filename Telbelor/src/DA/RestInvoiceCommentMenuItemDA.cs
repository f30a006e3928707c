/*
 * Reads and writes rows of the RestInvoiceCommentMenuItem table, each tying a button number on a
 * comment menu to a comment id, a short name and an active flag. Every method except the
 * command-based Delete opens its own short-lived connection from the string captured at
 * construction, runs one statement, and maps the rows into RestInvoiceCommentMenuItemDATA or
 * RestInvoiceCommentMenuItemDTO objects. The list reader and both single-item readers then make a
 * second pass through RestInvoiceCommentDA.GetById to attach the full comment object, after their
 * own connection is closed. Errors are caught and shown in a message box rather than rethrown, so
 * callers get an empty or partial list, a null item or a true error flag instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
   /// <summary>
   /// Holds no state but the connection string, so instances can be created freely and each call is
   /// independent of the others.
   /// </summary>
   public class RestInvoiceCommentMenuItemDA
   {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the object is built; a later change
        /// to SplashForm.ConStr does not reach an existing instance.
        /// </summary>
        string _ConSTR;
        //*********************
        public RestInvoiceCommentMenuItemDA()
        {
            _ConSTR = SplashForm.ConStr;
            
        }



        /// <summary>
        /// Returns every item of the given menu as produced by the stored procedure, with the menu
        /// id copied in from the argument rather than read from the result set. If the query fails,
        /// the message box is shown and whatever rows were read before the failure are still
        /// returned and still get their comments attached.
        /// </summary>
        public IList<RestInvoiceCommentMenuItemDATA> FillInvoiceList(int RestInvoiceCommentMenuId)
       {
           // Created up front but used only after the reader and connection are closed, so the
           // per-item comment lookups never run while this method's reader is open.
           RestInvoiceCommentDA myRestInvoiceCommentDA = new RestInvoiceCommentDA();
           IList<RestInvoiceCommentMenuItemDATA> myIList = new List<RestInvoiceCommentMenuItemDATA>();

           using (SqlConnection cnn = new SqlConnection(_ConSTR))
           {
               using (SqlCommand cmd = new SqlCommand())
               {
                   cmd.Connection = cnn;
                   cmd.CommandType = CommandType.StoredProcedure;
                   cmd.CommandText = "usp_Inv_RestInvoiceCommentMenuItem_GetByRestInvoiceCommentMenuId";
                   cmd.Parameters.Clear();
                   cmd.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
                   try
                   {
                       cnn.Open();
                       using (SqlDataReader dr = cmd.ExecuteReader())
                       {
                           // Ordinals are looked up once before the loop; GetOrdinal throws if the
                           // procedure stops returning one of these column names, which lands in
                           // the catch with an empty list.
                           int istrRestInvoiceCommentMenuItemId = dr.GetOrdinal("RestInvoiceCommentMenuItemId");
                           int istrButtonNo = dr.GetOrdinal("ButtonNo");
                           int istrRestInvoiceCommentId = dr.GetOrdinal("RestInvoiceCommentId");
                           int istrCommentMinName = dr.GetOrdinal("CommentMinName");
                           int istrIsActive = dr.GetOrdinal("IsActive");

                           while (dr.Read())
                           {
                               RestInvoiceCommentMenuItemDATA myRestInvoiceCommentMenuItemData = new RestInvoiceCommentMenuItemDATA();
                               myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuId = RestInvoiceCommentMenuId;
                               // Each column is guarded with IsDBNull, so a NULL leaves the
                               // property at its default, e.g. a NULL ButtonNo stays 0 and a NULL
                               // IsActive stays false.
                               if (!dr.IsDBNull(istrRestInvoiceCommentMenuItemId))
                               {
                                   myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuItemId = Convert.ToInt32(dr[istrRestInvoiceCommentMenuItemId]);
                               }
                               if (!dr.IsDBNull(istrButtonNo))
                               {
                                   myRestInvoiceCommentMenuItemData.ButtonNo = Convert.ToInt32(dr[istrButtonNo]);
                               }
                               if (!dr.IsDBNull(istrRestInvoiceCommentId))
                               {
                                   myRestInvoiceCommentMenuItemData.RestInvoiceCommentId = Convert.ToInt32(dr[istrRestInvoiceCommentId]);
                               }
                               if (!dr.IsDBNull(istrCommentMinName))
                               {
                                   myRestInvoiceCommentMenuItemData.CommentMinName = Convert.ToString(dr[istrCommentMinName]);
                               }
                               if (!dr.IsDBNull(istrIsActive))
                               {
                                   myRestInvoiceCommentMenuItemData.IsActive = Convert.ToBoolean(dr[istrIsActive]);
                               }
                               myIList.Add(myRestInvoiceCommentMenuItemData);
                           }
                       }
                   }
                   catch (System.Exception ex)
                   {
                       MessageBox.Show(ex.Message);
                   }
               }
           }
           // Second pass over the finished list: one extra GetById call per item, so a menu with
           // 12 buttons costs 13 round trips. This loop is outside the try, so an exception from
           // GetById reaches the caller.
           for (int i = 0; i < myIList.Count; i++)
           {
               myIList[i].TheRestInvoiceComment = myRestInvoiceCommentDA.GetById(myIList[i].RestInvoiceCommentId);
           }
           return myIList;
       }

        /// <summary>
        /// Returns a DataSet with one table named RestInvoiceCommentMenuItem holding the comment id
        /// and comment text of each item on the menu, ordered by item id. Items whose comment id
        /// has no matching RestInvoiceComment row are dropped by the inner join. On error the
        /// message is shown and the DataSet comes back empty or partly filled.
        /// </summary>
        public DataSet FindAllComment(int RestInvoiceCommentMenuId)
        {
            DataSet myDS = new DataSet();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                   @"SELECT     dbo.RestInvoiceCommentMenuItem.RestInvoiceCommentId, 
                            dbo.RestInvoiceComment.RestInvoiceComment  
                   FROM         dbo.RestInvoiceCommentMenuItem INNER JOIN 
                                dbo.RestInvoiceComment ON dbo.RestInvoiceCommentMenuItem.RestInvoiceCommentId = 
                                 dbo.RestInvoiceComment.RestInvoiceCommentId  
                   Where (dbo.RestInvoiceCommentMenuItem.RestInvoiceCommentMenuId = @RestInvoiceCommentMenuId )  
                   ORDER BY dbo.RestInvoiceCommentMenuItem.RestInvoiceCommentMenuItemId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
                    try
                    {
                        // The connection is opened explicitly, so Fill leaves it open and the
                        // enclosing using block is what closes it.
                        cnn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDS, "RestInvoiceCommentMenuItem");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myDS;
        }


        /// <summary>
        /// Removes the single item bound to ButtonNo on the given menu; if no row matches, nothing
        /// is deleted and no error is shown.
        /// </summary>
        public void Delete(int RestInvoiceCommentMenuId, int ButtonNo)
        {
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "delete from RestInvoiceCommentMenuItem where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId AND ButtonNo=@ButtonNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
                    cmd.Parameters.AddWithValue("@ButtonNo", ButtonNo);

                    try
                    {
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Removes every item of the menu through a command the caller has already connected, so it
        /// runs on the caller's open connection and under any transaction set on that command. It
        /// neither opens nor closes anything and catches nothing, so a failure propagates to the
        /// caller; the command's text and parameters are overwritten.
        /// </summary>
        public void Delete(int RestInvoiceCommentMenuId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from RestInvoiceCommentMenuItem where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Adds one item; RestInvoiceCommentMenuItemId is not in the column list, so its value is
        /// left to the database. The return value is true when the insert failed and false on
        /// success, the same convention as Update.
        /// </summary>
        public bool Insert(RestInvoiceCommentMenuItemDATA myRestInvoiceCommentMenuItemData)
        {
            bool theErrorState = false;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
                    @" Insert Into RestInvoiceCommentMenuItem  (RestInvoiceCommentMenuId,ButtonNo,RestInvoiceCommentId, CommentMinName,IsActive)  
                     values  (@RestInvoiceCommentMenuId,@ButtonNo,@RestInvoiceCommentId, @CommentMinName,@IsActive)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RestInvoiceCommentMenuId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuId);
                    cmd.Parameters.AddWithValue("@ButtonNo", myRestInvoiceCommentMenuItemData.ButtonNo);
                    cmd.Parameters.AddWithValue("@RestInvoiceCommentId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentId);
                    cmd.Parameters.AddWithValue("@CommentMinName", myRestInvoiceCommentMenuItemData.CommentMinName);
                    cmd.Parameters.AddWithValue("@IsActive", myRestInvoiceCommentMenuItemData.IsActive);

                    try
                    {
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        theErrorState = true;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }

            return theErrorState;

        }

        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, which already ends in a space, so
        /// it must bring its own keyword, e.g. "WHERE RestInvoiceCommentMenuId = 3"; an empty
        /// string returns every row. Unlike the DATA readers, NULL columns are not checked here: a
        /// NULL id or flag makes Convert throw, which ends the loop in the catch and returns the
        /// rows read so far. No comment object is attached to these DTOs.
        /// </summary>
        public IList<RestInvoiceCommentMenuItemDTO> FindDTO(string Criteria)
        {
            IList<RestInvoiceCommentMenuItemDTO> myIList = new List<RestInvoiceCommentMenuItemDTO>();

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                    @"SELECT     RestInvoiceCommentMenuItemId, RestInvoiceCommentMenuId, ButtonNo, RestInvoiceCommentId, 
                      CommentMinName,  IsActive  
                      FROM         dbo.RestInvoiceCommentMenuItem ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                RestInvoiceCommentMenuItemDTO myRestInvoiceCommentMenuItemDTO = new RestInvoiceCommentMenuItemDTO();
                                myRestInvoiceCommentMenuItemDTO.RestInvoiceCommentMenuItemId = Convert.ToInt32(dr["RestInvoiceCommentMenuItemId"]);
                                myRestInvoiceCommentMenuItemDTO.RestInvoiceCommentMenuId = Convert.ToInt32(dr["RestInvoiceCommentMenuId"]);
                                myRestInvoiceCommentMenuItemDTO.ButtonNo = Convert.ToInt32(dr["ButtonNo"]);
                                myRestInvoiceCommentMenuItemDTO.RestInvoiceCommentId = Convert.ToInt32(dr["RestInvoiceCommentId"]);
                                // ToString on a NULL column yields an empty string rather than
                                // null.
                                myRestInvoiceCommentMenuItemDTO.CommentMinName = dr["CommentMinName"].ToString();
                                myRestInvoiceCommentMenuItemDTO.IsActive = Convert.ToBoolean(dr["IsActive"]);
                                myIList.Add(myRestInvoiceCommentMenuItemDTO);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return myIList;

        }
        /// <summary>
        /// Rewrites every column of the row found by RestInvoiceCommentMenuItemId, including its
        /// menu id and button number, so an item can be moved to another button or menu.
        /// MyTimeStamp is not part of the statement. Returns true only when the statement throws;
        /// an id that matches no row still returns false.
        /// </summary>
        public bool Update(RestInvoiceCommentMenuItemDATA myRestInvoiceCommentMenuItemData)
        {
            bool theErrorState = false;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
                        @" Update RestInvoiceCommentMenuItem   SET RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId, ButtonNo=@ButtonNo,
                          RestInvoiceCommentId=@RestInvoiceCommentId, CommentMinName=@CommentMinName,IsActive=@IsActive  
                          Where RestInvoiceCommentMenuItemId=@RestInvoiceCommentMenuItemId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RestInvoiceCommentMenuItemId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuItemId);
                    cmd.Parameters.AddWithValue("@RestInvoiceCommentMenuId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuId);
                    cmd.Parameters.AddWithValue("@ButtonNo", myRestInvoiceCommentMenuItemData.ButtonNo);
                    cmd.Parameters.AddWithValue("@RestInvoiceCommentId", myRestInvoiceCommentMenuItemData.RestInvoiceCommentId);
                    cmd.Parameters.AddWithValue("@CommentMinName", myRestInvoiceCommentMenuItemData.CommentMinName);
                    cmd.Parameters.AddWithValue("@IsActive", myRestInvoiceCommentMenuItemData.IsActive);
                    try
                    {
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        theErrorState = true;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return theErrorState;
        }

        /// <summary>
        /// Loads one item by its id, including MyTimeStamp, then attaches its comment. The result
        /// of Read is not checked: when no row matches, the first IsDBNull call throws, the catch
        /// shows the message and sets the result to null, and the comment lookup that follows then
        /// fails on the null item, which the second catch turns back into null without another
        /// message.
        /// </summary>
        public RestInvoiceCommentMenuItemDATA GetById(int RestInvoiceCommentMenuItemId)
        {
            RestInvoiceCommentMenuItemDATA myRestInvoiceCommentMenuItemData = new RestInvoiceCommentMenuItemDATA();

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from RestInvoiceCommentMenuItem where RestInvoiceCommentMenuItemId=@RestInvoiceCommentMenuItemId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RestInvoiceCommentMenuItemId", RestInvoiceCommentMenuItemId);
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int istrRestInvoiceCommentMenuId = dr.GetOrdinal("RestInvoiceCommentMenuId");
                            int istrButtonNo = dr.GetOrdinal("ButtonNo");
                            int istrRestInvoiceCommentId = dr.GetOrdinal("RestInvoiceCommentId");
                            int istrCommentMinName = dr.GetOrdinal("CommentMinName");
                            int istrIsActive = dr.GetOrdinal("IsActive");

                            // Only the two single-item readers load myTimeStamp; items from
                            // FillInvoiceList and FindDTO carry no version stamp.
                            int istrmyTimeStamp = dr.GetOrdinal("myTimeStamp");

                            myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuItemId = RestInvoiceCommentMenuItemId;
                            if (!dr.IsDBNull(istrRestInvoiceCommentMenuId))
                            {
                                myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuId = Convert.ToInt32(dr[istrRestInvoiceCommentMenuId]);
                            }
                            if (!dr.IsDBNull(istrButtonNo))
                            {
                                myRestInvoiceCommentMenuItemData.ButtonNo = Convert.ToInt32(dr[istrButtonNo]);
                            }
                            if (!dr.IsDBNull(istrRestInvoiceCommentId))
                            {
                                myRestInvoiceCommentMenuItemData.RestInvoiceCommentId = Convert.ToInt32(dr[istrRestInvoiceCommentId]);
                            }
                            if (!dr.IsDBNull(istrCommentMinName))
                            {
                                myRestInvoiceCommentMenuItemData.CommentMinName = Convert.ToString(dr[istrCommentMinName]);
                            }
                            if (!dr.IsDBNull(istrIsActive))
                            {
                                myRestInvoiceCommentMenuItemData.IsActive = Convert.ToBoolean(dr[istrIsActive]);
                            }
                            if (!dr.IsDBNull(istrmyTimeStamp))
                            {
                                myRestInvoiceCommentMenuItemData.MyTimeStamp = (byte[])dr[istrmyTimeStamp];
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        myRestInvoiceCommentMenuItemData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Runs after the connection is closed; any failure while fetching the comment,
            // including a null item left by the catch above, makes the whole result null.
            try
            {
                RestInvoiceCommentDA myRestInvoiceCommentDA = new RestInvoiceCommentDA();
                myRestInvoiceCommentMenuItemData.TheRestInvoiceComment = myRestInvoiceCommentDA.GetById(myRestInvoiceCommentMenuItemData.RestInvoiceCommentId);
            }
            catch (Exception)
            {
                myRestInvoiceCommentMenuItemData = null;
            }
            return myRestInvoiceCommentMenuItemData;
        }
        /// <summary>
        /// Finds the item placed on a given menu and button. Unlike GetById it checks Read, so an
        /// empty slot returns null straight away with no message and no comment lookup; a query
        /// error also ends as null, after the message. If several rows match, only the first is
        /// used.
        /// </summary>
        public RestInvoiceCommentMenuItemDATA GetByRestInvoiceCommentMenuIdANDButtonNo(int RestInvoiceCommentMenuId, int ButtonNo)
        {
            RestInvoiceCommentMenuItemDATA myRestInvoiceCommentMenuItemData = new RestInvoiceCommentMenuItemDATA();

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from RestInvoiceCommentMenuItem where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId AND ButtonNo=@ButtonNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
                    cmd.Parameters.AddWithValue("@ButtonNo", ButtonNo);

                    try
                    {
                        cnn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (!dr.Read())
                            {
                                // Returning here still disposes the reader, command and connection
                                // through the enclosing using blocks.
                                return null;
                            }
                            int istrRestInvoiceCommentMenuItemId = dr.GetOrdinal("RestInvoiceCommentMenuItemId");
                            int istrRestInvoiceCommentId = dr.GetOrdinal("RestInvoiceCommentId");
                            int istrCommentMinName = dr.GetOrdinal("CommentMinName");
                            int istrIsActive = dr.GetOrdinal("IsActive");

                            int istrmyTimeStamp = dr.GetOrdinal("myTimeStamp");

                            // Menu id and button number come from the arguments, since the WHERE
                            // clause guarantees the row matches them.
                            myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuId = RestInvoiceCommentMenuId;
                            myRestInvoiceCommentMenuItemData.ButtonNo = ButtonNo;
                            if (!dr.IsDBNull(istrRestInvoiceCommentMenuItemId))
                            {
                                myRestInvoiceCommentMenuItemData.RestInvoiceCommentMenuItemId = Convert.ToInt32(dr[istrRestInvoiceCommentMenuItemId]);
                            }
                           
                            if (!dr.IsDBNull(istrRestInvoiceCommentId))
                            {
                                myRestInvoiceCommentMenuItemData.RestInvoiceCommentId = Convert.ToInt32(dr[istrRestInvoiceCommentId]);
                            }
                            if (!dr.IsDBNull(istrCommentMinName))
                            {
                                myRestInvoiceCommentMenuItemData.CommentMinName = Convert.ToString(dr[istrCommentMinName]);
                            }
                            if (!dr.IsDBNull(istrIsActive))
                            {
                                myRestInvoiceCommentMenuItemData.IsActive = Convert.ToBoolean(dr[istrIsActive]);
                            }
                            if (!dr.IsDBNull(istrmyTimeStamp))
                            {
                                myRestInvoiceCommentMenuItemData.MyTimeStamp = (byte[])dr[istrmyTimeStamp];
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        myRestInvoiceCommentMenuItemData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            try
            {
                RestInvoiceCommentDA myRestInvoiceCommentDA = new RestInvoiceCommentDA();
                myRestInvoiceCommentMenuItemData.TheRestInvoiceComment = myRestInvoiceCommentDA.GetById(myRestInvoiceCommentMenuItemData.RestInvoiceCommentId);

            }
            catch (Exception)
            {
                myRestInvoiceCommentMenuItemData = null;
            }
            return myRestInvoiceCommentMenuItemData;
        }
    }
}
