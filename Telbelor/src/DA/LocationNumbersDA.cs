/*
 * Maintains the LocationNumbers table, which pairs a LocationId with a LocationNumber and records
 * a Status and the SpeedInvoiceId bound to it. GetIdByLocationIdLocationNumber is a get-or-create
 * lookup that inserts a missing pair on the same command. The two GetBy methods return one entity
 * plus its RestInvoiceLocation, loaded through RestInvoiceLocationDA. Methods that open their own
 * connection catch errors and show them in a dialog. The overloads that take a SqlCommand run on
 * the caller's open connection and let exceptions reach the caller, so several writes can share
 * that connection.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using System.Data;
using System.Windows.Forms;
namespace Telbelor.DA
{
   public  class LocationNumbersDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once at construction and used to open a fresh connection
        /// in every self-contained method.
        /// </summary>
        string _ConSTR;
        public LocationNumbersDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #region GetIdByLocationIdLocationNumber
        /// <summary>
        /// Returns the LocationNumberId for the pair, inserting the pair with Status 0 when it does
        /// not exist yet. A nonzero result is therefore an existing or a new row, and 0 means the
        /// lookup or the insert failed.
        /// </summary>
        public int GetIdByLocationIdLocationNumber(int LocationId, int LocationNumber)
        {
            int MyId=0;
            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "select LocationNumberId  from LocationNumbers where LocationId=@LocationId AND LocationNumber=@LocationNumber";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@LocationId",LocationId);
                    theCommand.Parameters.AddWithValue("@LocationNumber", LocationNumber);
                    try
                    {
                        MyConnection.Open();
                        using (var DataReader = theCommand.ExecuteReader())
                        {
                            // HasRows reports whether the result set has any rows, whether or not
                            // Read found one, so the branch below is chosen correctly.
                            DataReader.Read();
                            if (DataReader.HasRows)
                            {
                                int ExeNo = DataReader.GetOrdinal("LocationNumberId");
                                if (!DataReader.IsDBNull(ExeNo))
                                {
                                    MyId = Convert.ToInt32(DataReader[ExeNo]);
                                }
                            }
                            else
                            {
                                // The reader must be closed before the same connection can run
                                // another command, which InsertLocationIdLocationNumber does by
                                // reusing theCommand. The using block later disposes an already
                                // closed reader.
                                DataReader.Close();
                                MyId = InsertLocationIdLocationNumber(LocationId,LocationNumber,theCommand);
                            }
                        }

                    }
                    catch (Exception Ex)
                    {
                        // On any failure 0 is returned, and a caller must treat it as no id.
                        MyId = 0;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return MyId;
        }
        #endregion


        #region InsertLocationIdLocationNumber
        /// <summary>
        /// Inserts a new pair with Status 0 and returns its identity. theCommand must already have
        /// an open connection. Its CommandText and parameters are overwritten, and SQL errors are
        /// thrown to the caller instead of being shown.
        /// </summary>
        public int InsertLocationIdLocationNumber(int LocationId, int LocationNumber, SqlCommand theCommand)
        {
            int MyId = 0;
            theCommand.CommandText = "Insert Into LocationNumbers "+
                                         " (LocationId,LocationNumber ,Status) Values "+
                                         " (@LocationId,@LocationNumber,0)"+
                                         " select scope_identity() as LocationNumberId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@LocationId",LocationId);
            theCommand.Parameters.AddWithValue("@LocationNumber",LocationNumber);
            MyId = Convert.ToInt32(theCommand.ExecuteScalar());
            return MyId;
        }
        #endregion

        #region GetById
        /// <summary>
        /// Loads one row by key together with its RestInvoiceLocation. When the row does not exist
        /// or a read fails, it shows a dialog and returns null.
        /// </summary>
        public LocationNumbersDATA GetById(int LocationNumberId)
        {
            LocationNumbersDATA MyuserData = new LocationNumbersDATA();
        using (var MyConnection = new SqlConnection(_ConSTR))
        {
            using (var theCommand = new SqlCommand())
            {
                theCommand.Connection = MyConnection;
                theCommand.CommandType = System.Data.CommandType.Text;
                // The columns of select * are read by name, so only the four named columns are
                // required and their order does not matter.
                theCommand.CommandText = "select * from LocationNumbers where LocationNumberId=@LocationNumberId";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@LocationNumberId", LocationNumberId);
                try
                {
                    MyConnection.Open();
                    using (var DataReader = theCommand.ExecuteReader())
                    {
                        // When no row matches, Read returns false and the first IsDBNull call
                        // throws, so the catch sets the result to null.
                        DataReader.Read();
                        int ExeNo0 = DataReader.GetOrdinal("LocationId");
                        int ExeNo1 = DataReader.GetOrdinal("LocationNumber");
                        int ExeNo2 = DataReader.GetOrdinal("Status");
                        int ExeNo3 = DataReader.GetOrdinal("SpeedInvoiceId");

                        MyuserData.LocationNumberId = LocationNumberId;
                        if (!DataReader.IsDBNull(ExeNo0))
                        {
                            MyuserData.LocationId = Convert.ToInt32(DataReader[ExeNo0]);
                        }
                        if (!DataReader.IsDBNull(ExeNo1))
                        {
                            MyuserData.LocationNumber = Convert.ToInt32(DataReader[ExeNo1]);
                        }
                        if (!DataReader.IsDBNull(ExeNo2))
                        {
                            MyuserData.Status = Convert.ToInt32(DataReader[ExeNo2]);
                        }
                        if (!DataReader.IsDBNull(ExeNo3))
                        {
                            MyuserData.SpeedInvoiceId = Convert.ToInt32(DataReader[ExeNo3]);
                        }
                        // A location with no bound invoice is reported as Status 0 whatever Status
                        // is stored: a row with Status 1 and SpeedInvoiceId 0 comes back with
                        // Status 0.
                        if (MyuserData.SpeedInvoiceId == 0)
                            MyuserData.Status = 0;
                    }

                }
                catch (Exception Ex)
                {
                    MyuserData = null;
                    MsgBox.ShowMessage(0,Ex.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
        // The related location is loaded over a separate connection after this one closes, and
        // only for a positive LocationId.
        if (MyuserData != null && MyuserData.LocationId > 0)
        { 
            RestInvoiceLocationDA MyRestInvoiceLocationDA = new RestInvoiceLocationDA();
            MyuserData.RestInvoiceLocation = MyRestInvoiceLocationDA.GetById(MyuserData.LocationId);
        }
        return MyuserData;
    }
    #endregion

        #region GetBySpeedInvoiceId
        /// <summary>
        /// Finds the location bound to an invoice. When no row has that SpeedInvoiceId, a new empty
        /// entity is returned instead of null, and no RestInvoiceLocation is loaded. When several
        /// rows share the id, only the first one read is used.
        /// </summary>
        public LocationNumbersDATA GetBySpeedInvoiceId(int SpeedInvoiceId)
        {
            LocationNumbersDATA MyuserData = new LocationNumbersDATA();
        using (var MyConnection = new SqlConnection(_ConSTR))
        {
            using (var theCommand = new SqlCommand())
            {
                theCommand.Connection = MyConnection;
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = "select * from LocationNumbers where SpeedInvoiceId=@SpeedInvoiceId";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                try
                {
                    MyConnection.Open();
                    using (var DataReader = theCommand.ExecuteReader())
                    {
                        // Returning from inside the using blocks still disposes the reader, the
                        // command and the connection.
                        if (!DataReader.Read())
                            return MyuserData;
                        int ExeNo0 = DataReader.GetOrdinal("LocationId");
                        int ExeNo1 = DataReader.GetOrdinal("LocationNumber");
                        int ExeNo2 = DataReader.GetOrdinal("Status");
                        int ExeNo3 = DataReader.GetOrdinal("LocationNumberId");

                        // Unlike GetById, this method returns Status as stored and does not force
                        // it to 0.
                        MyuserData.SpeedInvoiceId = SpeedInvoiceId;
                        if (!DataReader.IsDBNull(ExeNo0))
                        {
                            MyuserData.LocationId = Convert.ToInt32(DataReader[ExeNo0]);
                        }
                        if (!DataReader.IsDBNull(ExeNo1))
                        {
                            MyuserData.LocationNumber = Convert.ToInt32(DataReader[ExeNo1]);
                        }
                        if (!DataReader.IsDBNull(ExeNo2))
                        {
                            MyuserData.Status = Convert.ToInt32(DataReader[ExeNo2]);
                        }
                        if (!DataReader.IsDBNull(ExeNo3))
                        {
                            MyuserData.LocationNumberId = Convert.ToInt32(DataReader[ExeNo3]);
                        }
                    }

                }
                catch (Exception Ex)
                {
                    // Null is returned only after an exception, which keeps it apart from the
                    // empty entity returned when nothing matches.
                    MyuserData = null;
                    MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
        if (MyuserData != null && MyuserData.LocationId > 0)
        { 
            RestInvoiceLocationDA MyRestInvoiceLocationDA = new RestInvoiceLocationDA();
            MyuserData.RestInvoiceLocation = MyRestInvoiceLocationDA.GetById(MyuserData.LocationId);
        }
        return MyuserData;
    }
    #endregion

        #region UpdateStatus
        /// <summary>
        /// Sets Status on one row through its own connection. SpeedInvoiceId is left unchanged, and
        /// errors are only shown in a dialog.
        /// </summary>
        public void UpdateStatus(int LocationNumberId, int Status)
        {

            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "update LocationNumbers set Status=@Status " +
                    " where LocationNumberId=@LocationNumberId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Status", Status);
                    theCommand.Parameters.AddWithValue("@LocationNumberId", LocationNumberId);
                    try
                    {
                        MyConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        #endregion

        #region UpdateStatus
        /// <summary>
        /// Sets Status and SpeedInvoiceId together on the caller's command, which must have an open
        /// connection and any transaction it uses. The command's previous text and parameters are
        /// replaced, and exceptions propagate to the caller.
        /// </summary>
        public void UpdateStatus(int LocationNumberId, int SpeedInvoiceId, int Status, SqlCommand theCommand)
        {
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "update LocationNumbers set Status=@Status,SpeedInvoiceId=@SpeedInvoiceId  " +
                    " where LocationNumberId=@LocationNumberId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Status", Status);
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@LocationNumberId", LocationNumberId);
                    theCommand.ExecuteNonQuery();           
        }
        #endregion

        #region DeleteSpeedInvoice
        /// <summary>
        /// Releases every location bound to the invoice by resetting Status and SpeedInvoiceId to 0
        /// in one statement; no matching rows is not an error. It runs on the caller's command, so
        /// it can share a transaction with the other writes made on that command.
        /// </summary>
        public void DeleteSpeedInvoice(int SpeedInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "update LocationNumbers set Status=0, SpeedInvoiceId=0 " +
            " where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region ChangeMiz

        public void ChangeMiz(int SourceLocationNumberId, int _TargetLocationNumberId, int SpeedInvoiceId)
        {
            SpeedInvoiceDA MySpeedInvoiceDA = new SpeedInvoiceDA();
        }

        #endregion

        #region UpdateSpeedInvoiceId
        /// <summary>
        /// Binds an invoice id to one row without touching Status, unlike the command-based
        /// UpdateStatus overload, which sets both.
        /// </summary>
        public void UpdateSpeedInvoiceId(int LocationNumberId, int SpeedInvoiceId)
        {

            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "update LocationNumbers set SpeedInvoiceId=@SpeedInvoiceId " +
                    " where LocationNumberId=@LocationNumberId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@LocationNumberId", LocationNumberId);
                    try
                    {
                        MyConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        #endregion

        #region FindDTO
        /// <summary>
        /// Gets DTO
        /// </summary>
        public IList<LocationNumbersDATA> FindDTO(string Criteria)
        {
            // Returns entities without their RestInvoiceLocation. The base text ends right after
            // the table name with no trailing space, so Criteria must begin with a space, for
            // example " WHERE LocationId=3". An empty Criteria returns every row.
            IList<LocationNumbersDATA> MyaccRasiedPrintersList = new List<LocationNumbersDATA>();
            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT  LocationNumberId,LocationId,LocationNumber,Status,SpeedInvoiceId" +
                         "  FROM   dbo.LocationNumbers";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        using (var DataReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are looked up again for every row, although their values do
                            // not change between rows.
                            while (DataReader.Read())
                            {
                                int ExeNo0 = DataReader.GetOrdinal("LocationNumberId");
                                int ExeNo1 = DataReader.GetOrdinal("LocationId");
                                int ExeNo2 = DataReader.GetOrdinal("LocationNumber");
                                int ExeNo3 = DataReader.GetOrdinal("Status");
                                int ExeNo4 = DataReader.GetOrdinal("SpeedInvoiceId");
                                

                                LocationNumbersDATA MyLocationNumbersDATA = new LocationNumbersDATA();
                                if (!DataReader.IsDBNull(ExeNo0))
                                {
                                    MyLocationNumbersDATA.LocationNumberId = Convert.ToInt32(DataReader[ExeNo0]);
                                }
                                if (!DataReader.IsDBNull(ExeNo1))
                                {
                                    MyLocationNumbersDATA.LocationId = Convert.ToInt32(DataReader[ExeNo1]);
                                }
                                if (!DataReader.IsDBNull(ExeNo2))
                                {
                                    MyLocationNumbersDATA.LocationNumber = Convert.ToInt32(DataReader[ExeNo2]);
                                }
                                if (!DataReader.IsDBNull(ExeNo3))
                                {
                                    MyLocationNumbersDATA.Status = Convert.ToInt32(DataReader[ExeNo3]);
                                }
                                if (!DataReader.IsDBNull(ExeNo4))
                                {
                                    MyLocationNumbersDATA.SpeedInvoiceId = Convert.ToInt32(DataReader[ExeNo4]);
                                }
                                
                                MyaccRasiedPrintersList.Add(MyLocationNumbersDATA);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Shows the error and returns the rows read before it, which may be none.
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return MyaccRasiedPrintersList;
        }
        #endregion
    }
}
