/*
 * Reads and writes rows of the AndroidDevices table, keyed by AndroidDeviceId, for a Windows Forms
 * client. Every method opens its own SqlConnection from the connection string captured in the
 * constructor, runs one statement, and disposes the connection before returning. Most statements
 * are parameterized, but FindDTO appends caller text instead. Errors never reach the caller: each
 * is caught and shown in a dialog, and the method returns a fallback such as null, false, 0 or the
 * rows read so far. The timestamp-checked Update first calls GetById to fetch the stored row and
 * its myTimeStamp bytes, and only then writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;

//-------------------------------
namespace Telbelor.DA
{
    public class AndroidDevicesDA
    {
        /// <summary>
        /// Connection string shared by all methods. It is copied once when the instance is built,
        /// so a later change to SplashForm.ConStr affects only instances created afterwards.
        /// </summary>
        string _ConSTR;
        public AndroidDevicesDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        //-----------------------------
        public Model.Data.AndroidDevicesDATA GetById(string AndroidDevice_Id)
        {
            // Builds the device record from the single matching row; the id is copied from the
            // argument rather than read back. NULL columns leave the matching property at its
            // default. If no row matches, Read returns false and the first column access throws.
            // The catch then shows the message and returns null, the same result as a connection
            // or query failure.
            Telbelor.Model.Data.AndroidDevicesDATA theReturn = new Model.Data.AndroidDevicesDATA();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "select * from AndroidDevices where AndroidDeviceId=@AndroidDeviceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_Id);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader TheReader = theCommand.ExecuteReader())
                        {
                            // Only the first row is read; the query matches on the device id, so
                            // at most one row is used.
                            TheReader.Read();

                            #region MyfieldParameters
                            // Ordinals are looked up by name, so the column order of select * does
                            // not matter, but a missing column throws and ends in the null result.
                            int TabadolKey = TheReader.GetOrdinal("TabadolKey");
                            int ProduceTabadolDate = TheReader.GetOrdinal("ProduceTabadolDate");
                            int ProduceTabadolTime = TheReader.GetOrdinal("ProduceTabadolTime");
                            int Lastlatitude = TheReader.GetOrdinal("Lastlatitude");
                            int Lastlongitude = TheReader.GetOrdinal("Lastlongitude");

                            int MyTimeStamp = TheReader.GetOrdinal("myTimeStamp");

                            #endregion
                            //===============================
                          
                            theReturn.AndroidDeviceId = AndroidDevice_Id;
                            #region
                            if (!TheReader.IsDBNull(TabadolKey)) { theReturn.TabadolKey = TheReader.GetString(TabadolKey); }
                            // Date and coordinates go through Convert, so the column's SQL type
                            // only needs to be convertible, not exactly datetime or decimal.
                            if (!TheReader.IsDBNull(ProduceTabadolDate)) { theReturn.ProduceTabadolDate = Convert.ToDateTime(TheReader[ProduceTabadolDate]); }
                            if (!TheReader.IsDBNull(ProduceTabadolTime)) { theReturn.ProduceTabadolTime = TheReader.GetString(ProduceTabadolTime); }
                            if (!TheReader.IsDBNull(Lastlatitude)) { theReturn.Lastlatitude = Convert.ToDecimal( TheReader[Lastlatitude]); }
                            if (!TheReader.IsDBNull(Lastlongitude)) { theReturn.Lastlongitude = Convert.ToDecimal(TheReader[Lastlongitude]); }


                            // The row-version bytes are kept as read; the Update overload below
                            // compares them byte by byte to detect a change made after this read.
                            if (!TheReader.IsDBNull(MyTimeStamp)) { theReturn.MyTimeStamp = (byte[])TheReader[MyTimeStamp]; }
                            #endregion


                            //===============================
                        }


                    }
                    catch (Exception ex)
                    {
                        // Null tells callers such as Update that the row could not be loaded.
                        theReturn = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }
            return theReturn;
        }
        //-----------------------------
        public void Update(Model.Data.AndroidDevicesDATA AndroidDevice_Data, out int NetWorkCode)
        {
                // Result code: 0 when the write was attempted, -1 when the stored row could not be
                // loaded, 1 when its timestamp no longer matches the one the caller holds. A
                // failure of the write itself is only shown in a dialog and still leaves 0.
                NetWorkCode=0;

                Telbelor.Model.Data.AndroidDevicesDATA theAncientData = GetById(AndroidDevice_Data.AndroidDeviceId);

                if (theAncientData == null) { NetWorkCode = -1; return; }

                // The loop length comes from the stored timestamp, so
                // AndroidDevice_Data.MyTimeStamp must be at least that long. Example: stored bytes
                // {0,0,0,0,0,0,7,210} against caller bytes {0,0,0,0,0,0,7,211} differ at index 7,
                // so the method returns 1 without writing.
                int Count = theAncientData.MyTimeStamp.GetLength(0);

                for (int i = 0; i < Count; i++)
                {
                    // Each byte is compared through its string form; equal bytes give equal
                    // strings, so this acts as a plain byte comparison.
                    string B = AndroidDevice_Data.MyTimeStamp.GetValue(i).ToString();
                    string A = theAncientData.MyTimeStamp.GetValue(i).ToString();


                    if (B != A)
                    {
                        NetWorkCode = 1; return;
                    }

                }




                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {

                    using (SqlCommand theCommand = new SqlCommand())
                    {

                        theCommand.Connection = theConnection;

                        theCommand.CommandType = CommandType.Text;

                        // Only TabadolKey is written. Date, time and location are changed through
                        // the other Update overload and UpdateLastLocation.
                        theCommand.CommandText = "update [AndroidDevices]  set TabadolKey=@TabadolKey   where AndroidDeviceId=@AndroidDeviceId ";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@TabadolKey", AndroidDevice_Data.TabadolKey);
                        theCommand.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_Data.AndroidDeviceId);
                        


                        try
                        {
                            theConnection.Open();
                            theCommand.ExecuteNonQuery();

                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }

                    }
                }

        }
        //-----------------------------
        public void Update(string _AndroidDeviceId, DateTime _Date, string _Time)
        {


            // Sets one device's production date and time with no timestamp check, overwriting
            // whatever is stored. An id that matches no row changes nothing and raises no error.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "update [AndroidDevices]  set ProduceTabadolDate=@ProduceTabadolDate ,  ProduceTabadolTime=@ProduceTabadolTime   where AndroidDeviceId=@AndroidDeviceId ";
                    theCommand.Parameters.Clear();
                    // _Date goes to the server as a date value, while _Time is stored as the text
                    // given, so its format is left to the caller.
                    theCommand.Parameters.AddWithValue("@ProduceTabadolDate", _Date);
                    theCommand.Parameters.AddWithValue("@ProduceTabadolTime", _Time);
                    theCommand.Parameters.AddWithValue("@AndroidDeviceId", _AndroidDeviceId);



                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }

        }
        //-----------------------------
        public void UpdateLastLocation(string _AndroidDeviceId, Decimal _Lastlatitude, Decimal _Lastlongitude)
        {


            // Stores one device's last known coordinates. Like the date overload, it has no
            // timestamp check and ignores how many rows were affected.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "update [AndroidDevices]  set Lastlatitude=@Lastlatitude ,  Lastlongitude=@Lastlongitude    where AndroidDeviceId=@AndroidDeviceId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Lastlatitude", _Lastlatitude);
                    theCommand.Parameters.AddWithValue("@Lastlongitude", _Lastlongitude);
                    theCommand.Parameters.AddWithValue("@AndroidDeviceId", _AndroidDeviceId);



                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }

        }
        //------------------------------
        public bool Delete(string AndroidDeviceId)
        {
            // Res becomes true once the statement runs without an exception, even if no row had
            // that id. False means the delete failed and the error was shown.
            bool Res = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "Delete From [AndroidDevices]  where AndroidDeviceId=@AndroidDeviceId ";
                    theCommand.Parameters.Clear();


                    theCommand.Parameters.AddWithValue("@AndroidDeviceId", AndroidDeviceId);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                        Res = true;

                    }
                    catch (Exception ex)
                    {
                        Res = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }
            return Res;



        }
        //----------------------------
        public int RetFewTablet()
        {
            // Returns the number of rows in AndroidDevices. A read failure (swallowed by the inner
            // catch) and a connection or query failure (shown by the outer one) both give 0, so 0
            // alone cannot tell an empty table from an error.
            int Res = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "SELECT     COUNT(*) AS FewTablet  FROM         dbo.AndroidDevices ";

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader TheReader = theCommand.ExecuteReader())
                        {



                            try
                            {

                                TheReader.Read();


                                int FewTablet = TheReader.GetOrdinal("FewTablet");


                                // COUNT(*) is never NULL, so this sets Res whenever the row was
                                // read.
                                if (!TheReader.IsDBNull(FewTablet)) { Res = Convert.ToInt32( TheReader[FewTablet]); }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Res = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }
            return Res;
        }
        //---------------------------

        public IList<Telbelor.Model.DTO.AndroidDevicesDTO> FindDTO(string Criteria)
        {
            // Lists devices as display records, filtered by Criteria. Date and time become strings
            // here, so the date's text follows the current culture's default DateTime format.
            IList< Telbelor.Model.DTO.AndroidDevicesDTO> theReturn = new List< Telbelor.Model.DTO.AndroidDevicesDTO>();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "SELECT     dbo.AndroidDevices.AndroidDeviceId, dbo.AndroidDevices.TabadolKey, dbo.AndroidDevices.ProduceTabadolDate,  dbo.AndroidDevices.ProduceTabadolTime,  dbo.AndroidDevices.Lastlatitude,  dbo.AndroidDevices.Lastlongitude   FROM         dbo.AndroidDevices  ";

                    // Criteria is added verbatim after the trailing space of the base query. It
                    // must be a full SQL clause such as a WHERE or ORDER BY, or empty to list
                    // every device, and its text reaches the server exactly as written.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader TheReader = theCommand.ExecuteReader())
                        {

                            while (TheReader.Read())
                            {
                                #region MyParam

                                Telbelor.Model.DTO.AndroidDevicesDTO theFind = new Telbelor.Model.DTO.AndroidDevicesDTO();

                                // Ordinals are looked up again for every row; they are the same on
                                // each pass.
                                int A1 = TheReader.GetOrdinal("AndroidDeviceId");
                                int A2 = TheReader.GetOrdinal("TabadolKey");
                                int A3 = TheReader.GetOrdinal("ProduceTabadolDate");
                                int A4 = TheReader.GetOrdinal("ProduceTabadolTime");
                                int A5 = TheReader.GetOrdinal("Lastlatitude");
                                int A6 = TheReader.GetOrdinal("Lastlongitude");


                                #endregion

                                //========================
                                #region MyParam
                                if (!TheReader.IsDBNull(A1)) { theFind.AndroidDeviceId = Convert.ToString(TheReader[A1]); }
                                if (!TheReader.IsDBNull(A2)) { theFind.TabadolKey = Convert.ToString(TheReader[A2]); }
                                if (!TheReader.IsDBNull(A3)) { theFind.ProduceTabadolDate = Convert.ToString(TheReader[A3]); }
                                if (!TheReader.IsDBNull(A4)) { theFind.ProduceTabadolTime = Convert.ToString(TheReader[A4]); }
                                if (!TheReader.IsDBNull(A5)) { theFind.Lastlatitude = Convert.ToDecimal(TheReader[A5]); }
                                if (!TheReader.IsDBNull(A6)) { theFind.Lastlongitude = Convert.ToDecimal (TheReader[A6]); }

                                // Each coordinate is turned into a string and parsed back with the
                                // same culture, which keeps its value. If parsing failed, TryParse
                                // would leave Res at zero and the coordinate would become 0.
                                Decimal Res=new Decimal (0);
                                Decimal.TryParse(theFind.Lastlatitude.ToString(),out Res);
                                theFind.Lastlatitude=Res;


                                 Res = new Decimal(0);
                                Decimal.TryParse(theFind.Lastlongitude.ToString(), out Res);
                                theFind.Lastlongitude = Res;



                                theReturn.Add(theFind);
                                #endregion
                                //========================
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is shown and the rows read before it are still
                        // returned, so a partial list is possible.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }

            }
            return theReturn;
        }
        // -------------------------
        public void InsertWithoutDate(Model.Data.AndroidDevicesDATA AndroidDevice_DATA)
        {
            // Adds a device with only its id and TabadolKey. The date, time, location and
            // timestamp columns are left for the database to fill with their defaults or NULL. A
            // rejected insert, such as a duplicate id, is only reported in a dialog.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "Insert Into AndroidDevices  (AndroidDeviceId,TabadolKey)  Values (@AndroidDeviceId,@TabadolKey)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_DATA.AndroidDeviceId);
               theCommand.Parameters.AddWithValue("@TabadolKey", AndroidDevice_DATA.TabadolKey);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }
        }


      
    }
}
