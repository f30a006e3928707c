/*
 * Reads and updates records of the AnbargardaniFromAndroid table through plain ADO.NET commands,
 * opening a fresh SqlConnection for every call. GetById loads one header row into an
 * AnbargardaniFromAndroidDATA and then attaches its item rows through
 * AnbargardaniItemFromAndroidDA. FindDTO joins the header rows with the Users table into display
 * rows, filtered by a caller-supplied SQL tail. UpdateSabt marks one header as SabtShodeh and
 * stamps who did it and when. Errors are not rethrown; each method shows the exception message in
 * a dialog and returns an empty, partial or null result instead.
 */
namespace Telbelor.DA
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI.Forms;

   
    public class AnbargardaniFromAndroidDA
    {
        /// <summary>
        /// Connection string read once from SplashForm.ConStr when the instance is built, so a
        /// later change to that value only reaches instances created afterwards.
        /// </summary>
        private readonly String _ConSTR;
        public AnbargardaniFromAndroidDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns null whenever the header query fails, and callers must check for it; only on
        /// success is the item list loaded and attached.
        /// </summary>
        public AnbargardaniFromAndroidDATA GetById(int AnbargardaniFromAndroidId)
        {
            AnbargardaniFromAndroidDATA theData = new AnbargardaniFromAndroidDATA();
            using (SqlConnection _CN = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _CN;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     AnbargardaniNumber,  AnbargadaniDate, " +
                                      "AnbargardaniTime, Shenaseh, SabtShodeh, FewRadif,  " +
                                      "SabtDate, SabtTime, myTimeStamp, UserId ,SabtkonandehUserId  " +
                                      "FROM         dbo.AnbargardaniFromAndroid  Where AnbargardaniFromAndroidId=@AnbargardaniFromAndroidId ";
                    // The command is newly created, so clearing is harmless here; the single
                    // parameter keeps the id out of the SQL text.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbargardaniFromAndroidId", AnbargardaniFromAndroidId);
                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = cmd.ExecuteReader())
                        {
                            // Only the first row is read because the id selects a single record;
                            // when no row matches, the first column read below throws, and the
                            // catch turns that into a null result and an error message.
                            _DR.Read();
                            int iAnbargardaniNumber = _DR.GetOrdinal("AnbargardaniNumber");
                            int iAnbargadaniDate = _DR.GetOrdinal("AnbargadaniDate");
                            int iAnbargardaniTime = _DR.GetOrdinal("AnbargardaniTime");
                            int iShenaseh = _DR.GetOrdinal("Shenaseh");
                            int iSabtShodeh = _DR.GetOrdinal("SabtShodeh");
                            int iFewRadif = _DR.GetOrdinal("FewRadif");
                            
                            int iSabtDate = _DR.GetOrdinal("SabtDate");
                            int iSabtTime = _DR.GetOrdinal("SabtTime");
                            int iUserId = _DR.GetOrdinal("UserId");
                            int iSabtkonandehUserId = _DR.GetOrdinal("SabtkonandehUserId");
                            int iMyTimeStamp = _DR.GetOrdinal("myTimeStamp");
                            // The id is copied from the argument rather than read, since the
                            // SELECT does not return that column.
                            theData.AnbargardaniFromAndroidId = AnbargardaniFromAndroidId;
                            // Each column is copied only when it is not NULL, so a NULL leaves the
                            // property at whatever AnbargardaniFromAndroidDATA's constructor set.
                            if (!_DR.IsDBNull(iAnbargardaniNumber)) { theData.AnbargardaniNumber = Convert.ToInt32(_DR[iAnbargardaniNumber]); }
                            if (!_DR.IsDBNull(iAnbargadaniDate)) { theData.AnbargadaniDate = Convert.ToDateTime(_DR[iAnbargadaniDate]); }
                            if (!_DR.IsDBNull(iAnbargardaniTime)) { theData.AnbargardaniTime = Convert.ToString(_DR[iAnbargardaniTime]); }
                            if (!_DR.IsDBNull(iShenaseh)) { theData.Shenaseh = Convert.ToInt32(_DR[iShenaseh]); }
                            if (!_DR.IsDBNull(iSabtShodeh)) { theData.SabtShodeh = Convert.ToBoolean(_DR[iSabtShodeh]); }
                            if (!_DR.IsDBNull(iFewRadif)) { theData.FewRadif = Convert.ToInt32(_DR[iFewRadif]); }
                            if (!_DR.IsDBNull(iSabtDate)) { theData.SabtDate = Convert.ToDateTime(_DR[iSabtDate]); }
                            if (!_DR.IsDBNull(iSabtTime)) { theData.SabtTime = Convert.ToString(_DR[iSabtTime]); }
                            if (!_DR.IsDBNull(iUserId)) { theData.UserId = Convert.ToInt32(_DR[iUserId]); }
                            if (!_DR.IsDBNull(iSabtkonandehUserId)) { theData.SabtkonandehUserId = Convert.ToInt32(_DR[iSabtkonandehUserId]); }
                            // Cast directly to byte[] instead of going through Convert, since the
                            // value is copied as raw bytes.
                            if (!_DR.IsDBNull(iMyTimeStamp)) { theData.MyTimeStamp = (byte[])_DR[iMyTimeStamp]; }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Clearing theData here is what stops the item lookup below and tells the
                        // caller the load failed.
                        theData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // The item rows are fetched after the header connection has been disposed, through a
            // separate data-access object that opens its own connection.
            if (theData != null)
            {
                AnbargardaniItemFromAndroidDA theDA = new AnbargardaniItemFromAndroidDA();
                theData.TheAnbargardaniItemFromAndroid = theDA.FillAnbargardaniItemFromAndroidList(AnbargardaniFromAndroidId);
            }
            return theData;
        }

        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, so it must be valid SQL such as a
        /// WHERE or ORDER BY clause; an empty or null string returns every header row. No
        /// parameters are added, so any values must be written into Criteria itself.
        /// </summary>
        public IList<AnbargardaniFromAndroidDTO> FindDTO(String Criteria)
        {
            IList<AnbargardaniFromAndroidDTO> TheList = new List<AnbargardaniFromAndroidDTO>();
            using (SqlConnection _CN = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _CN;
                    cmd.CommandType = CommandType.Text;
                    // The INNER JOIN keeps only headers whose UserId matches a user, while the
                    // LEFT JOIN keeps headers with no SabtkonandehUserId and gives them an empty
                    // SabtkonandehUserName.
                    cmd.CommandText = "SELECT     dbo.AnbargardaniFromAndroid.AnbargardaniFromAndroidId, dbo.AnbargardaniFromAndroid.AnbargardaniNumber, " +
                                      "     dbo.AnbargardaniFromAndroid.AnbargadaniDate, dbo.AnbargardaniFromAndroid.AnbargardaniTime, dbo.Users.UserName,  " +
                                      "     dbo.AnbargardaniFromAndroid.Shenaseh, " +
                                      " CASE WHEN ISNULL(dbo.AnbargardaniFromAndroid.SabtShodeh, 0) " +
                                      "     = 0 THEN 'ثبت نشده' ELSE 'ثبت شده' " +
                                      "END AS SabtShodeh, " +
                                      "  dbo.AnbargardaniFromAndroid.FewRadif, ISNULL(dbo.AnbargardaniFromAndroid.SabtDate, '') AS SabtDate, " +
                                      "  ISNULL(dbo.AnbargardaniFromAndroid.SabtTime, '') AS SabtTime, ISNULL(Users_1.UserName, '') AS SabtkonandehUserName, " +
                                      " 0 AS Selected " +
                                      "  FROM         dbo.AnbargardaniFromAndroid INNER JOIN " +
                                      "    dbo.Users ON dbo.AnbargardaniFromAndroid.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
                                      "    dbo.Users AS Users_1 ON dbo.AnbargardaniFromAndroid.SabtkonandehUserId = Users_1.UserId ";
                    
                    // The base text ends with a space, so Criteria can start directly with a
                    // keyword.
                    cmd.CommandText += Criteria ;
                    cmd.Parameters.Clear();

                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = cmd.ExecuteReader())
                        {
                            // Ordinals come from the result schema and are looked up once before
                            // the loop, so they work even when no rows come back, which gives an
                            // empty list.
                            int iAnbargardaniFromAndroidId = _DR.GetOrdinal("AnbargardaniFromAndroidId");
                            int iAnbargardaniNumber = _DR.GetOrdinal("AnbargardaniNumber");
                            int iAnbargadaniDate = _DR.GetOrdinal("AnbargadaniDate");
                            int iAnbargardaniTime = _DR.GetOrdinal("AnbargardaniTime");
                            int iUserName = _DR.GetOrdinal("UserName");
                            int iShenaseh = _DR.GetOrdinal("Shenaseh");
                            int iFewRadif = _DR.GetOrdinal("FewRadif");
                            int iSabtShodeh = _DR.GetOrdinal("SabtShodeh");
                            int iSabtDate = _DR.GetOrdinal("SabtDate");
                            int iSabtTime = _DR.GetOrdinal("SabtTime");
                            int iSabtkonandehUserName = _DR.GetOrdinal("SabtkonandehUserName");

                            // One DTO per row, in the order the query returns them; any ordering
                            // must come from Criteria.
                            while (_DR.Read())
                            {
                                AnbargardaniFromAndroidDTO theAnbargardaniFromAndroidDTO = new AnbargardaniFromAndroidDTO();
                                if (!_DR.IsDBNull(iAnbargardaniFromAndroidId)) { theAnbargardaniFromAndroidDTO.AnbargardaniFromAndroidId = Convert.ToInt32(_DR[iAnbargardaniFromAndroidId]); }
                                if (!_DR.IsDBNull(iAnbargardaniNumber)) { theAnbargardaniFromAndroidDTO.AnbargardaniNumber = Convert.ToInt32(_DR[iAnbargardaniNumber]); }
                                if (!_DR.IsDBNull(iAnbargadaniDate)) { theAnbargardaniFromAndroidDTO.AnbargadaniDate = Convert.ToDateTime(_DR[iAnbargadaniDate]); }
                                if (!_DR.IsDBNull(iAnbargardaniTime)) { theAnbargardaniFromAndroidDTO.AnbargardaniTime = Convert.ToString(_DR[iAnbargardaniTime]); }
                                if (!_DR.IsDBNull(iUserName)) { theAnbargardaniFromAndroidDTO.UserName = Convert.ToString(_DR[iUserName]); }
                                if (!_DR.IsDBNull(iShenaseh)) { theAnbargardaniFromAndroidDTO.Shenaseh = Convert.ToInt32(_DR[iShenaseh]); }
                                if (!_DR.IsDBNull(iFewRadif)) { theAnbargardaniFromAndroidDTO.FewRadif = Convert.ToInt32(_DR[iFewRadif]); }
                                // Read as text because the CASE above has already replaced the
                                // flag with a label.
                                if (!_DR.IsDBNull(iSabtShodeh)) { theAnbargardaniFromAndroidDTO.SabtShodeh = Convert.ToString(_DR[iSabtShodeh]); }
                                if (!_DR.IsDBNull(iSabtDate)) { theAnbargardaniFromAndroidDTO.SabtDate = Convert.ToDateTime(_DR[iSabtDate]); }
                                if (!_DR.IsDBNull(iSabtTime)) { theAnbargardaniFromAndroidDTO.SabtTime = Convert.ToString(_DR[iSabtTime]); }
                                if (!_DR.IsDBNull(iSabtkonandehUserName)) { theAnbargardaniFromAndroidDTO.SabtkonandehUserName = Convert.ToString(_DR[iSabtkonandehUserName]); }
                                TheList.Add(theAnbargardaniFromAndroidDTO);
                            }
                        }
                    }
                    catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
                }
            }
            return TheList;
        }

        /// <summary>
        /// Marks one header as registered: SabtShodeh is always set to 1, and the given date, time
        /// and user are stored with it.
        /// </summary>
        public void UpdateSabt( DateTime SabtDate,String SabtTime,int SabtkonandehUserId,int AnbargardaniFromAndroidId)
        {
            using (SqlConnection _CN = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _CN;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update AnbargardaniFromAndroid set SabtShodeh=1,SabtDate=@SabtDate,SabtTime=@SabtTime,SabtkonandehUserId=@SabtkonandehUserId where AnbargardaniFromAndroidId=@AnbargardaniFromAndroidId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SabtDate", SabtDate);
                    cmd.Parameters.AddWithValue("@SabtTime", SabtTime);
                    cmd.Parameters.AddWithValue("@SabtkonandehUserId", SabtkonandehUserId);
                    // The id is passed as a parameter, so only the row with that key is changed;
                    // an id with no row changes nothing.
                    cmd.Parameters.AddWithValue("@AnbargardaniFromAndroidId", AnbargardaniFromAndroidId);

                    try
                    {
                        _CN.Open();
                        // The affected-row count is discarded, so callers cannot tell whether a
                        // row matched.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Failures are reported in a dialog and swallowed; the method returns
                        // normally, so a caller cannot tell whether the update was saved.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

    }
}
