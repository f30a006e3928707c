/*
 * Stores scale configuration rows in the main database's RadinScale table and, for rows whose
 * Model is 1, mirrors them into mkii-schema tables in a second database. Insert, Update and Delete
 * first write RadinScale. Only when that write succeeds and Model is 1 do they write mkii.Scale.
 * Insert and Update then queue a job: they create an mkii.Request row and use its identity to add
 * an mkii.SystemSetting row and an mkii.RequestScale row. Ids from MaxScaleId are kept in
 * RadinScale.RadinMKII_Id, which links the two tables. Errors are shown to the user and returned
 * as 0, null, false or a code, never thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Each statement runs on its own short-lived connection, and no transaction spans statements.
    /// A multi-step Insert, Update or Delete can therefore leave the first database written while a
    /// later step in the second database fails.
    /// </summary>
    public class RadinScaleDA
    {
        /// <summary>
        /// Connection string for the database that holds dbo.RadinScale. It is read once, at
        /// construction, from SplashForm.ConStr, so it must be set before this class is created.
        /// </summary>
        string _ConSTR;
        /// <summary>
        /// Connection string for the database that holds the mkii schema tables (Scale, Request,
        /// SystemSetting, RequestScale, Plu, MemoryMap). It is fixed in the constructor and uses
        /// Windows integrated security.
        /// </summary>
        string _RadinMKIIConSTR;
        public RadinScaleDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
             _RadinMKIIConSTR = "Data Source=.\\KAHKESHANRADIN;Initial Catalog=Radin_MKII;Integrated Security=True";
        }
        /// <summary>
        /// Loads one RadinScale row by id. On any exception it shows the message and returns null,
        /// and Update treats that null as a database error (code -1). The id is copied from the
        /// argument rather than read from the row. Columns that are NULL keep the DATA object's
        /// default values.
        /// </summary>
        public RadinScaleDATA GetById(int RadinId)
        {
            
            RadinScaleDATA My_RadinScaleDATA = new RadinScaleDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from RadinScale where RadinId=@RadinId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RadinId", RadinId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Only the first row is read; RadinId is expected to match at most one
                            // row.
                            dr.Read();
                            int colOrdinal_RadinScalIp = dr.GetOrdinal("RadinScalIp");
                            int colOrdinal_RdinScalePort = dr.GetOrdinal("RdinScalePort");
                            int colOrdinal_Workstation_number = dr.GetOrdinal("Workstation_number");
                            int colOrdinal_Model = dr.GetOrdinal("Model");
                            int colOrdinal_RadinMKII_Id = dr.GetOrdinal("RadinMKII_Id");
                            int colOrdinal_myTimeStamp = dr.GetOrdinal("myTimeStamp");

                            My_RadinScaleDATA.RadinId = RadinId;
                            if (!dr.IsDBNull(colOrdinal_RadinScalIp))
                                My_RadinScaleDATA.RadinScalIp = Convert.ToString(dr[colOrdinal_RadinScalIp]);
                            if (!dr.IsDBNull(colOrdinal_RdinScalePort))
                                My_RadinScaleDATA.RdinScalePort = Convert.ToInt32(dr[colOrdinal_RdinScalePort]);
                            if (!dr.IsDBNull(colOrdinal_Workstation_number))
                                My_RadinScaleDATA.Workstation_number = Convert.ToInt32(dr[colOrdinal_Workstation_number]);
                            if (!dr.IsDBNull(colOrdinal_Model))
                                My_RadinScaleDATA.Model = Convert.ToInt32(dr[colOrdinal_Model]);
                            if (!dr.IsDBNull(colOrdinal_RadinMKII_Id))
                                My_RadinScaleDATA.RadinMKII_Id = Convert.ToInt32(dr[colOrdinal_RadinMKII_Id]);
                            // The raw myTimeStamp bytes are kept so that Update can compare them
                            // with the caller's copy and detect a change made in between.
                            if (!dr.IsDBNull(colOrdinal_myTimeStamp))
                                My_RadinScaleDATA.MyTimeStamp = (byte[])(dr[colOrdinal_myTimeStamp]);
                        }
                    }
                    catch (Exception Ex)
                    {

                        // Null is the failure signal to callers, so it replaces the partly filled
                        // object.
                        My_RadinScaleDATA = null;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return My_RadinScaleDATA;
        }
        /// <summary>
        /// Inserts a scale and returns the new RadinId, or 0 on failure. For Model 1 it also
        /// registers the scale in mkii.Scale. It then queues a system-setting request (type 3) and
        /// links that request to the scale with status 2. Other models only get the RadinScale row,
        /// with RadinMKII_Id stored as 0.
        /// </summary>
        public int Insert(RadinScaleDATA My_RadinScale)
        {
            int MyItemId = 0;
            int MyScaleId = 0;

            // The mkii scale id is taken before the RadinScale insert so that the same value can
            // be stored in RadinMKII_Id and used as mkii.Scale.ScaleId. For example, if
            // mkii.Scale's highest ScaleId is 7, both rows get 8.
            if (My_RadinScale.Model == 1)
            {
                MyScaleId = MaxScaleId();
                if (MyScaleId == 0)
                {
                     // MaxScaleId returns 0 only when its query failed. In that case nothing is
                     // inserted anywhere and 0 is returned.
                     return MyItemId;
                }
            }
            
            

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Both statements run in one batch, so scope_identity() returns the identity
                    // created by this insert. ExecuteScalar reads that as the new RadinId.
                    cmd.CommandText = "Insert Into RadinScale  (RadinScalIp,RdinScalePort,Workstation_number,Model,RadinMKII_Id) values   (@RadinScalIp,@RdinScalePort,@Workstation_number,@Model,@RadinMKII_Id)       select scope_identity() as RadinId ";
                    
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@RadinScalIp", My_RadinScale.RadinScalIp);
                        cmd.Parameters.AddWithValue("@RdinScalePort", My_RadinScale.RdinScalePort);
                        cmd.Parameters.AddWithValue("@Workstation_number", My_RadinScale.Workstation_number);
                        cmd.Parameters.AddWithValue("@Model", My_RadinScale.Model);
                        cmd.Parameters.AddWithValue("@RadinMKII_Id", MyScaleId);
                    try
                    {
                        cn.Open();
                        // The identity arrives as a decimal and is converted to int. An exception
                        // leaves MyItemId at 0, which callers and the next block read as failure.
                        MyItemId = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception Ex)
                    {
                        MyItemId = 0;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
          

            // The mkii steps run only after the main row exists and only for Model 1, so a failed
            // main insert never creates mkii rows.
            if (MyItemId > 0 && My_RadinScale.Model == 1)
            {
                using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        // The new scale's Description column receives the workstation number, and
                        // IP receives RadinScalIp.
                        cmd.CommandText = "Insert Into mkii.Scale  (ScaleId,IP,Description) values   (@ScaleId,@IP,@Description)      ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ScaleId", MyScaleId);
                        cmd.Parameters.AddWithValue("@IP", My_RadinScale.RadinScalIp);
                        cmd.Parameters.AddWithValue("@Description", My_RadinScale.Workstation_number);
   
                        try
                        {
                            cn.Open();
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception Ex)
                        {

                           
                            // A failure here is only reported. The request and setting rows below
                            // are still created, and the returned RadinId stays positive.
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }

                RadinScale_MKIIRequestDATA MyMKIIRequest = new RadinScale_MKIIRequestDATA();


                // The value 3 is the request type that the inline note labels SystemSetting. The
                // SystemSetting row below is keyed to this request.
                MyMKIIRequest.RequestTypeId = 3;//SystemSetting

                // InsertTo_RadinScale_MKIIRequest returns the new request's identity, or 0 on
                // failure. A value of 0 skips both dependent inserts, because their RequestId
                // would have nothing to point to.
                MyMKIIRequest.Id = InsertTo_RadinScale_MKIIRequest(MyMKIIRequest);
                if (MyMKIIRequest.Id > 0)
                {
                    // These default settings are written with every insert. GorfehName is a fixed
                    // prefix followed by the workstation number; for workstation 5 it is that
                    // prefix plus "5".
                    RadinScale_MKIISystemSettingDATA myMKIISystemSetting = new RadinScale_MKIISystemSettingDATA();
                    myMKIISystemSetting.RequestId = MyMKIIRequest.Id;
                    myMKIISystemSetting.MemoryMap = true;
                    myMKIISystemSetting.PackingTareActive = false;
                    myMKIISystemSetting.Beep = true;
                    myMKIISystemSetting.CurrencyType = 1;
                    myMKIISystemSetting.GorfehName = "غرفه " + My_RadinScale.Workstation_number.ToString();
                    myMKIISystemSetting.WorkstationNo = My_RadinScale.Workstation_number;

                    InsertTo_RadinScale_MKIISystemSetting(myMKIISystemSetting);
                

                    RadinScale_MKIIRequestScaleDATA MyMKIIRequestScale = new RadinScale_MKIIRequestScaleDATA();
                    MyMKIIRequestScale.RequestId = MyMKIIRequest.Id;
                    MyMKIIRequestScale.ScaleId = MyScaleId;
                    // Status 2, labelled Started by the inline note, links the queued request to
                    // the scale id allocated above.
                    MyMKIIRequestScale.RequestStatusId = 2;//Started

                    InsertTo_RadinScale_MKIIRequestScale(MyMKIIRequestScale);
                    
                }

            }
            // A positive value is the new RadinId even if some mkii step failed, because those
            // steps do not change MyItemId.
            return MyItemId;
        }
        /// <summary>
        /// Writes one settings row under an existing request. The caller must first create the
        /// mkii.Request row and pass its id in RequestId. Failure is shown to the user and nothing
        /// is returned.
        /// </summary>
        public void InsertTo_RadinScale_MKIISystemSetting(RadinScale_MKIISystemSettingDATA myMKIISystemSetting) 
        {
            using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Insert Into mkii.SystemSetting  (RequestId,MemoryMap,PackingTareActive,Beep,CurrencyType,GorfehName,WorkstationNo) values   (@RequestId,@MemoryMap,@PackingTareActive,@Beep,@CurrencyType,@GorfehName,@WorkstationNo)      ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RequestId", myMKIISystemSetting.RequestId);
                    cmd.Parameters.AddWithValue("@MemoryMap", myMKIISystemSetting.MemoryMap);
                    cmd.Parameters.AddWithValue("@PackingTareActive", myMKIISystemSetting.PackingTareActive);
                    cmd.Parameters.AddWithValue("@Beep", myMKIISystemSetting.Beep);
                    cmd.Parameters.AddWithValue("@CurrencyType", myMKIISystemSetting.CurrencyType);
                        cmd.Parameters.AddWithValue("@GorfehName", myMKIISystemSetting.GorfehName);
                    cmd.Parameters.AddWithValue("@WorkstationNo", myMKIISystemSetting.WorkstationNo);

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the next mkii.Scale id to use, which is the current highest ScaleId plus one. It
        /// returns 0 only when the query throws, and callers read that 0 as failure. The value is
        /// computed, not reserved, so the caller's later insert is what claims it.
        /// </summary>
        public int MaxScaleId()
        {
            int MaxItemId = 0;
            using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // ISNULL turns the MAX of an empty table into 0, so an empty table yields 1
                    // through the else branch.
                    cmd.CommandText = "SELECT        ISNULL(MAX(ScaleId), 0) AS MaxScalId " +
                                      " FROM            mkii.Scale";
                    
                    cmd.Parameters.Clear();
    
                    try
                    {
                        cn.Open();
                        Object obj= cmd.ExecuteScalar();
                        if (obj.ToString() == "")
                        {
                            MaxItemId = 1;
                        }
                        else
                        {
                            // For example, a highest ScaleId of 12 gives 13.
                            MaxItemId = Convert.ToInt32(obj)+1;
                        }
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            return MaxItemId;
        }       
        /// <summary>
        /// Saves changes to an existing scale using optimistic concurrency. NetWorkCode becomes 1
        /// if the stored timestamp differs from the caller's copy. It becomes -1 if the row cannot
        /// be read, no mkii id can be allocated, or the update throws. Otherwise it stays 0. For
        /// Model 1 it also inserts or updates mkii.Scale and queues a system-setting request.
        /// </summary>
        public void Update(RadinScaleDATA My_RadinScale, out int NetWorkCode)
        {
            //NetWorkCode = 0--> Success operation
            //NetWorkCode = -1--> Find Error in Database
            //NetWorkCode = 1--> Concurency Error
            NetWorkCode = 0;

            // The current row is re-read so that both its timestamp and its stored RadinMKII_Id
            // come from the database rather than from the caller.
            RadinScaleDATA MyRadinScaleDATA = GetById(My_RadinScale.RadinId);

            if (MyRadinScaleDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            int i, len;
            // The loop length comes from the stored timestamp, and the caller's array is indexed
            // with the same positions.
            len = MyRadinScaleDATA.MyTimeStamp.GetLength(0);

            // Each byte is compared as text. The first differing byte means the row changed since
            // the caller loaded it, so the method returns 1 and writes nothing.
            for (i = 0; i < len; i++)
            {
                string value1 = My_RadinScale.MyTimeStamp.GetValue(i).ToString();
                string value2 = MyRadinScaleDATA.MyTimeStamp.GetValue(i).ToString();
                if (value1 != value2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // A scale that is now Model 1 but has no stored mkii id (0) must get a new mkii.Scale
            // row. This happens, for example, when a scale is switched from another model to Model
            // 1.
            bool NewMKIIScale = My_RadinScale.Model == 1 && MyRadinScaleDATA.RadinMKII_Id == 0;
            if (NewMKIIScale)
            {
                // The allocated id is written into the caller's object. Later steps read it from
                // there for the mkii.Scale insert and the RequestScale link.
                My_RadinScale.RadinMKII_Id = MaxScaleId();
                if (My_RadinScale.RadinMKII_Id == 0)
                {
                    NetWorkCode = -1;
                    return;
                }
            }
            bool UpdateRadinScales_State = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update RadinScale  set RadinScalIp=@RadinScalIp, RdinScalePort=@RdinScalePort, Workstation_number=@Workstation_number , Model=@Model , RadinMKII_Id=@RadinMKII_Id  where RadinId=@RadinId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RadinScalIp", My_RadinScale.RadinScalIp);
                    cmd.Parameters.AddWithValue("@RdinScalePort", My_RadinScale.RdinScalePort);
                    cmd.Parameters.AddWithValue("@Workstation_number", My_RadinScale.Workstation_number);
                    cmd.Parameters.AddWithValue("@Model", My_RadinScale.Model);
                    cmd.Parameters.AddWithValue("@RadinId", My_RadinScale.RadinId);
                    // A newly allocated id is stored for a new mkii scale. Otherwise the id
                    // already in the database is kept, so the caller cannot change the link
                    // through this update.
                    cmd.Parameters.AddWithValue("@RadinMKII_Id", NewMKIIScale ? My_RadinScale.RadinMKII_Id : MyRadinScaleDATA.RadinMKII_Id);

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        UpdateRadinScales_State = true;
                    }
                    catch (Exception Ex)
                    {
                        NetWorkCode = -1;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            // The mkii steps run only after the main update succeeded. When the model is not 1, an
            // existing mkii.Scale row is left as it is.
            if (UpdateRadinScales_State && My_RadinScale.Model == 1)
            {
                using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        // The choice made earlier picks the statement: insert a fresh mkii.Scale
                        // row, or update IP and Description on the existing one.
                        cmd.CommandText = NewMKIIScale ? "Insert Into mkii.Scale  (ScaleId,IP,Description) values   (@ScaleId,@IP,@Description)      " : "update mkii.Scale  set IP=@IP, Description=@Description  where ScaleId=@ScaleId ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@IP", My_RadinScale.RadinScalIp);
                        cmd.Parameters.AddWithValue("@Description", My_RadinScale.Workstation_number);
                        // ScaleId is taken from the caller's object. For a new mkii scale this is
                        // the id just allocated.
                        cmd.Parameters.AddWithValue("@ScaleId", My_RadinScale.RadinMKII_Id);
                        

                        try
                        {
                            cn.Open();
                            cmd.ExecuteNonQuery();
                            UpdateRadinScales_State = true;
                        }
                        catch (Exception Ex)
                        {
                            // This flag is set but not read afterwards. The request below is
                            // created whether or not the mkii.Scale write succeeded.
                            UpdateRadinScales_State = false;
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }

                // This repeats the request sequence used by Insert: request type 3, default
                // settings, then a RequestScale link with status 2. Each Model 1 update therefore
                // queues a fresh settings request.
                RadinScale_MKIIRequestDATA MyMKIIRequest = new RadinScale_MKIIRequestDATA();


                MyMKIIRequest.RequestTypeId = 3;//SystemSetting

                MyMKIIRequest.Id = InsertTo_RadinScale_MKIIRequest(MyMKIIRequest);
                if (MyMKIIRequest.Id > 0)
                {
                    RadinScale_MKIISystemSettingDATA myMKIISystemSetting = new RadinScale_MKIISystemSettingDATA();
                    myMKIISystemSetting.RequestId = MyMKIIRequest.Id;
                    myMKIISystemSetting.MemoryMap = true;
                    myMKIISystemSetting.PackingTareActive = false;
                    myMKIISystemSetting.Beep = true;
                    myMKIISystemSetting.CurrencyType = 1;
                    myMKIISystemSetting.GorfehName = "غرفه " + My_RadinScale.Workstation_number.ToString();
                    myMKIISystemSetting.WorkstationNo = My_RadinScale.Workstation_number;

                    InsertTo_RadinScale_MKIISystemSetting(myMKIISystemSetting);


                    RadinScale_MKIIRequestScaleDATA MyMKIIRequestScale = new RadinScale_MKIIRequestScaleDATA();
                    MyMKIIRequestScale.RequestId = MyMKIIRequest.Id;
                    // The link uses My_RadinScale.RadinMKII_Id, which for a newly created mkii
                    // scale holds the id allocated in this call.
                    MyMKIIRequestScale.ScaleId = My_RadinScale.RadinMKII_Id;
                    MyMKIIRequestScale.RequestStatusId = 2;//Started

                    InsertTo_RadinScale_MKIIRequestScale(MyMKIIRequestScale);
                    
                }

            }
            return;

        }
        /// <summary>
        /// Lists scales for display. Criteria is appended as raw SQL text after FROM, so the caller
        /// passes a complete clause such as a WHERE or ORDER BY, or an empty string to list every
        /// row. On error the message is shown and the rows read so far are returned.
        /// </summary>
        public IList<RadinScaleDTO> FindDTO(string Criteria)
        {


            IList<RadinScaleDTO> MyList = new List<RadinScaleDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Model is turned into a display label in SQL. NULL and 0 give the first
                    // label, 1 gives the second, and any other value gives the fallback text. This
                    // is why the DTO's Model is a string.
                    cmd.CommandText = "SELECT  RadinId,RadinScalIp,RdinScalePort,Workstation_number," +
                                      " CASE WHEN ISNULL(Model, 0) = 0 THEN 'Radin WIFI 6700' WHEN ISNULL(Model, 0)   = 1 THEN 'Radin Advanced MKII' ELSE 'نامشخص' " +
                                      " END AS Model " +
                                      " FROM   dbo.RadinScale ";
                    // Criteria is concatenated directly and no parameters are added, so any values
                    // must already be in the text.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                RadinScaleDTO My_RadinScaleDTO = new RadinScaleDTO();
                                int colOrdinal_RadinId = dr.GetOrdinal("RadinId");
                                int colOrdinal_RadinScalIp = dr.GetOrdinal("RadinScalIp");
                                int colOrdinal_RdinScalePort = dr.GetOrdinal("RdinScalePort");
                                int colOrdinal_Workstation_number = dr.GetOrdinal("Workstation_number");
                                int colOrdinal_Model = dr.GetOrdinal("Model");
                                if (!dr.IsDBNull(colOrdinal_RadinId))
                                    My_RadinScaleDTO.RadinId = Convert.ToInt32(dr[colOrdinal_RadinId]);
                                if (!dr.IsDBNull(colOrdinal_RadinScalIp))
                                    My_RadinScaleDTO.RadinScalIp = Convert.ToString(dr[colOrdinal_RadinScalIp]);
                                if (!dr.IsDBNull(colOrdinal_RdinScalePort))
                                    My_RadinScaleDTO.RdinScalePort = Convert.ToInt32(dr[colOrdinal_RdinScalePort]);
                                if (!dr.IsDBNull(colOrdinal_Workstation_number))
                                    My_RadinScaleDTO.Workstation_number = Convert.ToInt32(dr[colOrdinal_Workstation_number]);
                                if (!dr.IsDBNull(colOrdinal_Model))
                                    My_RadinScaleDTO.Model = Convert.ToString(dr[colOrdinal_Model]);

                                MyList.Add(My_RadinScaleDTO);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Errors here use a plain MessageBox and are not rethrown. The list stays
                        // valid and may be empty or partial.
                        MessageBox.Show(Ex.Message);

                    }
                }
            }
            return MyList;

        }
        /// <summary>
        /// Deletes a scale and returns true only if every attempted delete succeeded. For Model 1
        /// it also removes the mkii.Scale row whose ScaleId equals RadinMKII_Id. Model and
        /// RadinMKII_Id come from the passed object, not from a fresh read.
        /// </summary>
        public bool Delete(RadinScaleDATA myRadinScale )
        {
            bool DeleteRadinScales_State = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From RadinScale  where RadinId=@RadinId ";

                    cmd.Parameters.Clear();
                    
                        cmd.Parameters.AddWithValue("@RadinId", myRadinScale.RadinId);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        DeleteRadinScales_State = true;
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            // The mkii row is removed only after the main row is gone, so a failed main delete
            // leaves both rows in place.
            if (DeleteRadinScales_State && myRadinScale.Model == 1)
            {
                using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "Delete From mkii.Scale  where ScaleId=@RadinMKII_Id ";

                        cmd.Parameters.Clear();
                        
                            // If RadinMKII_Id is 0 the statement matches whatever row has ScaleId
                            // 0, if any; it does not throw.
                            cmd.Parameters.AddWithValue("@RadinMKII_Id", myRadinScale.RadinMKII_Id);
                        try
                        {
                            cn.Open();
                            cmd.ExecuteNonQuery();
                            DeleteRadinScales_State = true;
                        }
                        catch (Exception Ex)
                        {
                            DeleteRadinScales_State = false;
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                
                    }
                }
            }
            // The result is false if the main delete threw, or if it succeeded but the mkii delete
            // threw.
            return DeleteRadinScales_State;

        }
        /// <summary>
        /// Creates a request header and returns its identity, or 0 on failure. Every dependent
        /// insert (SystemSetting, RequestScale, Plu, MemoryMap) needs this id as its RequestId.
        /// </summary>
        public int InsertTo_RadinScale_MKIIRequest(RadinScale_MKIIRequestDATA myMKIIRequest)
        {
            int MyItemId = 0;
            using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The insert and scope_identity() share one batch, so the returned value is
                    // the identity this insert created.
                    cmd.CommandText = "Insert Into mkii.Request  (RequestTypeId) values   (@RequestTypeId)       select scope_identity() as Id ";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@RequestTypeId", myMKIIRequest.RequestTypeId);


                    try
                    {
                        cn.Open();
                        // As in Insert, the decimal identity is converted to int, and an exception
                        // leaves 0.
                        MyItemId = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception Ex)
                    {
                        MyItemId = 0;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return MyItemId;
        }
        /// <summary>
        /// Inserts PLU rows one by one, opening a new connection for each item. A failed item is
        /// reported and the loop moves on, so the earlier and later items are still saved. An empty
        /// list does nothing. Every item's RequestId should refer to an existing request.
        /// </summary>
        public void InsertTo_RadinScale_MKIIPlu(IList<RadinScale_MKIIPluDATA> myPluList)
        {
            for (int i = 0; i < myPluList.Count; i++)
            {
                using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "Insert Into mkii.Plu  (RequestId,PluId,Name,Barcode,DiscountType,Unit,Discount,UnitPrice,Memory) values   (@RequestId,@PluId,@Name,@Barcode,@DiscountType,@Unit,@Discount,@UnitPrice,@Memory)      ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@RequestId", myPluList[i].RequestId);
                        cmd.Parameters.AddWithValue("@PluId", myPluList[i].PluId);
                        cmd.Parameters.AddWithValue("@Name", myPluList[i].Name);
                        cmd.Parameters.AddWithValue("@Barcode", myPluList[i].Barcode);
                        cmd.Parameters.AddWithValue("@DiscountType", myPluList[i].DiscountType);
                        cmd.Parameters.AddWithValue("@Unit", myPluList[i].Unit);
                        cmd.Parameters.AddWithValue("@Discount", myPluList[i].Discount);
                        cmd.Parameters.AddWithValue("@UnitPrice", myPluList[i].UnitPrice);
                        cmd.Parameters.AddWithValue("@Memory", myPluList[i].Memory);

                        try
                        {
                            cn.Open();
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception Ex)
                        {
                            // The error box appears once for each failing item, so a shared cause
                            // can produce one box per remaining row.
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Inserts memory-map rows (Keyboard and Memory under a request) with the same per-item
        /// connection and continue-on-error behaviour as InsertTo_RadinScale_MKIIPlu. An empty list
        /// does nothing.
        /// </summary>
        public void InsertTo_RadinScale_MKIIMemoryMap(IList<RadinScale_MKIIMemoryMapDATA> myMemoryMapList)
        {
            for (int i = 0; i < myMemoryMapList.Count; i++)
            {
                using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "Insert Into mkii.MemoryMap  (RequestId,Keyboard,Memory) values   (@RequestId,@Keyboard,@Memory)      ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@RequestId", myMemoryMapList[i].RequestId);
                        cmd.Parameters.AddWithValue("@Keyboard", myMemoryMapList[i].Keyboard);
                        cmd.Parameters.AddWithValue("@Memory", myMemoryMapList[i].Memory);

                        try
                        {
                            cn.Open();
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception Ex)
                        {
              
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Links an existing request to an existing mkii scale with a status id. Insert and Update
        /// call it last, after the request and its SystemSetting row exist.
        /// </summary>
        public void InsertTo_RadinScale_MKIIRequestScale(RadinScale_MKIIRequestScaleDATA myMKIIRequestScale)
        {

            using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // RequestId and ScaleId must already exist in mkii.Request and mkii.Scale
                    // respectively. Insert and Update create them earlier in the same call.
                    cmd.CommandText = "Insert Into mkii.RequestScale  (RequestId,ScaleId,RequestStatusId) values   (@RequestId,@ScaleId,@RequestStatusId)      ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RequestId", myMKIIRequestScale.RequestId);
                    cmd.Parameters.AddWithValue("@ScaleId", myMKIIRequestScale.ScaleId);
                    cmd.Parameters.AddWithValue("@RequestStatusId", myMKIIRequestScale.RequestStatusId);

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Returns id, IP and workstation number for scales, for use in selection lists. Criteria
        /// is appended as raw SQL after FROM, exactly as in FindDTO. On error the message is shown
        /// and the rows read so far are returned.
        /// </summary>
        public IList<Radin6700ScaleSelectDTO> FindRadin6700ScaleSelectDTO(string Criteria)
        {


            IList<Radin6700ScaleSelectDTO> MyList = new List<Radin6700ScaleSelectDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  RadinId,RadinScalIp,Workstation_number" +
                                      "  FROM   dbo.RadinScale ";
                    // An empty Criteria returns every RadinScale row, whatever its model. Any
                    // filtering by model has to come from the caller's clause.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                Radin6700ScaleSelectDTO My_RadinScaleDTO = new Radin6700ScaleSelectDTO();
                                int colOrdinal_RadinId = dr.GetOrdinal("RadinId");
                                int colOrdinal_RadinScalIp = dr.GetOrdinal("RadinScalIp");
                                int colOrdinal_Workstation_number = dr.GetOrdinal("Workstation_number");
                  
                                if (!dr.IsDBNull(colOrdinal_RadinId))
                                    My_RadinScaleDTO.RadinId = Convert.ToInt32(dr[colOrdinal_RadinId]);
                                if (!dr.IsDBNull(colOrdinal_RadinScalIp))
                                    My_RadinScaleDTO.RadinScalIp = Convert.ToString(dr[colOrdinal_RadinScalIp]);
                                if (!dr.IsDBNull(colOrdinal_Workstation_number))
                                    My_RadinScaleDTO.Workstation_number = Convert.ToInt32(dr[colOrdinal_Workstation_number]);
                      

                                MyList.Add(My_RadinScaleDTO);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // The error is shown but not thrown, and the method still returns the
                        // list.
                        MessageBox.Show(Ex.Message);

                    }
                }
            }
            return MyList;

        }
    }
}
