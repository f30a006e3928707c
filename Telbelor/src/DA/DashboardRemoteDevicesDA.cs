/*
 * Manages rows of DashboardRemoteDevices, keyed by the string AndroidDeviceId and holding
 * TabadolKey, ProduceTabadolDate, ProduceTabadolTime, IsActive and myTimeStamp. Each method opens
 * its own SqlConnection from the string captured at construction and shows any exception in a
 * right-to-left message box instead of throwing. GetById loads one device with its stamp, and the
 * first Update overload relies on it to write TabadolKey and IsActive only while the stamp still
 * matches. The second overload writes the date, time and IsActive with no such check. FindDTO
 * returns display-ready string rows, InsertWithoutDate adds a device without date or time, and
 * Delete removes one unconditionally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.WinUI.Forms;
using System.Text;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class DashboardRemoteDevicesDA
    {

        #region Properties

        /// <summary>
        /// The only shared state; every method reads it, and nothing changes it after the
        /// constructor.
        /// </summary>
        private string _ConSTR;

        #endregion


        #region Constructor

        public DashboardRemoteDevicesDA()
        {
            // Copied once from SplashForm.ConStr, so that static must hold the intended connection
            // string before this object is created.
            _ConSTR = SplashForm.ConStr;

        }
        #endregion

        #region Method


        /// <summary>
        /// Loads a device by AndroidDeviceId with SELECT * and reads the five named columns by
        /// ordinal. Returns null on any error, including when no row matches, because Read then
        /// returns false and the first IsDBNull call throws. Columns that are NULL leave the DATA
        /// object's defaults in place.
        /// </summary>
        public DashboardRemoteDevicesDATA GetById(string AndroidDevice_Id)
        {
            DashboardRemoteDevicesDATA AndroidDeviceData = new DashboardRemoteDevicesDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                      "select * from DashboardRemoteDevices where AndroidDeviceId=@AndroidDeviceId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_Id);
                    try
                    {
                        con.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            Int32 TabadolKeyCol = dr.GetOrdinal("TabadolKey");
                            Int32 ProduceTabadolDateCol = dr.GetOrdinal("ProduceTabadolDate");
                            Int32 ProduceTabadolTimeCol = dr.GetOrdinal("ProduceTabadolTime");
                            Int32 IsActiveCol = dr.GetOrdinal("IsActive");
                            Int32 myTimeStampCol = dr.GetOrdinal("myTimeStamp");


                            // The id comes from the argument, not the row, so it keeps the
                            // caller's exact text.
                            AndroidDeviceData.AndroidDeviceId = AndroidDevice_Id;
                            if (!dr.IsDBNull(TabadolKeyCol)) AndroidDeviceData.TabadolKey = dr.GetString(TabadolKeyCol);
                            // ProduceTabadolDate goes through Convert.ToDateTime and IsActive
                            // through Convert.ToBoolean, so a stored bit becomes true or false.
                            if (!dr.IsDBNull(ProduceTabadolDateCol)) AndroidDeviceData.ProduceTabadolDate = Convert.ToDateTime(dr[ProduceTabadolDateCol]);
                            if (!dr.IsDBNull(ProduceTabadolTimeCol)) AndroidDeviceData.ProduceTabadolTime = dr.GetString(ProduceTabadolTimeCol);
                            if (!dr.IsDBNull(IsActiveCol)) AndroidDeviceData.IsActive = Convert.ToBoolean(dr[IsActiveCol]);
                            if (!dr.IsDBNull(myTimeStampCol)) AndroidDeviceData.MyTimeStamp = (byte[])dr[myTimeStampCol];

                        }

                    }
                    catch (Exception ex)
                    {
                        AndroidDeviceData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                   MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                                            );
                    }

                }
            }

            return AndroidDeviceData;
        }


        /// <summary>
        /// Updates TabadolKey and IsActive under a concurrency check. NetWorkCode ends as -1 when
        /// GetById returned null, 1 when the stored myTimeStamp differs from the one passed in, and
        /// 0 when the stamps agree and the UPDATE was attempted. An UPDATE failure is shown but
        /// keeps the code at 0, and ProduceTabadolDate and ProduceTabadolTime are not written here.
        /// </summary>
        public void Update(DashboardRemoteDevicesDATA AndroidDevice_Data, out Int32 NetWorkCode)
        {
         NetWorkCode = 0;
          DashboardRemoteDevicesDATA CheckData = this.GetById(AndroidDevice_Data.AndroidDeviceId);
          if (CheckData == null)
          {
              NetWorkCode = -1;
              return;
          }

          // Walks the stored stamp's length and compares each byte as decimal text. A passed stamp
          // {0,0,0,5} against stored {0,0,0,6} differs at the last index, so the method returns
          // code 1 before any write. The passed array must be at least as long as the stored one.
          Int32 myDataLength = CheckData.MyTimeStamp.GetLength(0);
          for (Int32 Counter = 0; Counter < myDataLength; Counter++)
          {
              String PassedMyTimeStamp = AndroidDevice_Data.MyTimeStamp.GetValue(Counter).ToString();
              String CurrMyTimeStamp = CheckData.MyTimeStamp.GetValue(Counter).ToString();

              if (PassedMyTimeStamp != CurrMyTimeStamp)
              {
                  NetWorkCode = 1;//There as been update
                  return;
              }

          }


          using (SqlConnection con = new SqlConnection(_ConSTR))
          {
              using (SqlCommand cmd = new SqlCommand())
              {
                  cmd.Connection = con;
                  cmd.CommandType = CommandType.Text;
                  cmd.CommandText =
                  @"update [DashboardRemoteDevices] " +
                   " set TabadolKey=@TabadolKey ,IsActive=@IsActive " +
                   " where AndroidDeviceId=@AndroidDeviceId ";


                  // SqlClient matches parameters by name, so the order in which they are added
                  // need not follow the SQL text.
                  cmd.Parameters.Clear();
                  cmd.Parameters.AddWithValue("@IsActive", AndroidDevice_Data.IsActive);
                  cmd.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_Data.AndroidDeviceId);
                  cmd.Parameters.AddWithValue("@TabadolKey", AndroidDevice_Data.TabadolKey);
                  


                  try
                  {
                      con.Open();
                      cmd.ExecuteNonQuery();

                  }
                  catch (Exception ex)
                  {
                      MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                              MessageBoxButtons.OK, MessageBoxIcon.Error,
                              MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                );

                  }
              }
          }

        }

        /// <summary>
        /// Writes the produce date, time and IsActive of one device directly, with no stamp check
        /// and no report of whether a row matched. TabadolKey is left unchanged, and errors are
        /// only shown to the user.
        /// </summary>
        public void Update(string _AndroidDeviceId, DateTime _Date, string _Time,Boolean IsActive)
        {

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                    @"update [DashboardRemoteDevices] " +
                     " set ProduceTabadolDate=@ProduceTabadolDate ,  ProduceTabadolTime=@ProduceTabadolTime ,IsActive=@IsActive " +
                     " where AndroidDeviceId=@AndroidDeviceId ";


                    cmd.Parameters.Clear();
                    // _Date is sent as a DateTime and _Time as text, matching how GetById reads
                    // them back with Convert.ToDateTime and GetString.
                    cmd.Parameters.AddWithValue("@ProduceTabadolDate", _Date);
                    cmd.Parameters.AddWithValue("@ProduceTabadolTime", _Time);
                    cmd.Parameters.AddWithValue("@AndroidDeviceId", _AndroidDeviceId);
                    cmd.Parameters.AddWithValue("@IsActive", IsActive);
                
                   

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                  );

                    }
                }
            }

        }

        /// <summary>
        /// Removes the device row by id without looking for dependent rows. Nothing is returned, so
        /// a missing id and a successful delete look the same to the caller, and errors are only
        /// shown.
        /// </summary>
        public void Delete(string AndroidDeviceId)
        {           

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =                                        
               "Delete From [DashboardRemoteDevices]  where AndroidDeviceId=@AndroidDeviceId";

                    cmd.Parameters.Clear();                 
                    cmd.Parameters.AddWithValue("@AndroidDeviceId", AndroidDeviceId);                 
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                       );
                    }
                }
            }           
        }



        /// <summary>
        /// Counts the rows of DashboardRemoteDevices. The inner try swallows read errors silently
        /// and leaves the count at 0. Connection or query errors reach the outer catch, are shown,
        /// and also give 0.
        /// </summary>
        private Int32 RetFewTablet()
        {
            Int32 FewTablet = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
              @" SELECT     COUNT(*) AS FewTablet " +
              " FROM         dbo.DashboardRemoteDevices ";
                    cmd.Parameters.Clear();


                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                dr.Read();
                                Int32 FewTabletCol = dr.GetOrdinal("FewTablet");
                                // COUNT(*) always yields one non-null row, so on a successful read
                                // this check passes and the count replaces the initial 0.
                                if (!dr.IsDBNull(FewTabletCol))
                                    FewTablet = Convert.ToInt32(dr[FewTabletCol]);

                            }
                            catch (Exception)
                            {


                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        FewTablet = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                      MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                        );
                    }
                }
            }
            return FewTablet;
        }

        /// <summary>
        /// Returns devices as DashboardRemoteDevicesDTO items whose fields are all strings, with
        /// Criteria appended as it is after the FROM clause. "where TabadolKey is not null" yields
        /// "... FROM dbo.DashboardRemoteDevices  where TabadolKey is not null"; because the base
        /// text ends in spaces, Criteria needs no leading one.
        /// </summary>
        public IList<DashboardRemoteDevicesDTO> FindDTO(string Criteria)
        {
            IList<DashboardRemoteDevicesDTO> MyList = new List<DashboardRemoteDevicesDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // SQL turns IsActive into one of two fixed text labels: NULL and 0 both give
                    // the first label, and any other value gives the second. The alias keeps the
                    // name IsActive, so the reader finds the column under that name.
                    cmd.CommandText =
              @"SELECT     dbo.DashboardRemoteDevices.AndroidDeviceId, dbo.DashboardRemoteDevices.TabadolKey, dbo.DashboardRemoteDevices.ProduceTabadolDate, " +
                @" dbo.DashboardRemoteDevices.ProduceTabadolTime, CASE WHEN isnull(IsActive, 0)  = 0 THEN 'غیر فعال' ELSE 'فعال' END AS IsActive " +
   @" FROM         dbo.DashboardRemoteDevices  ";




                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                   


                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            Int32 AndroidDeviceidCol = dr.GetOrdinal("AndroidDeviceId");
                            Int32 TabadolKeyCol = dr.GetOrdinal("TabadolKey");
                            Int32 ProduceTabadolDateCol = dr.GetOrdinal("ProduceTabadolDate");
                            Int32 ProduceTabadolTimeCol = dr.GetOrdinal("ProduceTabadolTime");
                            Int32 IsActiveCol = dr.GetOrdinal("IsActive");                            
                           

                            while (dr.Read())
                            {
                                var _AndroidDeviceData = new DashboardRemoteDevicesDTO();

                                if (!dr.IsDBNull(AndroidDeviceidCol)) _AndroidDeviceData.AndroidDeviceId = Convert.ToString(dr[AndroidDeviceidCol]);
                                if (!dr.IsDBNull(TabadolKeyCol)) _AndroidDeviceData.TabadolKey = Convert.ToString(dr[TabadolKeyCol]);
                                // The date passes through Convert.ToString, so its text follows
                                // the current culture's date format rather than a fixed pattern.
                                if (!dr.IsDBNull(ProduceTabadolDateCol)) _AndroidDeviceData.ProduceTabadolDate = Convert.ToString(dr[ProduceTabadolDateCol]);
                                if (!dr.IsDBNull(ProduceTabadolTimeCol)) _AndroidDeviceData.ProduceTabadolTime = Convert.ToString(dr[ProduceTabadolTimeCol]);
                                if (!dr.IsDBNull(IsActiveCol)) _AndroidDeviceData.IsActive = Convert.ToString(dr[IsActiveCol]);
                               

                                MyList.Add(_AndroidDeviceData);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Errors are shown with a plain MessageBox, and the list built so far is
                        // returned, possibly partial or empty.
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return MyList;
        }
        
        

        /// <summary>
        /// Inserts a device with AndroidDeviceId, TabadolKey and IsActive only, leaving
        /// ProduceTabadolDate and ProduceTabadolTime to the table; in this class only the second
        /// Update overload writes them. Nothing is returned, so failures surface only through the
        /// message box.
        /// </summary>
        public void InsertWithoutDate(DashboardRemoteDevicesDATA AndroidDevice_DATA)
        {            

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
               "Insert Into DashboardRemoteDevices " +
                " (AndroidDeviceId,TabadolKey,IsActive) " +
                " Values (@AndroidDeviceId,@TabadolKey,@IsActive)";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_DATA.AndroidDeviceId);
                    cmd.Parameters.AddWithValue("@TabadolKey", AndroidDevice_DATA.TabadolKey);
                    cmd.Parameters.AddWithValue("@IsActive", AndroidDevice_DATA.IsActive);                   

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                   MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                            );

                    }
                }
            }
        }



        #endregion
    }
}
