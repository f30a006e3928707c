/*
 * Handles rows of the EdariSubSection table, each tied to a parent EdariSectionId and recording a
 * user and a Sabt date, time and day. Insert runs a text INSERT followed by scope_identity() to
 * return the new id, and GetById loads one row with its myTimeStamp, which Update compares against
 * the caller's copy before it writes the name and description. GetByEdariSectionId lists the full
 * records under one parent, and FindDTO lists display rows joined to Users, filtered by a clause
 * the caller supplies. Each call opens and disposes its own connection from the string captured at
 * construction, and errors are shown in a message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds only the connection string; the methods do not depend on one another except that
    /// Update calls GetById.
    /// </summary>
    public class EdariSubSectionDA
    {
       
        private string _ConSTR;


        public EdariSubSectionDA()
        {
            // Copied once from the static SplashForm.ConStr when the instance is built.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;

        }


        /// <summary>
        /// Inserts one row and returns its identity value, or 0 when anything fails.
        /// </summary>
        public  int   Insert(EdariSubSectionDATA EdariSubSection_Data)
        {
            int EdariSubSectionId = 0;
            // A fresh connection per call; the using block closes it even when the catch below
            // runs.
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;
                    // The INSERT and the SELECT run as one batch, so scope_identity() gives the
                    // identity created by this INSERT in this scope, not one made by a trigger,
                    // and ExecuteScalar reads that single value.
                    cmd.CommandText = @"Insert Into EdariSubSection  (EdariSectionId,EdariSubSectionName,SubSectionDescription,UserId,SabtDay,SabtTime,SabtDate) " +
                                                           "  values                             (@EdariSectionId,@EdariSubSectionName,@SubSectionDescription ,@UserId,@SabtDay,@SabtTime,@SabtDate)  " +
                                                         "    select scope_identity() as EdariSubSectionId ";

                    cmd.Parameters.Clear();
                   
                    // The parameter names must match the placeholders in the VALUES list; the Sabt
                    // values are stored exactly as the caller set them.
                    cmd.Parameters.AddWithValue("@EdariSectionId", EdariSubSection_Data.EdariSectionId);
                    cmd.Parameters.AddWithValue("@EdariSubSectionName", EdariSubSection_Data.EdariSubSectionName);
                    cmd.Parameters.AddWithValue("@SubSectionDescription", EdariSubSection_Data.SubSectionDescription);
                    cmd.Parameters.AddWithValue("@UserId", EdariSubSection_Data.UserId);
                    cmd.Parameters.AddWithValue("@SabtDay", EdariSubSection_Data.SabtDay);
                    cmd.Parameters.AddWithValue("@SabtTime", EdariSubSection_Data.SabtTime);
                    cmd.Parameters.AddWithValue("@SabtDate", EdariSubSection_Data.SabtDate);

                    try
                    {
                        oSQLConnection.Open();
                        // scope_identity() returns a numeric value, which Convert.ToInt32 narrows;
                        // an identity beyond the Int32 range throws and ends in the catch.
                        EdariSubSectionId = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception er)
                    {
                        // 0 is the value that signals to the caller that no row was created.
                        EdariSubSectionId = 0;

                        MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید"
                         , "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }

            return EdariSubSectionId;
        }


        /// <summary>
        /// Saves a changed name and description after an optimistic concurrency check. NetWorkCode
        /// is -1 when the stored row cannot be loaded, 1 when the timestamps differ, and 0 when the
        /// UPDATE was attempted, even if it then failed.
        /// </summary>
        public  void Update(EdariSubSectionDATA EdariSubSection_Data,out int NetWorkCode )
        {
            NetWorkCode = 0;

            
            // A fresh read supplies the timestamp that is stored now, to compare with the one the
            // caller loaded.
            EdariSubSectionDATA EdariSubSectionDATAInDB = GetById(EdariSubSection_Data.EdariSubSectionId);

            #region CheckTimeStamps
            // GetById returns null both for a missing id and for a read error, so both give -1.
            if (EdariSubSectionDATAInDB == null)
            {

                            NetWorkCode = -1;
                            return;
 
                }

            // Compares the bytes as decimal text over the stored timestamp's length. For example,
            // stored {0,0,0,0,0,0,11,184} against the caller's {0,0,0,0,0,0,11,185} differs at
            // index 7, so NetWorkCode becomes 1 and nothing is written. The caller's MyTimeStamp
            // must be set and at least as long as the stored one.
            int Code = EdariSubSectionDATAInDB.MyTimeStamp.GetLength(0);
                    for (int i = 0; i < Code; i++)
                    {
                        string TimeStamp = EdariSubSection_Data.MyTimeStamp.GetValue(i).ToString();
                        string TimeStampDataInDB = EdariSubSectionDATAInDB.MyTimeStamp.GetValue(i).ToString();
                        if (TimeStamp != TimeStampDataInDB)
                        {
                                    NetWorkCode = 1;
                                    return;
                            
                        }
                    }//for

            #endregion CheckTimeStamps



            // Reached only when all bytes matched.
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;
                    // Only the name and description change; the parent section, the user and the
                    // Sabt fields keep the values that Insert stored.
                    cmd.CommandText = @"update EdariSubSection set EdariSubSectionName=@EdariSubSectionName,SubSectionDescription=@SubSectionDescription where EdariSubSectionId=@EdariSubSectionId";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@EdariSubSectionName", EdariSubSection_Data.EdariSubSectionName);
                    cmd.Parameters.AddWithValue("@SubSectionDescription", EdariSubSection_Data.SubSectionDescription);
                    cmd.Parameters.AddWithValue("@EdariSubSectionId", EdariSubSection_Data.EdariSubSectionId);

                    try
                    {
                        oSQLConnection.Open();
                        // The count of affected rows is not checked, so a row removed after the
                        // check gives no error and NetWorkCode stays 0.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception er)
                    {
                        MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید"
                            , "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

        /// <summary>
        /// Loads one row by id for editing and for Update's check, and returns null when no row
        /// matches or any read fails.
        /// </summary>
        public EdariSubSectionDATA GetById(int EdariSubSectionId)
        {
            EdariSubSectionDATA EdariSubSection_Data = new EdariSubSectionDATA();
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;

                    // EdariSubSectionId is not selected; it is copied from the argument further
                    // down.
                    cmd.CommandText = @"SELECT     EdariSectionId, EdariSubSectionName,  SubSectionDescription, " +
                         "UserId, myTimeStamp ,SabtDate,SabtTime,SabtDay  FROM         dbo.EdariSubSection " +

                                      " WHERE EdariSubSectionId=@EdariSubSectionId ";

                    cmd.Parameters.Clear();


                    cmd.Parameters.AddWithValue("@EdariSubSectionId", EdariSubSectionId);

                    try
                    {
                        oSQLConnection.Open();
                        using (SqlDataReader oSQLDataReader = cmd.ExecuteReader())
                        {
                            // This inner try covers reading a row that may not exist: Read's
                            // result is ignored, so a missing id makes the first IsDBNull call
                            // throw, and this catch returns null without a message.
                            try
                            {
                                oSQLDataReader.Read();

                                #region OrdinalDeclaration
                                int EdariSectionIdIndex = oSQLDataReader.GetOrdinal("EdariSectionId");
                                int EdariSubSectionNameIndex = oSQLDataReader.GetOrdinal("EdariSubSectionName");
                                int SubSectionDescriptionIndex = oSQLDataReader.GetOrdinal("SubSectionDescription");
                                int UserIdIndex = oSQLDataReader.GetOrdinal("UserId");
                                int myTimeStampIndex = oSQLDataReader.GetOrdinal("myTimeStamp");
                                int SabtDateIndex = oSQLDataReader.GetOrdinal("SabtDate");
                                int SabtTimeIndex = oSQLDataReader.GetOrdinal("SabtTime");
                                int SabtDayIndex = oSQLDataReader.GetOrdinal("SabtDay");
                                #endregion OrdinalDeclaration

                                // Set from the argument because the query fixes it in the WHERE
                                // clause instead of returning it.
                                EdariSubSection_Data.EdariSubSectionId = EdariSubSectionId;
                                if (!oSQLDataReader.IsDBNull(EdariSectionIdIndex))
                                {
                                    EdariSubSection_Data.EdariSectionId = Convert.ToInt32(oSQLDataReader[EdariSectionIdIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(EdariSubSectionNameIndex))
                                {
                                    EdariSubSection_Data.EdariSubSectionName = Convert.ToString(oSQLDataReader[EdariSubSectionNameIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(SubSectionDescriptionIndex))
                                {
                                    EdariSubSection_Data.SubSectionDescription = Convert.ToString(oSQLDataReader[SubSectionDescriptionIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(UserIdIndex))
                                {
                                    EdariSubSection_Data.UserId = Convert.ToInt32(oSQLDataReader[UserIdIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(myTimeStampIndex))
                                {
                                    // Kept as the raw byte array that Update compares byte by
                                    // byte.
                                    EdariSubSection_Data.MyTimeStamp = (byte[])oSQLDataReader[myTimeStampIndex];
                                }

                                if (!oSQLDataReader.IsDBNull(SabtDateIndex))
                                {
                                    EdariSubSection_Data.SabtDate = Convert.ToDateTime(oSQLDataReader[SabtDateIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(SabtTimeIndex))
                                {
                                    EdariSubSection_Data.SabtTime = Convert.ToString(oSQLDataReader[SabtTimeIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(SabtDayIndex))
                                {
                                    EdariSubSection_Data.SabtDay = Convert.ToString(oSQLDataReader[SabtDayIndex]);
                                }




                            }
                            catch (Exception)
                            {
                                // Returns null without a message, unlike the outer catch, which
                                // also shows the error; Update turns either case into NetWorkCode
                                // -1.
                                EdariSubSection_Data = null;
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        // Reached on connection or query failures, which are reported to the user
                        // before null is returned.
                        EdariSubSection_Data = null;
                        MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید"
                , "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return EdariSubSection_Data;
        }


        /// <summary>
        /// Returns every sub-section under one parent with all its stored fields, including
        /// myTimeStamp; the list is empty when none match or the query fails.
        /// </summary>
        public IList<EdariSubSectionDATA> GetByEdariSectionId(int EdariSectionId)
        {
            IList<EdariSubSectionDATA> myEdariSubSectionDATA = new List<EdariSubSectionDATA>();
            ExpenseCenterDA ExpenseCenter_DA = new ExpenseCenterDA();

            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;

                    // EdariSectionId is not selected, because the WHERE clause fixes it to the
                    // argument.
                    cmd.CommandText = @"SELECT     EdariSubSectionId, EdariSubSectionName,  SubSectionDescription, " +
                    "UserId, SabtDay, SabtTime, SabtDate, myTimeStamp " +
                    " FROM         dbo.EdariSubSection " +
                                      " WHERE     (EdariSectionId = @EdariSectionId) ";

                    cmd.Parameters.Clear();


                    cmd.Parameters.AddWithValue("@EdariSectionId", EdariSectionId);

                    try
                    {
                        oSQLConnection.Open();
                        using (SqlDataReader oSQLDataReader = cmd.ExecuteReader())
                        {
                            // One new EdariSubSectionDATA per row; a NULL column leaves that
                            // property at its default.
                            while (oSQLDataReader.Read())
                            {

                                EdariSubSectionDATA EdariSubSection_Data = new EdariSubSectionDATA();


                                #region OrdinalDeclaration
                                // The ordinals are looked up again for every row, and each time
                                // give the same values.
                                int EdariSubSectionIdIndex = oSQLDataReader.GetOrdinal("EdariSubSectionId");
                                int EdariSubSectionNameIndex = oSQLDataReader.GetOrdinal("EdariSubSectionName");
                                int SubSectionDescriptionIndex = oSQLDataReader.GetOrdinal("SubSectionDescription");
                                int UserIdIndex = oSQLDataReader.GetOrdinal("UserId");
                                int SabtDayIndex = oSQLDataReader.GetOrdinal("SabtDay");
                                int SabtTimeIndex = oSQLDataReader.GetOrdinal("SabtTime");
                                int SabtDateIndex = oSQLDataReader.GetOrdinal("SabtDate");
                                int myTimeStampIndex = oSQLDataReader.GetOrdinal("myTimeStamp");

                                #endregion OrdinalDeclaration
                                // Filled from the argument, since every returned row has this
                                // parent.
                                EdariSubSection_Data.EdariSectionId = EdariSectionId;
                                if (!oSQLDataReader.IsDBNull(EdariSubSectionIdIndex))
                                {
                                    EdariSubSection_Data.EdariSubSectionId = Convert.ToInt32(oSQLDataReader[EdariSubSectionIdIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(EdariSubSectionNameIndex))
                                {
                                    EdariSubSection_Data.EdariSubSectionName = Convert.ToString(oSQLDataReader[EdariSubSectionNameIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(SubSectionDescriptionIndex))
                                {
                                    EdariSubSection_Data.SubSectionDescription = Convert.ToString(oSQLDataReader[SubSectionDescriptionIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(UserIdIndex))
                                {
                                    EdariSubSection_Data.UserId = Convert.ToInt32(oSQLDataReader[UserIdIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(SabtDayIndex))
                                {
                                    EdariSubSection_Data.SabtDay = Convert.ToString(oSQLDataReader[SabtDayIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(SabtTimeIndex))
                                {
                                    EdariSubSection_Data.SabtTime = Convert.ToString(oSQLDataReader[SabtTimeIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(SabtDateIndex))
                                {
                                    EdariSubSection_Data.SabtDate = Convert.ToDateTime(oSQLDataReader[SabtDateIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(myTimeStampIndex))
                                {
                                    EdariSubSection_Data.MyTimeStamp = (byte[])oSQLDataReader[myTimeStampIndex];
                                }



                                // Rows read before an exception stay in the list that is returned.
                                myEdariSubSectionDATA.Add(EdariSubSection_Data);
                            }//While
                        }

                    }
                    catch (Exception er)
                    {
                        // Shown with a plain MessageBox; the error is swallowed and the list read
                        // so far is returned.
                        MessageBox.Show(er.Message);
                    }
                }
            }
            return myEdariSubSectionDATA;
        }



        /// <summary>
        /// Lists display rows with the name of the user who created each one. Criteria is appended
        /// verbatim after the join, so it must be empty or begin with a space and a clause such as
        /// WHERE or ORDER BY.
        /// </summary>
        public IList<EdariSubSectionDTO> FindDTO(string Criteria)
        {
            IList<EdariSubSectionDTO> myEdariSubSectionDTO = new List<EdariSubSectionDTO>();
            using (SqlConnection oSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = oSQLConnection;
                    cmd.CommandType = CommandType.Text;

                    // The INNER JOIN leaves out any sub-section whose UserId has no matching row
                    // in Users. A column such as UserId exists in both tables, so Criteria has to
                    // qualify it, for example dbo.EdariSubSection.UserId.
                    cmd.CommandText = " SELECT     dbo.EdariSubSection.EdariSubSectionId, dbo.EdariSubSection.EdariSubSectionName, " +
                        " dbo.EdariSubSection.SubSectionDescription, dbo.Users.UserName " +
                        " FROM         dbo.EdariSubSection INNER JOIN  dbo.Users ON dbo.EdariSubSection.UserId = dbo.Users.UserId ";

                    // Appended after the FROM and JOIN text, so the clause in Criteria becomes the
                    // end of the statement.
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();

                    try
                    {
                        oSQLConnection.Open();
                        using (SqlDataReader oSQLDataReader = cmd.ExecuteReader())
                        {

                            #region OrdinalDeclaration
                             // Looked up once before the loop, because the four columns are the
                             // same for every row.
                             int EdariSubSectionIdIndex = oSQLDataReader.GetOrdinal("EdariSubSectionId");
                             int EdariSubSectionNameIndex = oSQLDataReader.GetOrdinal("EdariSubSectionName");
                             int SubSectionDescriptionIndex = oSQLDataReader.GetOrdinal("SubSectionDescription");
                             int UserNameIndex = oSQLDataReader.GetOrdinal("UserName");
                             #endregion OrdinalDeclaration

                            while (oSQLDataReader.Read())
                            {
                                EdariSubSectionDTO oEdariSubSectionDTO = new EdariSubSectionDTO();

                                if (!oSQLDataReader.IsDBNull(EdariSubSectionIdIndex))
                                {
                                    oEdariSubSectionDTO.EdariSubSectionId = Convert.ToInt32(oSQLDataReader[EdariSubSectionIdIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(EdariSubSectionNameIndex))
                                {
                                    oEdariSubSectionDTO.EdariSubSectionName = Convert.ToString(oSQLDataReader[EdariSubSectionNameIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(SubSectionDescriptionIndex))
                                {
                                    oEdariSubSectionDTO.SubSectionDescription = Convert.ToString(oSQLDataReader[SubSectionDescriptionIndex]);
                                }
                                if (!oSQLDataReader.IsDBNull(UserNameIndex))
                                {
                                    oEdariSubSectionDTO.UserName =Convert.ToString(oSQLDataReader[UserNameIndex]);
                                }
                               
                                // Each DTO is added as soon as it is read, so a failure partway
                                // through returns the rows already read.
                                myEdariSubSectionDTO.Add(oEdariSubSectionDTO);
                            }//while
                        }

                    }
                    catch (Exception er)
                    {
                        // The error is shown with a plain MessageBox and not rethrown, and the
                        // list is still returned.
                        MessageBox.Show(er.Message);
                    }
                }
            }
            return myEdariSubSectionDTO;
        }
    }
}
