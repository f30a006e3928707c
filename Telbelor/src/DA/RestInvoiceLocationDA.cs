/*
 * Manages restaurant invoice locations in the RestInvoiceLocation table: listing, lookup by id,
 * insert, update and delete. Each method opens its own connection from the string captured at
 * construction and shows errors in a right-to-left message box instead of throwing. Update relies
 * on GetById and the myTimeStamp it returns to refuse changes when the stored row differs from the
 * caller's copy. Delete first checks Invoice and SpeedInvoice so that a location still in use is
 * kept.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

#endregion

namespace Telbelor.DA
{
    public class RestInvoiceLocationDA
    {
        /// <summary>
        /// Captured from SplashForm.ConStr once, when the object is built.
        /// </summary>
        private string _ConSTR;

        //کنستراکتور
        public RestInvoiceLocationDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        //همه لوکیشن را پیدا کن
        public DataSet FindAllLocation()
        {
            var data = new DataSet();

            using (var conn = new SqlConnection(_ConSTR))
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    // ISNULL turns a missing FewButton into 0 in this listing, while FindDTO turns
                    // the same NULL into 1.
                    theCommand.CommandText = @" 
SELECT     TOP (100) PERCENT LocationId, LocationName ,ISNULL( FewButton , 0) as FewButton
FROM         dbo.RestInvoiceLocation ";
                    theCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened explicitly, so the adapter leaves it open after
                        // Fill; the using block closes it.
                        conn.Open();
                        using (var da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(data, "RestInvoiceLocation");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown and the DataSet is still returned,
                        // possibly without a RestInvoiceLocation table.
                        MsgBox.ShowMessage(Convert.ToInt16(0), ex.Message , "خطا  ",
                            "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

            return data;
        }

        //لوکیشن رستوران با ای دی بده
        public RestInvoiceLocationDATA GetById(int Location_Id)
        {
            var Location_Data = new RestInvoiceLocationDATA();

            using (var conn = new SqlConnection(_ConSTR))
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"select * from RestInvoiceLocation where LocationId=@LocationId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@LocationId", Location_Id);

                    try
                    {
                        conn.Open();
                        using (var theReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row has this id,
                            // GetOrdinal still works from the schema, but IsDBNull then throws
                            // because there is no current row. The catch below turns that into a
                            // null result and a message box.
                            theReader.Read();
                            var ordinal = theReader.GetOrdinal("LocationName");
                            var FewButtonOrdinal = theReader.GetOrdinal("FewButton");
                            // myTimeStamp is kept as raw bytes on the result so that Update can
                            // compare it against the caller's copy.
                            var TimeStamp = theReader.GetOrdinal("myTimeStamp");
                            Location_Data.LocationId = Location_Id;
                            if (!theReader.IsDBNull(ordinal))
                            {
                                Location_Data.LocationName = theReader.GetString(ordinal);
                            }
                            if (!theReader.IsDBNull(FewButtonOrdinal))
                            {
                                // The value goes through ToString before Convert.ToInt32, so any
                                // numeric column whose text is a whole number is accepted.
                                Location_Data.FewButton = Convert.ToInt32(theReader[FewButtonOrdinal].ToString());
                            }
                           

                            if (!theReader.IsDBNull(TimeStamp))
                            {
                                Location_Data.MyTimeStamp = (byte[]) theReader[TimeStamp];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the failure signal, and Update checks for it to return code -1.
                        Location_Data = null;

                        MsgBox.ShowMessage(Convert.ToInt16(0), ex.Message, "خطا  ",
                            "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

            return Location_Data;
        }

        //درج لوکیشن جدید
        public int Insert(RestInvoiceLocationDATA LocationData)
        {
            var RetVal = 0;


            using (var conn = new SqlConnection(_ConSTR))
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToRestInvoiceLocation";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@LocationName", LocationData.LocationName);
                    theCommand.Parameters.AddWithValue("@FewButton", LocationData.FewButton);


                    try
                    {
                        conn.Open();
                        // The procedure's first column of the first row becomes the result. A NULL
                        // or missing result converts to 0, and 0 is also returned when an error is
                        // caught.
                        RetVal = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(Convert.ToInt16(0), ex.Message, "خطا  ",
                            "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

            return RetVal;
        }

        //بروز رسانی لوکیشن
        public void Update(RestInvoiceLocationDATA LocationData, out int NetWorkCode)
        {
            // NetWorkCode is 0 when the UPDATE was attempted, -1 when the stored row could not be
            // loaded, and 1 when the stored and supplied timestamps differ. It stays 0 if the
            // UPDATE itself fails, because that error is only shown in a message box.
            NetWorkCode = 0;

            var OldLocationData = new RestInvoiceLocationDATA();
            OldLocationData = GetById(LocationData.LocationId);
            if (OldLocationData == null)
            {
                //اگر نال بود پیام داده شود 
                NetWorkCode = -1;
                return;
            }
            else
            {
                //بررسی همزمانی
                var count = OldLocationData.MyTimeStamp.GetLength(0);
                // Compares the two timestamps byte by byte over the length of the stored one, so
                // LocationData.MyTimeStamp must be at least that long. For example, stored {0, 0,
                // 7, 1} and supplied {0, 0, 7, 2} differ at index 3, which gives code 1. Comparing
                // the printed byte values matches exactly when the bytes match.
                for (var i = 0; i < count; i++)
                {
                    var ForeignValue = LocationData.MyTimeStamp.GetValue(i).ToString();
                    var OurValue = OldLocationData.MyTimeStamp.GetValue(i).ToString();
                    if (ForeignValue != OurValue)
                    {
                        //در صورت عدم همزمانی اطلاعات ورودی با اطلاعات دیتابیس تراکنش متوقف میشود
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            using (var conn = new SqlConnection(_ConSTR))
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    // Only LocationName and FewButton are written; LocationId selects the row.
                    theCommand.CommandText =
                        "update RestInvoiceLocation set LocationName=@LocationName  ," +
                        "FewButton=@FewButton  where LocationId=@LocationId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@LocationName", LocationData.LocationName);
                    theCommand.Parameters.AddWithValue("@FewButton", LocationData.FewButton);
                    theCommand.Parameters.AddWithValue("@LocationId", LocationData.LocationId);

                    try
                    {
                        conn.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(Convert.ToInt16(0), ex.Message, "خطا  ",
                            "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
        }

        //به این صورت که می توان شرط مورد نظر خود را بعد از نام جدول به شکل زیر کانکت کرد
        public IList<RestInvoiceLocationDTO> FindDTO(string Criteria)
        {
            IList<RestInvoiceLocationDTO> ltData = new List<RestInvoiceLocationDTO>();
            using (var conn = new SqlConnection(_ConSTR))
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        "SELECT  LocationId,LocationName,FewButton FROM   dbo.RestInvoiceLocation";
                    // Criteria is appended straight after the table name, so it must begin with a
                    // space, e.g. " WHERE LocationId = 3" or " ORDER BY LocationName". An empty
                    // string returns every location.
                    theCommand.CommandText = theCommand.CommandText + Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (var theReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are taken before the first Read; this works because the
                            // schema is available as soon as the reader opens.
                            var name = theReader.GetOrdinal("LocationName");
                            var FewButton = theReader.GetOrdinal("FewButton");
                            while (theReader.Read())
                            {
                                var Location_Data = new RestInvoiceLocationDTO();
                                // The direct cast requires LocationId to be a non-null int.
                                // Anything else throws, and the catch below keeps the rows read so
                                // far.
                                Location_Data.LocationId = (int) theReader["LocationId"];

                                if (!theReader.IsDBNull(name))
                                {
                                    Location_Data.LocationName = theReader.GetString(name);
                                }
                                if (!theReader.IsDBNull(FewButton))
                                {
                                    Location_Data.FewButton = Convert.ToInt32(theReader[FewButton].ToString());
                                }
                                else
                                {
                                    // A NULL FewButton becomes 1 here, unlike the 0 that
                                    // FindAllLocation returns for the same row.
                                    Location_Data.FewButton = 1;
                                }
                                ltData.Add(Location_Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            return ltData;
        }

        //حذف لوکیشن رستوران
        public bool Delete(int Location_Id)
        {
            var retVal = false;
            IList<int> LIST = new List<int>();
            using (var conn = new SqlConnection(_ConSTR))
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    // Collects the ids of Invoice and SpeedInvoice rows that use this location.
                    // UNION merges the two lists, and ISNULL maps a NULL id to 0 so the loop below
                    // skips it.
                    theCommand.CommandText =
                        "SELECT     ISNULL(InvoiceId, 0) AS Id" +
"  FROM         dbo.Invoice " +
"  WHERE     (LocationId = @LocationId) " +
"  UNION " +
"  SELECT     ISNULL(SpeedInvoiceId, 0) AS Id" +
"  FROM         dbo.SpeedInvoice" +
"  WHERE     (LocationId =  @LocationId) ";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@LocationId", Location_Id);


                    try
                    {
                        conn.Open();
                        using (var theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                var Id = 0;
                                Id = Convert.ToInt32(theReader["Id"]);
                                if (Id > 0)
                                {
                                    LIST.Add(Id);
                                    // One positive id is enough to block the delete, so reading
                                    // stops at the first one found.
                                    break;
                                }
                            }
                            // The reader must be closed before the same connection can run the
                            // DELETE; the second Close below has no further effect.
                            theReader.Close();
                            if (LIST.Count == 0)
                            {
                                theReader.Close();
                                using (var theCommandNew = new SqlCommand())
                                {
                                    theCommandNew.Connection = conn;
                                    theCommandNew.CommandType = CommandType.Text;
                                    theCommandNew.CommandText =
                                        "Delete From RestInvoiceLocation" +
                                        "  where " + "LocationId=@LocationId";


                                    theCommandNew.Parameters.Clear();
                                    theCommandNew.Parameters.AddWithValue("@LocationId", Location_Id);

                                    theCommandNew.ExecuteNonQuery();
                                }
                                // true means no invoice referenced the location and the DELETE ran
                                // without error. It is true even if no row had this id, because
                                // the affected-row count is not checked. A referenced location
                                // leaves retVal false and shows no message.
                                retVal = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error from either query gives false after the message is shown.
                        retVal = false;
                        MsgBox.ShowMessage(Convert.ToInt16(0), ex.Message, "خطا  ",
                            "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

            return retVal;
        }
    }
}
