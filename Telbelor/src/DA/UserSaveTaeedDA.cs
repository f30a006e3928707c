/*
 * Stores, loads, changes, lists and deletes records of the UserSaveTaeed table. Each record holds
 * manager and user ids, a save date and time, the Few count columns, several totals, EndPos,
 * FirstPos and Taraz. Every method opens its own connection from the string taken at construction
 * and reports database errors in a dialog instead of throwing. Failure therefore shows up only in
 * return values: null from GetById, -1 from Insert, an out code from Update, and an empty or
 * partial list from the finders. Update depends on GetById, reloading the stored row and comparing
 * its myTimeStamp bytes with the caller's copy before writing, so the object passed in should
 * carry the stamp from an earlier load.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Telbelor.WinUI.Forms;
using System.Windows.Forms;


namespace Telbelor.DA
{
    public class UserSaveTaeedDA
  {
         
 

        /// <summary>
        /// Read once from SplashForm.ConStr in the constructor; every method opens a fresh
        /// connection from it and disposes that connection before returning.
        /// </summary>
        string _ConSTR;
        public UserSaveTaeedDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one record by id into a new object; any column that is NULL leaves the matching
        /// field at its default.
        /// </summary>
        public UserSaveTaeedDATA GetById(long UserSaveTaeed_Id)
        {
            // The object is created before the query so that NULL columns leave its defaults in
            // place.
            UserSaveTaeedDATA theUserSaveTaeed_Data = new UserSaveTaeedDATA();

            using (SqlConnection theAccountingConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theAccountingConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select   ModirId, UserId, SaveDate, SaveTime,  Few1000000, Few500000, Few100000, Few50000, Few20000, Few10000, Few5000, Few2000, Few1000, Few500, TotalNaghdi, TotalForoosh, TotalBargashti, TotalSandogh, EndPos,  FirstPos, TotalPos, TotalDaryafti, Taraz, myTimeStamp from UserSaveTaeed where UserSaveTaeedId =@UserSaveTaeedId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserSaveTaeedId ", UserSaveTaeed_Id);

                    try
                    {
                        theAccountingConnection.Open();
                        using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the first
                            // IsDBNull call below throws, and the catch turns the missing row into
                            // a null return rather than an empty object.
                            theSqlDataReader.Read();
                            int iModirId = theSqlDataReader.GetOrdinal("ModirId");
                            int iUserId = theSqlDataReader.GetOrdinal("UserId");
                            int iSaveDate = theSqlDataReader.GetOrdinal("SaveDate");
                            int iSaveTime = theSqlDataReader.GetOrdinal("SaveTime");
                            int iFew1000000 = theSqlDataReader.GetOrdinal("Few1000000");
                            int iFew500000 = theSqlDataReader.GetOrdinal("Few500000");
                            int iFew100000 = theSqlDataReader.GetOrdinal("Few100000");
                            int iFew50000 = theSqlDataReader.GetOrdinal("Few50000");
                            int iFew20000 = theSqlDataReader.GetOrdinal("Few20000");
                            int iFew10000 = theSqlDataReader.GetOrdinal("Few10000");
                            int iFew5000 = theSqlDataReader.GetOrdinal("Few5000");
                            int iFew2000 = theSqlDataReader.GetOrdinal("Few2000");
                            int iFew1000 = theSqlDataReader.GetOrdinal("Few1000");
                            int iFew500 = theSqlDataReader.GetOrdinal("Few500");
                            int iTotalNaghdi = theSqlDataReader.GetOrdinal("TotalNaghdi");
                            int iTotalForoosh = theSqlDataReader.GetOrdinal("TotalForoosh");
                            int iTotalBargashti = theSqlDataReader.GetOrdinal("TotalBargashti");
                            int iTotalSandogh = theSqlDataReader.GetOrdinal("TotalSandogh");
                            int iEndPos = theSqlDataReader.GetOrdinal("EndPos");
                            int iFirstPos = theSqlDataReader.GetOrdinal("FirstPos");
                            int iTotalPos = theSqlDataReader.GetOrdinal("TotalPos");
                            int iTotalDaryafti = theSqlDataReader.GetOrdinal("TotalDaryafti");
                            int iTaraz = theSqlDataReader.GetOrdinal("Taraz");
                            int iMyTimeStamp = theSqlDataReader.GetOrdinal("myTimeStamp");
                            // The id is set from the argument, since the SELECT does not return
                            // it.
                            theUserSaveTaeed_Data.UserSaveTaeedId = UserSaveTaeed_Id;

                            if (!theSqlDataReader.IsDBNull(iModirId))
                            {
                                theUserSaveTaeed_Data.ModirId = Convert.ToInt32(theSqlDataReader[iModirId]);
                            }
                            if (!theSqlDataReader.IsDBNull(iUserId))
                            {
                                theUserSaveTaeed_Data.UserId = Convert.ToInt32(theSqlDataReader[iUserId]);
                            }
                            if (!theSqlDataReader.IsDBNull(iSaveDate))
                            {
                                // SaveDate and SaveTime are separate columns: the date converts to
                                // DateTime and the time is kept as text.
                                theUserSaveTaeed_Data.SaveDate = Convert.ToDateTime(theSqlDataReader[iSaveDate]);
                            }
                            if (!theSqlDataReader.IsDBNull(iSaveTime))
                            {
                                theUserSaveTaeed_Data.SaveTime = Convert.ToString(theSqlDataReader[iSaveTime]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew1000000))
                            {
                                // Counts and totals all go through Convert.ToInt32, so a stored
                                // value outside the int range throws, and the whole result becomes
                                // null through the catch.
                                theUserSaveTaeed_Data.Few1000000 = Convert.ToInt32(theSqlDataReader[iFew1000000]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew500000))
                            {
                                theUserSaveTaeed_Data.Few500000 = Convert.ToInt32(theSqlDataReader[iFew500000]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew100000))
                            {
                                theUserSaveTaeed_Data.Few100000 = Convert.ToInt32(theSqlDataReader[iFew100000]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew50000))
                            {
                                theUserSaveTaeed_Data.Few50000 = Convert.ToInt32(theSqlDataReader[iFew50000]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew20000))
                            {
                                theUserSaveTaeed_Data.Few20000 = Convert.ToInt32(theSqlDataReader[iFew20000]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew10000))
                            {
                                theUserSaveTaeed_Data.Few10000 = Convert.ToInt32(theSqlDataReader[iFew10000]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew5000))
                            {
                                theUserSaveTaeed_Data.Few5000 = Convert.ToInt32(theSqlDataReader[iFew5000]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew2000))
                            {
                                theUserSaveTaeed_Data.Few2000 = Convert.ToInt32(theSqlDataReader[iFew2000]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew1000))
                            {
                                theUserSaveTaeed_Data.Few1000 = Convert.ToInt32(theSqlDataReader[iFew1000]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFew500))
                            {
                                theUserSaveTaeed_Data.Few500 = Convert.ToInt32(theSqlDataReader[iFew500]);
                            }
                            if (!theSqlDataReader.IsDBNull(iTotalNaghdi))
                            {
                                theUserSaveTaeed_Data.TotalNaghdi = Convert.ToInt32(theSqlDataReader[iTotalNaghdi]);
                            }
                            if (!theSqlDataReader.IsDBNull(iTotalForoosh))
                            {
                                theUserSaveTaeed_Data.TotalForoosh = Convert.ToInt32(theSqlDataReader[iTotalForoosh]);
                            }
                            if (!theSqlDataReader.IsDBNull(iTotalBargashti))
                            {
                                theUserSaveTaeed_Data.TotalBargashti = Convert.ToInt32(theSqlDataReader[iTotalBargashti]);
                            }
                            if (!theSqlDataReader.IsDBNull(iTotalSandogh))
                            {
                                theUserSaveTaeed_Data.TotalSandogh = Convert.ToInt32(theSqlDataReader[iTotalSandogh]);
                            }
                            if (!theSqlDataReader.IsDBNull(iEndPos))
                            {
                                theUserSaveTaeed_Data.EndPos = Convert.ToInt32(theSqlDataReader[iEndPos]);
                            }
                            if (!theSqlDataReader.IsDBNull(iFirstPos))
                            {
                                theUserSaveTaeed_Data.FirstPos = Convert.ToInt32(theSqlDataReader[iFirstPos]);
                            }
                            if (!theSqlDataReader.IsDBNull(iTotalPos))
                            {
                                theUserSaveTaeed_Data.TotalPos = Convert.ToInt32(theSqlDataReader[iTotalPos]);
                            }
                            if (!theSqlDataReader.IsDBNull(iTotalDaryafti))
                            {
                                theUserSaveTaeed_Data.TotalDaryafti = Convert.ToInt32(theSqlDataReader[iTotalDaryafti]);
                            }
                            if (!theSqlDataReader.IsDBNull(iTaraz))
                            {
                                theUserSaveTaeed_Data.Taraz = Convert.ToInt32(theSqlDataReader[iTaraz]);
                            }
                            if (!theSqlDataReader.IsDBNull(iMyTimeStamp))
                            {
                                // myTimeStamp is kept as raw bytes so Update can compare it byte
                                // by byte with the caller's copy; it stays unset when the column
                                // is NULL.
                                theUserSaveTaeed_Data.MyTimeStamp = (byte[])(theSqlDataReader[iMyTimeStamp]);
                            }
                        }
                    }

                    catch (Exception theException)
                    {
                        // Null stands for every kind of failure, including a missing row, and
                        // Update tests for it.
                        theUserSaveTaeed_Data = null;
                        MessageBox.Show(theException.Message);
                    }
                }
            }
            return theUserSaveTaeed_Data;
        }

        /// <summary>
        /// Writes a new record from every field except the id and myTimeStamp. It returns 0 once
        /// the statement has run and -1 when opening the connection or executing the statement
        /// fails. The value returned is never the new row's id.
        /// </summary>
        public long Insert(UserSaveTaeedDATA UserSaveTaeed_DATA)
        {
            // -1 is the failure value; it is only replaced after ExecuteNonQuery completes.
            long UserSaveTaeed_Id = -1;
            using (SqlConnection theAccountingConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theAccountingConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Neither UserSaveTaeedId nor myTimeStamp is listed, so the new row gets
                    // whatever values the table supplies for them.
                    theCommand.CommandText = "Insert Into UserSaveTaeed   (ModirId,UserId,SaveDate,SaveTime,Few1000000,Few500000,Few100000,  Few50000,Few20000,Few10000,Few5000,Few2000,Few1000,Few500,   TotalNaghdi,TotalForoosh,TotalBargashti,TotalSandogh,EndPos,FirstPos,TotalPos,   TotalDaryafti,Taraz )  values   (@ModirId,@UserId,@SaveDate,@SaveTime,@Few1000000,@Few500000,@Few100000,  @Few50000,@Few20000,@Few10000,@Few5000,@Few2000,@Few1000,@Few500,   @TotalNaghdi,@TotalForoosh,@TotalBargashti,@TotalSandogh,@EndPos,@FirstPos,@TotalPos,   @TotalDaryafti,@Taraz )";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ModirId", UserSaveTaeed_DATA.ModirId);
                    theCommand.Parameters.AddWithValue("@UserId", UserSaveTaeed_DATA.UserId);
                    // SaveDate is passed as a DateTime and SaveTime as the text kept in the
                    // object, mirroring how GetById reads them back.
                    theCommand.Parameters.AddWithValue("@SaveDate", UserSaveTaeed_DATA.SaveDate);
                    theCommand.Parameters.AddWithValue("@SaveTime", UserSaveTaeed_DATA.SaveTime);
                    theCommand.Parameters.AddWithValue("@Few1000000", UserSaveTaeed_DATA.Few1000000);
                    theCommand.Parameters.AddWithValue("@Few500000", UserSaveTaeed_DATA.Few500000);
                    theCommand.Parameters.AddWithValue("@Few100000", UserSaveTaeed_DATA.Few100000);
                    theCommand.Parameters.AddWithValue("@Few50000", UserSaveTaeed_DATA.Few50000);
                    theCommand.Parameters.AddWithValue("@Few20000", UserSaveTaeed_DATA.Few20000);
                    theCommand.Parameters.AddWithValue("@Few10000", UserSaveTaeed_DATA.Few10000);
                    theCommand.Parameters.AddWithValue("@Few5000", UserSaveTaeed_DATA.Few5000);
                    theCommand.Parameters.AddWithValue("@Few2000", UserSaveTaeed_DATA.Few2000);
                    theCommand.Parameters.AddWithValue("@Few1000", UserSaveTaeed_DATA.Few1000);
                    theCommand.Parameters.AddWithValue("@Few500", UserSaveTaeed_DATA.Few500);
                    theCommand.Parameters.AddWithValue("@TotalNaghdi", UserSaveTaeed_DATA.TotalNaghdi);
                    theCommand.Parameters.AddWithValue("@TotalForoosh", UserSaveTaeed_DATA.TotalForoosh);
                    theCommand.Parameters.AddWithValue("@TotalBargashti", UserSaveTaeed_DATA.TotalBargashti);
                    theCommand.Parameters.AddWithValue("@TotalSandogh", UserSaveTaeed_DATA.TotalSandogh);
                    theCommand.Parameters.AddWithValue("@EndPos", UserSaveTaeed_DATA.EndPos);
                    theCommand.Parameters.AddWithValue("@FirstPos", UserSaveTaeed_DATA.FirstPos);
                    theCommand.Parameters.AddWithValue("@TotalPos", UserSaveTaeed_DATA.TotalPos);
                    theCommand.Parameters.AddWithValue("@TotalDaryafti", UserSaveTaeed_DATA.TotalDaryafti);
                    theCommand.Parameters.AddWithValue("@Taraz", UserSaveTaeed_DATA.Taraz);

                    try
                    {
                        theAccountingConnection.Open();
                        theCommand.ExecuteNonQuery();
                        // Success is reported as 0 and returned immediately from inside the try.
                        UserSaveTaeed_Id = 0;
                        return UserSaveTaeed_Id;
                    }

                    catch (Exception theException)
                    {
                        UserSaveTaeed_Id = -1;
                        // The dialog shows the exception text with right-aligned, right-to-left
                        // layout. After it closes, the method falls through and returns -1.
                        MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return UserSaveTaeed_Id;
        }

        /// <summary>
        /// Overwrites the stored fields of a record with the caller's values after a timestamp
        /// check. NetWorkCode reports the checks: -1 when the stored row could not be loaded, 1
        /// when its myTimeStamp differs from the caller's, and 0 when the UPDATE was attempted. A
        /// failure of the UPDATE itself is shown in a dialog and leaves the code at 0.
        /// </summary>
        public void Update(UserSaveTaeedDATA UserSaveTaeed_DATA, out int NetWorkCode)
        {
            // Starting at 0 means any path that reaches the UPDATE reports 0, whatever the
            // statement's outcome.
            NetWorkCode = 0;
            // Reloads the current row through GetById on a separate connection, which is closed
            // before the update's own connection opens.
            UserSaveTaeedDATA theUserSaveTaeed_Data = this.GetById(UserSaveTaeed_DATA.UserSaveTaeedId);

            // A null reload covers a missing id as well as a read error; either way nothing is
            // written.
            if (theUserSaveTaeed_Data == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The stored stamp's length sets the loop bound, so the caller's MyTimeStamp must be
            // non-null and at least that long. Each byte is compared through its string form. For
            // example, a stored stamp ending in 5 against a caller's copy ending in 4 differs at
            // the last index, so NetWorkCode becomes 1 and nothing is written.
            int cnt = theUserSaveTaeed_Data.MyTimeStamp.GetLength(0);

            for (int i = 0; i < cnt; i++)
            {
                string t1 = UserSaveTaeed_DATA.MyTimeStamp.GetValue(i).ToString();
                string t2 = theUserSaveTaeed_Data.MyTimeStamp.GetValue(i).ToString();
                // The first differing byte ends the method; the later bytes are not examined.
                if (t1 != t2)
                {
                    NetWorkCode = 1;
                    return;

                }
            }

            // Reached only when every compared byte matched.
            using (SqlConnection theAccountingConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theAccountingConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Every column except the id and myTimeStamp is overwritten, including ModirId
                    // and UserId. An id that matches no row updates nothing and raises no error.
                    theCommand.CommandText = "Update UserSaveTaeed   set ModirId=@ModirId,UserId=@UserId,SaveDate=@SaveDate,SaveTime=@SaveTime,  Few1000000=@Few1000000,Few500000=@Few500000,Few100000=@Few100000,  Few50000=@Few50000,Few20000=@Few20000,Few10000=@Few10000,Few5000=@Few5000,  Few2000=@Few2000,Few1000=@Few1000,Few500=@Few500,   TotalNaghdi=@TotalNaghdi,TotalForoosh=@TotalForoosh,TotalBargashti=@TotalBargashti,  TotalSandogh=@TotalSandogh,EndPos=@EndPos,FirstPos=@FirstPos,TotalPos=@TotalPos,   TotalDaryafti=@TotalDaryafti,Taraz=@Taraz    where UserSaveTaeedId=@UserSaveTaeedId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ModirId", UserSaveTaeed_DATA.ModirId);
                    theCommand.Parameters.AddWithValue("@UserId", UserSaveTaeed_DATA.UserId);
                    theCommand.Parameters.AddWithValue("@SaveDate", UserSaveTaeed_DATA.SaveDate);
                    theCommand.Parameters.AddWithValue("@SaveTime", UserSaveTaeed_DATA.SaveTime);
                    theCommand.Parameters.AddWithValue("@Few1000000", UserSaveTaeed_DATA.Few1000000);
                    theCommand.Parameters.AddWithValue("@Few500000", UserSaveTaeed_DATA.Few500000);
                    theCommand.Parameters.AddWithValue("@Few100000", UserSaveTaeed_DATA.Few100000);
                    theCommand.Parameters.AddWithValue("@Few50000", UserSaveTaeed_DATA.Few50000);
                    theCommand.Parameters.AddWithValue("@Few20000", UserSaveTaeed_DATA.Few20000);
                    theCommand.Parameters.AddWithValue("@Few10000", UserSaveTaeed_DATA.Few10000);
                    theCommand.Parameters.AddWithValue("@Few5000", UserSaveTaeed_DATA.Few5000);
                    theCommand.Parameters.AddWithValue("@Few2000", UserSaveTaeed_DATA.Few2000);
                    theCommand.Parameters.AddWithValue("@Few1000", UserSaveTaeed_DATA.Few1000);
                    theCommand.Parameters.AddWithValue("@Few500", UserSaveTaeed_DATA.Few500);
                    theCommand.Parameters.AddWithValue("@TotalNaghdi", UserSaveTaeed_DATA.TotalNaghdi);
                    theCommand.Parameters.AddWithValue("@TotalForoosh", UserSaveTaeed_DATA.TotalForoosh);
                    theCommand.Parameters.AddWithValue("@TotalBargashti", UserSaveTaeed_DATA.TotalBargashti);
                    theCommand.Parameters.AddWithValue("@TotalSandogh", UserSaveTaeed_DATA.TotalSandogh);
                    theCommand.Parameters.AddWithValue("@EndPos", UserSaveTaeed_DATA.EndPos);
                    theCommand.Parameters.AddWithValue("@FirstPos", UserSaveTaeed_DATA.FirstPos);
                    theCommand.Parameters.AddWithValue("@TotalPos", UserSaveTaeed_DATA.TotalPos);
                    theCommand.Parameters.AddWithValue("@TotalDaryafti", UserSaveTaeed_DATA.TotalDaryafti);
                    theCommand.Parameters.AddWithValue("@Taraz", UserSaveTaeed_DATA.Taraz);
                    // The id is added last and feeds only the WHERE clause.
                    theCommand.Parameters.AddWithValue("@UserSaveTaeedId", UserSaveTaeed_DATA.UserSaveTaeedId);
                    try
                    {
                        theAccountingConnection.Open();
                        theCommand.ExecuteNonQuery();
                        // Success returns with NetWorkCode still 0.
                        return;
                    }

                    catch (Exception theException)
                    {
                        // The dialog is the only report of an UPDATE failure; NetWorkCode stays 0
                        // and nothing is thrown.
                        MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Returns summary rows: the id, manager and user names, the save date and time, and the
        /// totals. Criteria is appended as raw SQL text directly after the joins. It must be empty
        /// or a valid tail such as a WHERE and/or ORDER BY clause. No separating space is needed,
        /// because the query text already ends with one.
        /// </summary>
        public IList<UserSaveTaeedDTO> FindDTO(string Criteria)
        {
            IList<UserSaveTaeedDTO> theUserSaveTaeedDTOList = new List<UserSaveTaeedDTO>();
            using (SqlConnection theSqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Users is joined twice. The inner join on ModirId drops any record whose
                    // ModirId has no Users row. The left join on UserId keeps records without a
                    // matching user and leaves their UserName NULL.
                    theCommand.CommandText = "SELECT      dbo.UserSaveTaeed.UserSaveTaeedId, dbo.Users.UserName AS ModirName, Users_1.UserName, dbo.UserSaveTaeed.SaveDate, dbo.UserSaveTaeed.SaveTime,     dbo.UserSaveTaeed.TotalNaghdi, dbo.UserSaveTaeed.TotalForoosh, dbo.UserSaveTaeed.TotalBargashti, dbo.UserSaveTaeed.TotalSandogh,      dbo.UserSaveTaeed.TotalPos, dbo.UserSaveTaeed.TotalDaryafti, dbo.UserSaveTaeed.Taraz       FROM         dbo.UserSaveTaeed INNER JOIN     dbo.Users ON dbo.UserSaveTaeed.ModirId = dbo.Users.UserId LEFT OUTER JOIN     dbo.Users AS Users_1 ON dbo.UserSaveTaeed.UserId = Users_1.UserId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
                        {
                            int iUserSaveTaeedId = theSqlDataReader.GetOrdinal("UserSaveTaeedId");
                            int iModirName = theSqlDataReader.GetOrdinal("ModirName");
                            // UserName here is the left-joined user's name; the manager's name
                            // arrives under the ModirName alias, so the two same-named source
                            // columns do not clash.
                            int iUserName = theSqlDataReader.GetOrdinal("UserName");
                            int iSaveDate = theSqlDataReader.GetOrdinal("SaveDate");
                            int iSaveTime = theSqlDataReader.GetOrdinal("SaveTime");
                            int iTotalNaghdi = theSqlDataReader.GetOrdinal("TotalNaghdi");
                            int iTotalForoosh = theSqlDataReader.GetOrdinal("TotalForoosh");
                            int iTotalBargashti = theSqlDataReader.GetOrdinal("TotalBargashti");
                            int iTotalSandogh = theSqlDataReader.GetOrdinal("TotalSandogh");
                            int iTotalPos = theSqlDataReader.GetOrdinal("TotalPos");
                            int iTotalDaryafti = theSqlDataReader.GetOrdinal("TotalDaryafti");
                            int iTaraz = theSqlDataReader.GetOrdinal("Taraz");
                            while (theSqlDataReader.Read())
                            {
                                UserSaveTaeedDTO theUserSaveTaeedDTO = new UserSaveTaeedDTO();
                                if (!theSqlDataReader.IsDBNull(iUserSaveTaeedId))
                                {
                                    // The id is read as Int64, matching the long id taken by
                                    // GetById, Update and Delete.
                                    theUserSaveTaeedDTO.UserSaveTaeedId = Convert.ToInt64(theSqlDataReader[iUserSaveTaeedId]);
                                }
                                if (!theSqlDataReader.IsDBNull(iModirName))
                                {
                                    theUserSaveTaeedDTO.ModirName = Convert.ToString(theSqlDataReader[iModirName]);
                                }
                                // A NULL from the left join leaves UserName at the DTO's default.
                                if (!theSqlDataReader.IsDBNull(iUserName))
                                {
                                    theUserSaveTaeedDTO.UserName = Convert.ToString(theSqlDataReader[iUserName]);
                                }
                                if (!theSqlDataReader.IsDBNull(iSaveDate))
                                {
                                    theUserSaveTaeedDTO.SaveDate = Convert.ToDateTime(theSqlDataReader[iSaveDate]);
                                }
                                if (!theSqlDataReader.IsDBNull(iSaveTime))
                                {
                                    theUserSaveTaeedDTO.SaveTime = Convert.ToString(theSqlDataReader[iSaveTime]);
                                }
                                if (!theSqlDataReader.IsDBNull(iTotalNaghdi))
                                {
                                    theUserSaveTaeedDTO.TotalNaghdi = Convert.ToInt32(theSqlDataReader[iTotalNaghdi]);
                                }
                                if (!theSqlDataReader.IsDBNull(iTotalForoosh))
                                {
                                    theUserSaveTaeedDTO.TotalForoosh = Convert.ToInt32(theSqlDataReader[iTotalForoosh]);
                                }
                                if (!theSqlDataReader.IsDBNull(iTotalBargashti))
                                {
                                    theUserSaveTaeedDTO.TotalBargashti = Convert.ToInt32(theSqlDataReader[iTotalBargashti]);
                                }
                                if (!theSqlDataReader.IsDBNull(iTotalSandogh))
                                {
                                    theUserSaveTaeedDTO.TotalSandogh = Convert.ToInt32(theSqlDataReader[iTotalSandogh]);
                                }
                                if (!theSqlDataReader.IsDBNull(iTotalPos))
                                {
                                    theUserSaveTaeedDTO.TotalPos = Convert.ToInt32(theSqlDataReader[iTotalPos]);
                                }
                                if (!theSqlDataReader.IsDBNull(iTotalDaryafti))
                                {
                                    theUserSaveTaeedDTO.TotalDaryafti = Convert.ToInt32(theSqlDataReader[iTotalDaryafti]);
                                }
                                if (!theSqlDataReader.IsDBNull(iTaraz))
                                {
                                    theUserSaveTaeedDTO.Taraz = Convert.ToInt32(theSqlDataReader[iTaraz]);
                                }


                                // Each returned row becomes one DTO, in the order set by any ORDER
                                // BY in Criteria.
                                theUserSaveTaeedDTOList.Add(theUserSaveTaeedDTO);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // Errors, including those caused by invalid Criteria text, are shown, and
                        // the rows built so far are returned.
                        System.Windows.Forms.MessageBox.Show(theException.Message);
                    }
                }
            }
            return theUserSaveTaeedDTOList;
        }

        /// <summary>
        /// Returns the Few count columns together with EndPos and FirstPos for one record id. The
        /// result is a list with one DTO for each matching row; an unknown id or an error gives an
        /// empty list.
        /// </summary>
        public IList<UserSaveTaeedDownDTO> FindDTODown(long UserSaveTaeed_Id)
        {
            IList<UserSaveTaeedDownDTO> theUserSaveTaeedDTOList = new List<UserSaveTaeedDownDTO>();
            using (SqlConnection theSqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Only the count and POS columns are selected; the totals and names come from
                    // FindDTO instead.
                    theCommand.CommandText = "SELECT     Few1000000, Few500000, Few100000, Few50000, Few20000, Few10000, Few5000, Few2000, Few1000, Few500, EndPos, FirstPos  FROM         dbo.UserSaveTaeed  where UserSaveTaeedId =@UserSaveTaeedId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserSaveTaeedId ", UserSaveTaeed_Id);

                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
                        {
                            int iFew1000000 = theSqlDataReader.GetOrdinal("Few1000000");
                            int iFew500000 = theSqlDataReader.GetOrdinal("Few500000");
                            int iFew100000 = theSqlDataReader.GetOrdinal("Few100000");
                            int iFew50000 = theSqlDataReader.GetOrdinal("Few50000");
                            int iFew20000 = theSqlDataReader.GetOrdinal("Few20000");
                            int iFew10000 = theSqlDataReader.GetOrdinal("Few10000");
                            int iFew5000 = theSqlDataReader.GetOrdinal("Few5000");
                            int iFew2000 = theSqlDataReader.GetOrdinal("Few2000");
                            int iFew1000 = theSqlDataReader.GetOrdinal("Few1000");
                            int iFew500 = theSqlDataReader.GetOrdinal("Few500");
                            int iEndPos = theSqlDataReader.GetOrdinal("EndPos");
                            int iFirstPos = theSqlDataReader.GetOrdinal("FirstPos");
                            // Ordinals are taken before the loop, so each row is read by index.
                            while (theSqlDataReader.Read())
                            {
                                UserSaveTaeedDownDTO theUserSaveTaeedDTO = new UserSaveTaeedDownDTO();
                                if (!theSqlDataReader.IsDBNull(iFew1000000))
                                {
                                    theUserSaveTaeedDTO.Few1000000 = Convert.ToInt32(theSqlDataReader[iFew1000000]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew500000))
                                {
                                    theUserSaveTaeedDTO.Few500000 = Convert.ToInt32(theSqlDataReader[iFew500000]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew100000))
                                {
                                    theUserSaveTaeedDTO.Few100000 = Convert.ToInt32(theSqlDataReader[iFew100000]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew50000))
                                {
                                    theUserSaveTaeedDTO.Few50000 = Convert.ToInt32(theSqlDataReader[iFew50000]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew20000))
                                {
                                    theUserSaveTaeedDTO.Few20000 = Convert.ToInt32(theSqlDataReader[iFew20000]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew10000))
                                {
                                    theUserSaveTaeedDTO.Few10000 = Convert.ToInt32(theSqlDataReader[iFew10000]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew5000))
                                {
                                    theUserSaveTaeedDTO.Few5000 = Convert.ToInt32(theSqlDataReader[iFew5000]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew2000))
                                {
                                    theUserSaveTaeedDTO.Few2000 = Convert.ToInt32(theSqlDataReader[iFew2000]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew1000))
                                {
                                    theUserSaveTaeedDTO.Few1000 = Convert.ToInt32(theSqlDataReader[iFew1000]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew500))
                                {
                                    theUserSaveTaeedDTO.Few500 = Convert.ToInt32(theSqlDataReader[iFew500]);
                                }
                                if (!theSqlDataReader.IsDBNull(iEndPos))
                                {
                                    theUserSaveTaeedDTO.EndPos = Convert.ToInt32(theSqlDataReader[iEndPos]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFirstPos))
                                {
                                    theUserSaveTaeedDTO.FirstPos = Convert.ToInt32(theSqlDataReader[iFirstPos]);
                                }


                                // The DTO is added even if every column was NULL, in which case
                                // all its fields stay at their defaults.
                                theUserSaveTaeedDTOList.Add(theUserSaveTaeedDTO);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // The error is shown and the list is returned as built so far.
                        System.Windows.Forms.MessageBox.Show(theException.Message);
                    }
                }
            }
            return theUserSaveTaeedDTOList;
        }

        /// <summary>
        /// Removes the record with the given id; an unknown id deletes nothing and raises no error.
        /// </summary>
        public void Delete(long UserSaveTaeed_Id)
        {
            using (SqlConnection theSqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From UserSaveTaeed where UserSaveTaeedId=@UserSaveTaeedId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserSaveTaeedId", UserSaveTaeed_Id);

                    try
                    {
                        theSqlConnection.Open();
                        theCommand.ExecuteNonQuery();
                        // Returns straight after the statement runs; the only other exit is the
                        // catch.
                        return;
                    }

                    catch (Exception theException)
                    {
                        // The failure is shown in the same right-to-left error dialog as Insert
                        // and Update, and the caller receives no indication of it.
                        MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
    }
}
