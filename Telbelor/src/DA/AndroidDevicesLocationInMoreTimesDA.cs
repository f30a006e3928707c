/*
 * Reads device location rows from the AndroidDevicesLocationInMoreTimes table into a list of data
 * objects. The caller supplies the rest of the SQL, which is added after a fixed SELECT. The
 * connection string is copied from SplashForm.ConStr when the object is built, and each call opens
 * and disposes its own connection. Query errors are shown in a message box instead of being
 * thrown, so the caller always gets a list back, which may be empty or only partly filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Telbelor.DA
{
    public class AndroidDevicesLocationInMoreTimesDA
    {

        #region" Fields "

        /// <summary>
        /// Used for every connection this class opens. It is captured once in the constructor, so a
        /// later change to SplashForm.ConStr is not seen by an instance that already exists.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region" Constructors "

        public AndroidDevicesLocationInMoreTimesDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region " Methods "
      
        /// <summary>
        /// Criteria is appended verbatim after the table name. It must be empty or a complete
        /// trailing clause such as WHERE or ORDER BY. The base text already ends with a space, so
        /// Criteria needs no leading space.
        /// </summary>
        public IList<Model.Data.AndroidDevicesLocationInMoreTimesDATA> FindDTO(string Criteria)
        {
            IList<Model.Data.AndroidDevicesLocationInMoreTimesDATA> TheAndroidDevicesLocationInMoreTimes = new List<Model.Data.AndroidDevicesLocationInMoreTimesDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  AndroidDeviceId,Latitude,Longitude,Provider, LocTime, LocDate  FROM   dbo.AndroidDevicesLocationInMoreTimes ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                Model.Data.AndroidDevicesLocationInMoreTimesDATA MyData = new Model.Data.AndroidDevicesLocationInMoreTimesDATA();
                                // Ordinals are looked up by name on every row. The column list is
                                // fixed by the SELECT above, so these indexes are the same on each
                                // pass.
                                int _AndroidDeviceId = theReader.GetOrdinal("AndroidDeviceId");
                                int _Latitude = theReader.GetOrdinal("Latitude");
                                int _Longitude = theReader.GetOrdinal("Longitude");
                                int _Provider = theReader.GetOrdinal("Provider");
                                int _LocTime = theReader.GetOrdinal("LocTime");
                                int _LocDate = theReader.GetOrdinal("LocDate");
                                

                                // A NULL column is skipped, and the matching property keeps the
                                // value the new data object starts with.
                                if (!theReader.IsDBNull(_AndroidDeviceId))
                                    MyData.AndroidDeviceId = Convert.ToString(theReader[_AndroidDeviceId]);
                                if (!theReader.IsDBNull(_Latitude))
                                    MyData.Latitude = Convert.ToDecimal(theReader[_Latitude]);
                                if (!theReader.IsDBNull(_Longitude))
                                    MyData.Longitude = Convert.ToDecimal(theReader[_Longitude]);
                                if (!theReader.IsDBNull(_Provider))
                                    MyData.Provider = Convert.ToString(theReader[_Provider]);
                                // LocTime is kept as text while LocDate becomes a DateTime, and
                                // the two are not combined here.
                                if (!theReader.IsDBNull(_LocTime))
                                    MyData.LocTime = Convert.ToString(theReader[_LocTime]);
                                if (!theReader.IsDBNull(_LocDate))
                                    MyData.LocDate = Convert.ToDateTime(theReader[_LocDate]);
                                
                                TheAndroidDevicesLocationInMoreTimes.Add(MyData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a failure, the rows read so far stay in the list and are still
                        // returned.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }


            return TheAndroidDevicesLocationInMoreTimes;
        }
        #endregion

    }
}
