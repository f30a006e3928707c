/*
 * Stores and retrieves event records in the EventViewer table, where a row is identified by the
 * pair EventId and EventDate rather than by a single key. RetMaxEventId supplies the next free
 * EventId for a given EventDate, Insert writes a new row, and GetById reads one back including its
 * myTimeStamp. Update uses that stamp to refuse edits to a row changed since it was loaded.
 * FindDTO lists events joined to their user's name under a SQL clause supplied by the caller, and
 * Delete removes one row by its pair. Every method opens its own connection and turns exceptions
 * into a displayed message plus a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// بازاریابی و فروش-کارت اشخاص-رویداد_این کلاس مخصوص زمانی است که رویدادی صورت میگیرد و سابقه ایی جدید باید ثبت شود 
    /// </summary>
    public class EventViewerDA
    {
        #region Declarations

        /// <summary>
        /// Copied from SplashForm.ConStr when the instance is built, so it reflects the value set
        /// at that moment.
        /// </summary>
        private string _ConSTR;

        #endregion Declarations

        #region Constructor
        public EventViewerDA()
        {
            _ConSTR = global::Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// select  رویداد بازاریابی و فروش-کارت اشخاص-با جست و جو در کد  
        /// </summary>
        public EventViewerDATA GetById(int EventId, int EventDate)
        {
            EventViewerDATA EvViewer = new EventViewerDATA();
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                // Both halves of the key must match. EventId alone repeats across dates, since
                // RetMaxEventId numbers events separately for each EventDate.
                cmd.CommandText = "select * from EventViewer where EventId=@EventId AND EventDate=@EventDate";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@EventId", EventId);
                cmd.Parameters.AddWithValue("@EventDate", EventDate);
                try
                {
                    cnn.Open();
                    using(SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // When no row matches, Read returns false and the first IsDBNull call
                        // throws because no row is current. The catch then returns null, which
                        // Update turns into NetWorkCode -1.
                        dr.Read();
                        // Columns are located by name, so their order in the table does not
                        // matter, but a renamed or missing column makes GetOrdinal throw into the
                        // catch.
                        int EventName = dr.GetOrdinal("EventName");
                        int EventPlace = dr.GetOrdinal("EventPlace");
                        int FromHour = dr.GetOrdinal("FromHour");
                        int ToHour = dr.GetOrdinal("ToHour");
                        int Comment = dr.GetOrdinal("Comment");
                        int SabtDate = dr.GetOrdinal("SabtDate");
                        int SabtTime = dr.GetOrdinal("SabtTime");
                        int UserId = dr.GetOrdinal("UserId");
                        int MyTimeStamp = dr.GetOrdinal("myTimeStamp");
                        {
                            // The key fields come from the arguments, not from the row.
                            EvViewer.EventId = EventId;
                            EvViewer.EventDate = EventDate;
                            if (!dr.IsDBNull(EventName))
                            { EvViewer.EventName = dr.GetString(EventName); }
                            if (!dr.IsDBNull(EventPlace))
                            { EvViewer.EventPlace = dr.GetString(EventPlace); }
                            if (!dr.IsDBNull(FromHour))
                            { EvViewer.FromHour = dr.GetString(FromHour); }
                            if (!dr.IsDBNull(ToHour))
                            { EvViewer.ToHour = dr.GetString(ToHour); }
                            if (!dr.IsDBNull(Comment))
                            { EvViewer.Comment = dr.GetString(Comment); }
                            // SabtDate is converted to DateTime, while SabtTime stays text.
                            if (!dr.IsDBNull(SabtDate))
                            { EvViewer.SabtDate = Convert.ToDateTime(dr[SabtDate]); }
                            if (!dr.IsDBNull(SabtTime))
                            { EvViewer.SabtTime = dr.GetString(SabtTime); }
                            if (!dr.IsDBNull(UserId))
                            { EvViewer.UserId = Convert.ToInt32(dr[UserId]); }
                            // Kept as raw bytes for the comparison in Update.
                            if (!dr.IsDBNull(MyTimeStamp))
                            { EvViewer.MyTimeStamp = (byte[])dr[MyTimeStamp]; }
                        }
                    }
                }
                catch(Exception ex)
                {
                    EvViewer = null;
                    Telbelor.MsgBox.ShowMessage(0, ex.Message,
                        "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            return EvViewer;
        }

        /// <summary>
        /// insert  رویداد بازاریابی و فروش-کارت اشخاص-اضافه کردن 
        /// </summary>
        public void Insert(EventViewerDATA EventViewer_DATA)
        {
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                // myTimeStamp is not among the inserted columns, so its value comes from the
                // database. EventId is supplied by the caller, for example the value RetMaxEventId
                // returns for the same EventDate.
                cmd.CommandText = " Insert Into EventViewer " +
                    " (EventId,EventDate,EventName,EventPlace,FromHour,ToHour,Comment,SabtDate,SabtTime,UserId) " +
                    " values " +
                    "     (@EventId,@EventDate,@EventName,@EventPlace,@FromHour,@ToHour,@Comment,@SabtDate,@SabtTime,@UserId) ";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@EventId", EventViewer_DATA.EventId);
                cmd.Parameters.AddWithValue("@EventDate", EventViewer_DATA.EventDate);
                // AddWithValue with a null string does not send DBNull. The parameter counts as
                // not supplied and the command fails into the catch, so string properties need a
                // value, even an empty string.
                cmd.Parameters.AddWithValue("@EventName", EventViewer_DATA.EventName);
                cmd.Parameters.AddWithValue("@EventPlace", EventViewer_DATA.EventPlace);
                cmd.Parameters.AddWithValue("@FromHour", EventViewer_DATA.FromHour);
                cmd.Parameters.AddWithValue("@ToHour", EventViewer_DATA.ToHour);
                cmd.Parameters.AddWithValue("@Comment", EventViewer_DATA.Comment);
                cmd.Parameters.AddWithValue("@SabtDate", EventViewer_DATA.SabtDate);
                cmd.Parameters.AddWithValue("@SabtTime", EventViewer_DATA.SabtTime);
                cmd.Parameters.AddWithValue("@UserId", EventViewer_DATA.UserId);

                try
                {
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch(Exception ex)
                {
                    // Errors are only displayed and the method returns normally, so a caller
                    // cannot tell a failed insert from a successful one.
                    Telbelor.MsgBox.ShowMessage(0, ex.Message,
                        "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }

        /// <summary>
        /// update  رویداد بازاریابی و فروش-کارت اشخاص-ویرایش 
        /// </summary>
        public void Update(EventViewerDATA EventViewer_DATA, out int NetWorkCode)
        {
            // NetWorkCode meanings: 0 means the stamp matched and the UPDATE was attempted; -1
            // means the row could not be reloaded; 1 means a change was saved after the caller's
            // copy was read.
            NetWorkCode = 0;
            //---برای جلوگیری از آپدیت همزمان مقایسه می کنیم که اگر همزمان شده باشد کاربر را هشدار بده
            EventViewerDATA QueryAgent = GetById(EventViewer_DATA.EventId, EventViewer_DATA.EventDate);
            if(QueryAgent == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stored stamp with the caller's copy byte by byte, as decimal text. For
            // example, stored bytes ending 3,4 and incoming bytes ending 3,5 differ at the last
            // index and yield 1. The caller's MyTimeStamp must be the non-null array from an
            // earlier GetById.
            int DataCount = QueryAgent.MyTimeStamp.GetLength(0);
            for(int j = 0; j < DataCount; j++)
            {
                string MyDataInput = EventViewer_DATA.MyTimeStamp.GetValue(j).ToString();
                string MyQuery = QueryAgent.MyTimeStamp.GetValue(j).ToString();
                if(MyDataInput != MyQuery)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                // The key pair appears only in the WHERE clause, so Update can never move an event
                // to another EventId or EventDate.
                cmd.CommandText = "update EventViewer set EventName=@EventName," +
                    "EventPlace=@EventPlace,FromHour=@FromHour,ToHour=@ToHour,Comment=@Comment,SabtDate=@SabtDate,SabtTime=@SabtTime,UserId=@UserId " +
                    " where EventId=@EventId AND EventDate=@EventDate";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@EventName", EventViewer_DATA.EventName);
                cmd.Parameters.AddWithValue("@EventPlace", EventViewer_DATA.EventPlace);
                cmd.Parameters.AddWithValue("@FromHour", EventViewer_DATA.FromHour);
                cmd.Parameters.AddWithValue("@ToHour", EventViewer_DATA.ToHour);
                cmd.Parameters.AddWithValue("@Comment", EventViewer_DATA.Comment);
                cmd.Parameters.AddWithValue("@SabtDate", EventViewer_DATA.SabtDate);
                cmd.Parameters.AddWithValue("@SabtTime", EventViewer_DATA.SabtTime);
                cmd.Parameters.AddWithValue("@UserId", EventViewer_DATA.UserId);
                // Parameters are bound by name, so adding the key parameters last does not change
                // the statement.
                cmd.Parameters.AddWithValue("@EventId", EventViewer_DATA.EventId);
                cmd.Parameters.AddWithValue("@EventDate", EventViewer_DATA.EventDate);
                try
                {
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch(Exception ex)
                {
                    // An error after the stamp check still leaves NetWorkCode at 0.
                    Telbelor.MsgBox.ShowMessage(0, ex.Message,
                        "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }

            }
        }

        /// <summary>
        /// search  رویداد بازاریابی و فروش-کارت اشخاص-جستجو
        /// </summary>
        public IList<EventViewerDTO> FindDTO(string Criteria)
        {
            IList<EventViewerDTO> EvViewerList = new List<EventViewerDTO>();
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                // The inner join keeps only events whose UserId matches a row in Users; any other
                // event is left out of the list.
                cmd.CommandText = "SELECT     dbo.EventViewer.EventId, dbo.EventViewer.EventDate, dbo.EventViewer.EventName, dbo.EventViewer.EventPlace, dbo.EventViewer.FromHour, " +
                " dbo.EventViewer.ToHour, dbo.EventViewer.Comment, dbo.EventViewer.SabtDate, dbo.EventViewer.SabtTime, dbo.Users.UserName " +
" FROM         dbo.EventViewer INNER JOIN " +
" dbo.Users ON dbo.EventViewer.UserId = dbo.Users.UserId ";
                // Criteria follows the join's ON clause and may filter on columns of either table.
                // It should be empty or begin with WHERE or ORDER BY; otherwise no order is
                // applied.
                cmd.CommandText += Criteria;
                cmd.Parameters.Clear();
                try
                {
                    cnn.Open();
                    using(SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while(dr.Read())
                        {
                            EventViewerDTO EvViewer = new EventViewerDTO();
                            EvViewer.EventId = Convert.ToInt32(dr["EventId"]);
                            EvViewer.EventDate = Convert.ToInt32(dr["EventDate"]);
                            // ToString turns a NULL text column into an empty string. A NULL in
                            // EventId, EventDate or SabtDate makes the conversion throw instead,
                            // which ends the loop in the catch.
                            EvViewer.EventName = dr["EventName"].ToString();
                            EvViewer.EventPlace = dr["EventPlace"].ToString();
                            EvViewer.FromHour = dr["FromHour"].ToString();
                            EvViewer.ToHour = dr["ToHour"].ToString();
                            EvViewer.Comment = dr["Comment"].ToString();
                            EvViewer.SabtDate = Convert.ToDateTime(dr["SabtDate"]);
                            EvViewer.SabtTime = dr["SabtTime"].ToString();
                            EvViewer.UserName = dr["UserName"].ToString();
                            EvViewerList.Add(EvViewer);

                        }
                    }
                }
                catch(Exception ex)
                {
                    // Events read before a failure remain in the returned list.
                    MessageBox.Show(ex.Message);
                }
            }
            return EvViewerList;
        }
        /// <summary>
        /// Delete  رویداد بازاریابی و فروش-کارت اشخاص-حذف 
        /// </summary>

        public void Delete(int EventId, int EventDate)
        {
            using(SqlConnection Cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Cnn;
                cmd.CommandType = CommandType.Text;
                // Removes at most the one row matching the pair. No match is not an error, and
                // nothing reports how many rows were removed.
                cmd.CommandText = "Delete From EventViewer " +
                " where EventId=@EventId AND EventDate=@EventDate";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@EventId", EventId);
                cmd.Parameters.AddWithValue("@EventDate", EventDate);
                try
                {
                    Cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch(Exception ex)
                {
                    Telbelor.MsgBox.ShowMessage(0, ex.Message,
                        "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }


        /// <summary>
        /// گرفتن  رویداد بازاریابی و فروش-کارت اشخاص-ماکزیمم رویداد
        /// این تابع مقدار بیشترین کد رویداد موجود در تاریخ داده شده را باز می گرداند
        /// </summary>
        public int RetMaxEventId(int EventDate)
        {
            int MaxEventId = 0;
            using(SqlConnection cnn = new SqlConnection(_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                // MAX always returns exactly one row; when the date has no events, its value is
                // NULL.
                cmd.CommandText = "SELECT     MAX(EventId) AS MaxEventId " +
" FROM         EventViewer " +
" Where EventDate=@EventDate ";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@EventDate", EventDate);
                try
                {
                    cnn.Open();
                    using(SqlDataReader dr = cmd.ExecuteReader())
                    {
                        dr.Read();
                        object MyRObj = dr["MaxEventId"];

                        // A NULL arrives as DBNull.Value, not null, and Convert.ToString turns it
                        // into "", so this test leaves MaxEventId at 0 for a date without events.
                        if(MyRObj != null && Convert.ToString(MyRObj) != "")
                        {
                            MaxEventId = Convert.ToInt32(dr["MaxEventId"].ToString());
                        }
                    }
                }

                catch(Exception ex)
                {
                    MaxEventId = 0;
                    Telbelor.MsgBox.ShowMessage(0, ex.Message,
                        "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            // The result is one past the highest EventId, the next id to use. Events 1, 2 and 5 on
            // a date give 6, and an empty date gives 1; after an error the method also returns 1.
            MaxEventId = MaxEventId + 1;
            return MaxEventId;
        }

        #endregion
    }
}
