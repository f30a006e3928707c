/*
 * Stores and loads the menu tabs of restaurant invoice comments in the RestInvoiceCommentMenu
 * table, each tab with a name, an order, an active flag, a Shenaseh value and a rowversion-style
 * stamp. GetById loads one tab and then its items through RestInvoiceCommentMenuItemDA. Update
 * calls GetById first and compares stamps, writing only when the stored stamp still matches the
 * caller's copy, and reports the outcome through NetWorkCode. Delete removes the tab and then its
 * items inside one transaction by handing its command to RestInvoiceCommentMenuItemDA.Delete.
 * Errors are shown through MsgBox.ShowMessage or MessageBox rather than thrown.
 */
namespace Telbelor.DA
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telbelor.WinUI.Forms;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;

    public class RestInvoiceCommentMenuDA
    {
        /// <summary>
        /// The connection string is copied from SplashForm.ConStr once, at construction.
        /// </summary>
        String _ConSTR;

        public RestInvoiceCommentMenuDA()
        {

            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns one tab with its item list, or null if reading the tab or loading its items
        /// fails. A null result means the error message has already been shown for a database
        /// failure.
        /// </summary>
        public RestInvoiceCommentMenuDATA GetById(int RestInvoiceCommentMenuId)
        {

            RestInvoiceCommentMenuDATA theRestInvoiceCommentMenuDATA = new RestInvoiceCommentMenuDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     RestInvoiceCommentMenuId, TabName, TabOrder, IsActive , myTimeStamp ,ISNULL(Shenaseh, 0) AS Shenaseh  FROM         dbo.RestInvoiceCommentMenu  where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches the id, the
                            // IsDBNull calls below throw because there is no current row, and the
                            // catch turns that into a null result.
                            theDataReader.Read();
                            int NameIndex = theDataReader.GetOrdinal("TabName");
                            int orderIndex = theDataReader.GetOrdinal("TabOrder");

                            int Is_Active = theDataReader.GetOrdinal("IsActive");
                            int MyTimeStampIndex = theDataReader.GetOrdinal("myTimeStamp");
                            int ShenasehIndex = theDataReader.GetOrdinal("Shenaseh"); //آدرس ردیف شخصیت نگار در تابع جاری

                            // The id comes from the argument, not from the row, because the WHERE
                            // clause already matches it.
                            theRestInvoiceCommentMenuDATA.RestInvoiceCommentMenuId = RestInvoiceCommentMenuId;
                            if (!theDataReader.IsDBNull(NameIndex))
                            {
                                theRestInvoiceCommentMenuDATA.TabName = Convert.ToString(theDataReader[NameIndex]);
                            }
                            if (!theDataReader.IsDBNull(orderIndex))
                            {
                                // This is a direct unboxing cast, so TabOrder must come back as a
                                // SQL int. Any other column type throws here and the whole lookup
                                // returns null.
                                theRestInvoiceCommentMenuDATA.TabOrder = (int)theDataReader[orderIndex];
                            }

                            if (!theDataReader.IsDBNull(Is_Active))
                            {
                                theRestInvoiceCommentMenuDATA.IsActive = Convert.ToBoolean(theDataReader[Is_Active]);
                            }
                            if (!theDataReader.IsDBNull(MyTimeStampIndex))
                            {
                                // The stamp is kept as raw bytes so that Update can compare it
                                // byte by byte with the caller's copy.
                                theRestInvoiceCommentMenuDATA.MyTimeStamp = (byte[])theDataReader[MyTimeStampIndex];
                            }
                            //نوشتن محتویات فیلد شخصیت نگار در ردیف جاری
                            if (!theDataReader.IsDBNull(ShenasehIndex))
                            {
                                theRestInvoiceCommentMenuDATA.Shenaseh = Convert.ToInt32(theDataReader[ShenasehIndex]);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // After this, the item lookup below throws a NullReferenceException on the
                        // null object. Its catch keeps the result null, so a failed read still
                        // returns null without a second message.
                        theRestInvoiceCommentMenuDATA = null;
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            try
            {
                // The items are loaded through a separate data-access object after the tab's
                // connection has closed. Any exception from it also makes the whole result null.
                RestInvoiceCommentMenuItemDA theRestInvoiceCommentMenuItemDA = new RestInvoiceCommentMenuItemDA();
                theRestInvoiceCommentMenuDATA.TheRestInvoiceCommentMenuItem = theRestInvoiceCommentMenuItemDA.FillInvoiceList(theRestInvoiceCommentMenuDATA.RestInvoiceCommentMenuId);
            }
            catch (Exception)
            {
                theRestInvoiceCommentMenuDATA = null;
            }


            return theRestInvoiceCommentMenuDATA;
        }

        /// <summary>
        /// Inserts a tab through a stored procedure and returns the id produced by its first result
        /// column. It returns 0 when the call fails or the scalar is null, so 0 cannot be told
        /// apart from a failed insert.
        /// </summary>
        public int Insert(RestInvoiceCommentMenuDATA RestInvoiceCommentMenuData)
        {
            int theRestInvoiceCommentMenuId = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToRestInvoiceCommentMenu";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@TabName", RestInvoiceCommentMenuData.TabName);
                    theCommand.Parameters.AddWithValue("@TabOrder", RestInvoiceCommentMenuData.TabOrder);
                    theCommand.Parameters.AddWithValue("@IsActive", RestInvoiceCommentMenuData.IsActive);
                    theCommand.Parameters.AddWithValue("@Shenaseh", RestInvoiceCommentMenuData.Shenaseh);
                    try
                    {
                        theConnection.Open();
                        // Convert.ToInt32 of a null scalar gives 0, but a DBNull scalar throws and
                        // is caught below, which also leaves 0.
                        theRestInvoiceCommentMenuId = (Convert.ToInt32(theCommand.ExecuteScalar()));
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return theRestInvoiceCommentMenuId;
        }

        /// <summary>
        /// Saves a tab only if nobody changed it since the caller loaded it. NetWorkCode is -1 when
        /// the current row cannot be read, 1 when the stamps differ and nothing is written, and 0
        /// otherwise. A SQL error during the write itself is only shown and still leaves
        /// NetWorkCode at 0.
        /// </summary>
        public void Update(RestInvoiceCommentMenuDATA RestInvoiceCommentMenuData, out int NetWorkCode)
        {

            NetWorkCode = 0;
            //first see whether record was changed or not 
            //if changed shows a message to user else do as user want;
            RestInvoiceCommentMenuDATA myRestInvoiceCommentMenuDATA = GetById(RestInvoiceCommentMenuData.RestInvoiceCommentMenuId);
            if (myRestInvoiceCommentMenuDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            //Checking the timestamp before saving
            int length = myRestInvoiceCommentMenuDATA.MyTimeStamp.GetLength(0);//length is 8
            // The loop length comes from the freshly read stamp, and each byte pair is compared as
            // text. For example, stored bytes 0,0,0,0,0,0,7,210 against caller bytes
            // 0,0,0,0,0,0,7,209 differ at index 7, so the method returns 1 without writing.
            for (int i = 0; i < length; i++)
            {
                string sourceVersion = RestInvoiceCommentMenuData.MyTimeStamp.GetValue(i).ToString();
                string currentVersion = myRestInvoiceCommentMenuDATA.MyTimeStamp.GetValue(i).ToString();
                if (sourceVersion != currentVersion)
                {
                    NetWorkCode = 1; // تغییر یافته است نمی توان رکورد را ذخیره کرد
                    return;
                }
            }

            // The write runs on a new connection after GetById's connection has closed, so the
            // check and the update are not in one transaction.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The statement does not touch myTimeStamp; the stamp check is done in code
                    // before this point.
                    theCommand.CommandText = "update RestInvoiceCommentMenu set TabName=@TabName,TabOrder=@TabOrder,IsActive=@IsActive,Shenaseh=@Shenaseh  where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuData.RestInvoiceCommentMenuId);
                    theCommand.Parameters.AddWithValue("@TabName", RestInvoiceCommentMenuData.TabName);
                    theCommand.Parameters.AddWithValue("@TabOrder", RestInvoiceCommentMenuData.TabOrder);
                    theCommand.Parameters.AddWithValue("@IsActive", RestInvoiceCommentMenuData.IsActive);
                    theCommand.Parameters.AddWithValue("@Shenaseh", RestInvoiceCommentMenuData.Shenaseh);// افزودن شخصیت نگار به دستور ذخیره سازی
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a tab and its items as one unit and returns true only when both deletes
        /// committed.
        /// </summary>
        public bool Delete(int RestInvoiceCommentMenuId)
        {
            Boolean WasSuccess = false;
            RestInvoiceCommentMenuItemDA theRestInvoiceCommentMenuItemDA = new RestInvoiceCommentMenuItemDA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From RestInvoiceCommentMenu  where RestInvoiceCommentMenuId=@RestInvoiceCommentMenuId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RestInvoiceCommentMenuId", RestInvoiceCommentMenuId);
                    try
                    {
                        theConnection.Open();
                        // Both statements run under this transaction. Item deletion reuses
                        // theCommand, which already has the connection and transaction attached,
                        // so a failure in either statement rolls back both.
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                theCommand.ExecuteNonQuery();
                                // This runs after the tab row has been deleted and overwrites the
                                // command's text and parameters, so theCommand must not be
                                // executed again for the menu delete afterwards.
                                theRestInvoiceCommentMenuItemDA.Delete(RestInvoiceCommentMenuId, theCommand);
                                theTransaction.Commit();
                                WasSuccess = true;
                            }
                            catch (Exception x)
                            {
                                // After rollback, neither the tab nor its items are removed, and
                                // the message is shown through MsgBox.
                                theTransaction.Rollback();
                                WasSuccess = false;
                                MsgBox.ShowMessage(0, x.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception exc)
                    {
                        // This outer handler catches failures to open the connection or begin the
                        // transaction; these are shown with a plain MessageBox.
                        WasSuccess = false;
                        MessageBox.Show(exc.Message);
                    }

                }
            }
            return WasSuccess;
        }

        /// <summary>
        /// Returns tab rows for lists, filtered by Criteria appended as raw SQL text. Criteria
        /// needs a leading space, for example " WHERE IsActive = 1 ORDER BY TabOrder", and an empty
        /// string returns every tab.
        /// </summary>
        public IList<RestInvoiceCommentMenuDTO> FindDTO(String Criteria)
        {

            IList<RestInvoiceCommentMenuDTO> theRestInvoiceCommentMenuDTOList = new List<RestInvoiceCommentMenuDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // ISNULL makes Shenaseh 0 for rows where it is NULL, so the conversion below
                    // never receives DBNull for that column.
                    theCommand.CommandText = "SELECT  RestInvoiceCommentMenuId,TabName,TabOrder,IsActive, ISNULL(Shenaseh, 0) AS Shenaseh  FROM   dbo.RestInvoiceCommentMenu";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            while (theDataReader.Read())
                            {
                                RestInvoiceCommentMenuDTO theRestInvoiceCommentMenuDTO = new RestInvoiceCommentMenuDTO();
                                theRestInvoiceCommentMenuDTO.RestInvoiceCommentMenuId = Convert.ToInt32(theDataReader["RestInvoiceCommentMenuId"]);
                                theRestInvoiceCommentMenuDTO.TabName = theDataReader["TabName"].ToString();
                                // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so a NULL
                                // TabOrder or IsActive stops the read at that row and leaves only
                                // the rows already added.
                                theRestInvoiceCommentMenuDTO.TabOrder = Convert.ToInt32(theDataReader["TabOrder"]);
                                theRestInvoiceCommentMenuDTO.IsActive = Convert.ToBoolean(theDataReader["IsActive"]);
                                theRestInvoiceCommentMenuDTO.Shenaseh = Convert.ToInt32(theDataReader["Shenaseh"]);
                                theRestInvoiceCommentMenuDTOList.Add(theRestInvoiceCommentMenuDTO);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                }
            }
            // On error the list is partial or empty, and the error has already been shown to the
            // user.
            return theRestInvoiceCommentMenuDTOList;
        }
    }
}
