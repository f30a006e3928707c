/*
 * Stores and retrieves daily notes in the UserDailyNote table and assembles them with their
 * related records. GetById loads one note, then fills in its NoteMozo, its Karmand (through
 * CustomerDA) and its attachments, each on a separate connection. Insert and Update write the note
 * row and its attachments inside one transaction by passing the same SqlCommand to
 * UserDailyNoteAttachmentDA. Update first reloads the stored row and compares myTimeStamp,
 * refusing to write if it changed since the caller read it. The numbering helpers return the next
 * NoteNumberKol per Karmand and the next DailyNoteNumber per Karmand and date. Errors are shown to
 * the user and turned into null, 0 or default results rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    public class UserDailyNoteDA
    {

        /// <summary>
        /// Connection string for every method of this class; it is copied once in the constructor.
        /// </summary>
        private string _ConSTR;
       

        public UserDailyNoteDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
            
        }



        /// <summary>
        /// Returns null when no row has this id or when any read fails, so callers must check for
        /// null before use.
        /// </summary>
        public UserDailyNoteDATA GetById(int UserDailyNoteId)
        {
            UserDailyNoteDATA TheUserDailyNote = new UserDailyNoteDATA();


      
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = cnn;

                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "SELECT     KarmandId,PublicNote, NoteNumberKol, DailyNoteNumber, NoteDay,  NoteTime, NoteDate, NoteMozoId, Sharh,"
                                     + "UserId, SabtDay, SabtTime, SabtDate, myTimeStamp" 
                                     +"  FROM         dbo.UserDailyNote WHERE UserDailyNoteId=@UserDailyNoteId ";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);

             
                    try
                    {
                        cnn.Open();

                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {

                            try
                            {
                                // Read's result is not checked. When no row matches, the first
                                // IsDBNull below throws, and the inner catch turns that into a
                                // null result.
                                dataReader.Read();
                                int indexKarmandId = dataReader.GetOrdinal("KarmandId");
                                int indexPublicNote = dataReader.GetOrdinal("PublicNote");
                                int indexNoteNumberKol = dataReader.GetOrdinal("NoteNumberKol");
                                int indexDailyNoteNumber = dataReader.GetOrdinal("DailyNoteNumber");
                                int indexNoteDay = dataReader.GetOrdinal("NoteDay");
                                int indexNoteTime = dataReader.GetOrdinal("NoteTime");
                                int indexNoteDate = dataReader.GetOrdinal("NoteDate");
                                int indexNoteMozoId = dataReader.GetOrdinal("NoteMozoId");
                                int indexSharh = dataReader.GetOrdinal("Sharh");
                                int indexUserId = dataReader.GetOrdinal("UserId");
                                int indexSabtDate = dataReader.GetOrdinal("SabtDate");
                                int indexSabtTime = dataReader.GetOrdinal("SabtTime");
                                int indexSabtDay = dataReader.GetOrdinal("SabtDay");
                                int indexMyTimeStamp = dataReader.GetOrdinal("myTimeStamp");



                                // The id is not in the SELECT list, so it is set from the argument
                                // that the WHERE clause filtered on.
                                TheUserDailyNote.UserDailyNoteId = UserDailyNoteId;

                                if (!dataReader.IsDBNull(indexKarmandId))
                                {
                                    TheUserDailyNote.KarmandId = Convert.ToInt32(dataReader[indexKarmandId]);
                                }

                                if (!dataReader.IsDBNull(indexPublicNote))
                                {
                                    TheUserDailyNote.PublicNote = Convert.ToBoolean(dataReader[indexPublicNote]);
                                }

                                if (!dataReader.IsDBNull(indexNoteNumberKol))
                                {
                                    TheUserDailyNote.NoteNumberKol = Convert.ToInt32(dataReader[indexNoteNumberKol]);
                                }

                                if (!dataReader.IsDBNull(indexDailyNoteNumber))
                                {
                                    TheUserDailyNote.DailyNoteNumber = Convert.ToInt32(dataReader[indexDailyNoteNumber]);
                                }

                                if (!dataReader.IsDBNull(indexNoteDay))
                                {
                                    TheUserDailyNote.NoteDay = Convert.ToString(dataReader[indexNoteDay]);
                                }

                                if (!dataReader.IsDBNull(indexNoteTime))
                                {
                                    TheUserDailyNote.NoteTime =Convert.ToString( dataReader[indexNoteTime]);
                                }

                                if (!dataReader.IsDBNull(indexNoteDate))
                                {
                                    TheUserDailyNote.NoteDate = Convert.ToDateTime(dataReader[indexNoteDate]);
                                }

                                if (!dataReader.IsDBNull(indexNoteMozoId))
                                {
                                    TheUserDailyNote.NoteMozoId = Convert.ToInt32(dataReader[indexNoteMozoId]);
                                }

                                if (!dataReader.IsDBNull(indexSharh))
                                {
                                    TheUserDailyNote.Sharh = Convert.ToString(dataReader[indexSharh]);
                                }

                                if (!dataReader.IsDBNull(indexUserId))
                                {
                                    TheUserDailyNote.UserId = Convert.ToInt32(dataReader[indexUserId]);
                                }

                                if (!dataReader.IsDBNull(indexMyTimeStamp))
                                {
                                    // The row version bytes are kept as they are; Update compares
                                    // them with a fresh copy to detect a change made by someone
                                    // else.
                                    TheUserDailyNote.MyTimeStamp =(byte[]) dataReader[indexMyTimeStamp];
                                }

                                if (!dataReader.IsDBNull(indexSabtDate))
                                {
                                    TheUserDailyNote.SabtDate = Convert.ToDateTime(dataReader[indexSabtDate]);
                                }

                                if (!dataReader.IsDBNull(indexSabtTime))
                                {
                                    TheUserDailyNote.SabtTime = Convert.ToString(dataReader[indexSabtTime]);
                                }

                                if (!dataReader.IsDBNull(indexSabtDay))
                                {
                                    TheUserDailyNote.SabtDay = Convert.ToString(dataReader[indexSabtDay]);
                                }
                                
                            }
                            catch (Exception)
                            {
                                // Any failure while reading columns, including the no-row case,
                                // makes the whole note null rather than a half-filled object.
                                TheUserDailyNote = null;

                            }
                        }

                    }
                    catch (Exception exm)
                    {
                        // A connection or query failure also yields null, after an error box with
                        // right-to-left layout.
                        TheUserDailyNote = null;

                        MsgBox.ShowMessage(0, exm.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        

                    }
                }

            }
            // Related records are loaded only after the main connection has been disposed, each
            // through its own DA and connection.
            if (TheUserDailyNote != null)
            {
                // A NoteMozoId of 0, which is the value left when the column was NULL, skips the
                // lookup and leaves TheNoteMozo unset.
                if (TheUserDailyNote.NoteMozoId > 0)
                {

                    NoteMozoDA theNoteMozoDA = new NoteMozoDA();

                    TheUserDailyNote.TheNoteMozo = theNoteMozoDA.GetById(TheUserDailyNote.NoteMozoId);
                }

                if (TheUserDailyNote.KarmandId > 0)
                {

                    // The Karmand is looked up through CustomerDA, matching the Customer join that
                    // FindDTO uses for KarmandId.
                    CustomerDA theKarmandDA = new CustomerDA();

                    TheUserDailyNote.TheKarmand = theKarmandDA.GetById(TheUserDailyNote.KarmandId );
                }


                UserDailyNoteAttachmentDA theUserDailyNoteAttachmentDA = new UserDailyNoteAttachmentDA();

                // The attachment list is always assigned; it is empty, not null, for a note
                // without attachments.
                TheUserDailyNote.TheUserDailyNoteAttachmentList = theUserDailyNoteAttachmentDA.FillUserDailyNoteAttachmentList(UserDailyNoteId);
                    
            }
         

            return TheUserDailyNote;

        }


        /// <summary>
        /// Returns the new UserDailyNoteId, or 0 if anything failed, in which case nothing is
        /// saved. NoteNumberKol and DailyNoteNumber are taken as given, typically from
        /// GetNoteNumberKol and GetMaxDailyNoteNumber. TheUserDailyNoteAttachmentList must be
        /// non-null.
        /// </summary>
        public int Insert(UserDailyNoteDATA UserDailyNote_Data)
        {
            int returnValue = new int();
            returnValue = 0;

            UserDailyNoteAttachmentDA TheUserDailyNoteAttachmentDA = new UserDailyNoteAttachmentDA();


            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = cnn;



                    cmd.CommandType = CommandType.Text;

                    // scope_identity() returns the identity created by this batch's insert, so the
                    // note id comes back in the same round trip.
                    cmd.CommandText = " Insert Into UserDailyNote " +
                                     " (KarmandId,PublicNote,NoteNumberKol,DailyNoteNumber,NoteDay,NoteTime,NoteDate,NoteMozoId, Sharh,UserId,SabtDay,SabtTime,SabtDate) "
                                     + "   values "
                                     + "                             (@KarmandId,@PublicNote,@NoteNumberKol,@DailyNoteNumber,@NoteDay,@NoteTime,@NoteDate,@NoteMozoId, @Sharh,@UserId,@SabtDay,@SabtTime,@SabtDate)"
                                     + "       select scope_identity() as UserDailyNoteId ";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@KarmandId", UserDailyNote_Data.KarmandId);

                    cmd.Parameters.AddWithValue("@PublicNote", UserDailyNote_Data.PublicNote);

                    cmd.Parameters.AddWithValue("@NoteNumberKol", UserDailyNote_Data.NoteNumberKol);

                    cmd.Parameters.AddWithValue("@DailyNoteNumber", UserDailyNote_Data.DailyNoteNumber);

                    cmd.Parameters.AddWithValue("@NoteDay", UserDailyNote_Data.NoteDay);

                    cmd.Parameters.AddWithValue("@NoteTime", UserDailyNote_Data.NoteTime);

                    cmd.Parameters.AddWithValue("@NoteDate", UserDailyNote_Data.NoteDate);

                    cmd.Parameters.AddWithValue("@NoteMozoId", UserDailyNote_Data.NoteMozoId);

                    cmd.Parameters.AddWithValue("@Sharh", UserDailyNote_Data.Sharh);

                  


                    cmd.Parameters.AddWithValue("@UserId", UserDailyNote_Data.UserId);

                    cmd.Parameters.AddWithValue("@SabtDay", UserDailyNote_Data.SabtDay);

                    cmd.Parameters.AddWithValue("@SabtTime", UserDailyNote_Data.SabtTime);
                    cmd.Parameters.AddWithValue("@SabtDate", UserDailyNote_Data.SabtDate);


                    try
                    {
                        cnn.Open();

                        // The note and all its attachments share this transaction, so a failing
                        // attachment also undoes the note row.
                        using (SqlTransaction theTran = cnn.BeginTransaction())
                        {
                            // Transaction should be included in the Command
                            cmd.Transaction = theTran;

                            try
                            {


                                // scope_identity() comes back as a numeric value, so it is
                                // converted to int. For example, a new row with identity 57
                                // returns 57.
                                returnValue = Convert.ToInt32(cmd.ExecuteScalar());


                                // Each attachment gets the new note id before it is inserted,
                                // which is why the note must be written first. The same cmd is
                                // reused, so it keeps the connection and transaction.
                                for (int i = 0; i < UserDailyNote_Data.TheUserDailyNoteAttachmentList.Count; i++)
                                {
                                    UserDailyNote_Data.TheUserDailyNoteAttachmentList[i].UserDailyNoteId = returnValue;
                                    TheUserDailyNoteAttachmentDA.Insert(UserDailyNote_Data.TheUserDailyNoteAttachmentList[i], cmd);
                                }


                                // Commit runs only when every statement succeeded; until then
                                // nothing is visible to other connections.
                                theTran.Commit();

                            }
                            catch (Exception ex)
                            {
                                // Any failure after the transaction started rolls everything back
                                // and reports 0, so 0 always means no note was created.
                                returnValue = 0;
                                theTran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                              
                            }
                        }
                    }
                    catch (Exception exm)
                    {
                        // Reached when the connection cannot be opened; the result is 0 here too.
                        returnValue = 0;
                        System.Windows.Forms.MessageBox.Show(exm.Message);
                    }
                }

            }

            return returnValue;
        }



       
     


        /// <summary>
        /// NetWorkCode reports the outcome: 0 saved, 1 the stored row version differs from the one
        /// the caller holds, and -1 the note no longer exists or the transactional write failed.
        /// UserDailyNote_Data.MyTimeStamp must be the value read by an earlier GetById.
        /// </summary>
        public void Update(UserDailyNoteDATA UserDailyNote_Data, out int NetWorkCode)
        {

            UserDailyNoteAttachmentDA theUserDailyNoteAttachmentDA = new UserDailyNoteAttachmentDA();

            // Defaults to success; each early exit or failure below overwrites it.
            NetWorkCode = 0;

            // The current stored row is reloaded on its own connection, before and outside the
            // write transaction, to compare versions.
            UserDailyNoteDATA theorginalitem = this.GetById(UserDailyNote_Data.UserDailyNoteId);

            if (theorginalitem == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop runs over the stored row version's length and reads the caller's copy at
            // the same positions.
            int mylen  = theorginalitem.MyTimeStamp.GetLength(0);


            for (int i = 0; i<mylen;i++)
            {

            
                // Bytes are compared one by one through their string form. Any differing position
                // means another save happened since the caller loaded the note.
                string mynow = UserDailyNote_Data.MyTimeStamp.GetValue(i).ToString();
                string myoriginal = theorginalitem.MyTimeStamp.GetValue(i).ToString();

                if (mynow != myoriginal)
                {
                    // Returns before opening any connection, so nothing is written when the
                    // versions differ.
                    NetWorkCode =1;
                    return;

                }
            }
          

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = cnn;

                    cmd.CommandType = CommandType.Text;

                    // Only these columns are changed. NoteNumberKol, DailyNoteNumber, UserId and
                    // the Sabt fields keep their stored values whatever the caller passes.
                    cmd.CommandText = "update UserDailyNote "
                                    
                                      + " set KarmandId=@KarmandId,PublicNote=@PublicNote" 
                                      + " ,NoteDay=@NoteDay,NoteTime=@NoteTime," 
                                      + "  NoteDate=@NoteDate,NoteMozoId=@NoteMozoId" 
                                      + " ,Sharh=@Sharh" 
                                    
                                    
                                    
                                      + "  where UserDailyNoteId=@UserDailyNoteId";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@KarmandId", UserDailyNote_Data.KarmandId);

                    cmd.Parameters.AddWithValue("@PublicNote", UserDailyNote_Data.PublicNote);

                    cmd.Parameters.AddWithValue("@NoteDay", UserDailyNote_Data.NoteDay);

                    cmd.Parameters.AddWithValue("@NoteTime", UserDailyNote_Data.NoteTime);

                    cmd.Parameters.AddWithValue("@NoteDate", UserDailyNote_Data.NoteDate);

                    cmd.Parameters.AddWithValue("@NoteMozoId", UserDailyNote_Data.NoteMozoId);

                    cmd.Parameters.AddWithValue("@Sharh", UserDailyNote_Data.Sharh);

                   

                    cmd.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNote_Data.UserDailyNoteId);

                    try
                    {
                        cnn.Open();

                        using (SqlTransaction theTran = cnn.BeginTransaction())
                        {
                            // Transaction should be included in the Command
                            cmd.Transaction = theTran;

                            try
                            {

                                cmd.ExecuteNonQuery();


                                // Attachments are replaced wholesale: all stored ones are deleted,
                                // then the caller's list is inserted again. An empty list
                                // therefore removes every attachment.
                                theUserDailyNoteAttachmentDA.Delete(UserDailyNote_Data.UserDailyNoteId, cmd);


                                for (int i = 0; i < UserDailyNote_Data.TheUserDailyNoteAttachmentList.Count; i++)
                                {
                                    // The note id is stamped on each attachment so a new one added
                                    // by the caller is linked to this note.
                                    UserDailyNote_Data.TheUserDailyNoteAttachmentList[i].UserDailyNoteId = UserDailyNote_Data.UserDailyNoteId;
                                    theUserDailyNoteAttachmentDA.Insert(UserDailyNote_Data.TheUserDailyNoteAttachmentList[i], cmd);
                                }

                                // The row update, the delete and the reinserts become visible
                                // together or not at all.
                                theTran.Commit();

                            }
                            catch (Exception ex)
                            {
                                // A rollback reports -1, the same code as a missing note.
                                NetWorkCode = -1;
                                theTran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                               
                            }
                        }
                    }
                    catch (Exception exm)
                    {
                        MsgBox.ShowMessage(0, exm.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }

            }




        }




        /// <summary>
        /// Returns one more than the highest NoteNumberKol stored for this Karmand. For example,
        /// stored numbers 1, 2 and 5 give 6.
        /// </summary>
        public int GetNoteNumberKol(int KarmandId)
        {

            int TheNoteNumberKol = 0;

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = cnn;

                    cmd.CommandType = CommandType.Text;

                    // ISNULL turns the NULL from MAX over no rows into 0, so a Karmand with no
                    // notes gets 1.
                    cmd.CommandText = "SELECT     ISNULL(MAX(NoteNumberKol), 0) AS MaxNoteNumberKol "

                                     + "  FROM         dbo.UserDailyNote "
                                     + "  WHERE     (KarmandId = @KarmandId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KarmandId", KarmandId);


                    try
                    {
                        cnn.Open();

                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            dataReader.Read();
                            int indexNoteNumberKol = dataReader.GetOrdinal("MaxNoteNumberKol");
                            if (!dataReader.IsDBNull(indexNoteNumberKol))
                            {
                                TheNoteNumberKol = Convert.ToInt32(dataReader[indexNoteNumberKol]);
                            }

                        }

                    }
                    catch (Exception exm)
                    {
                        // After an error the value is reset to 0, so the method still returns 1
                        // after the increment.
                        TheNoteNumberKol = 0;
                        MsgBox.ShowMessage(0, exm.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                       
                    }
                }

            }

            // The increment happens on every path, so the result is never below 1.
            TheNoteNumberKol++;

            return TheNoteNumberKol;
        }




        /// <summary>
        /// Returns one more than the highest DailyNoteNumber for this Karmand on the given date.
        /// For example, three notes numbered 1 to 3 that day give 4, and no notes give 1.
        /// </summary>
        public int GetMaxDailyNoteNumber(int KarmandId, DateTime NoteDate)
        {

            int TheMaxDailyNoteNumber = 0;

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = cnn;

                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "SELECT   ISNULL(MAX(DailyNoteNumber), 0) AS MaxDailyNoteNumber "

                                     + "  FROM         dbo.UserDailyNote "
                                     + "  WHERE     (KarmandId = @KarmandId) AND " 
                                     + "  (NoteDate = @NoteDate)";
               

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KarmandId", KarmandId);
                    // Only the date part is sent. It is compared with NoteDate by equality, so
                    // only rows whose NoteDate holds that exact midnight value are counted.
                    cmd.Parameters.AddWithValue("@NoteDate", NoteDate.Date);

                 


              

                    try
                    {
                        cnn.Open();




                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            dataReader.Read();
                            int indexDailyNoteNumber = dataReader.GetOrdinal("MaxDailyNoteNumber");
                            if (!dataReader.IsDBNull(indexDailyNoteNumber))
                            {
                                TheMaxDailyNoteNumber = Convert.ToInt32(dataReader[indexDailyNoteNumber]);
                            }

                        }







                    }
                    catch (Exception exm)
                    {
                        TheMaxDailyNoteNumber = 0;
                        MsgBox.ShowMessage(0, exm.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      
                    }
                }

            }
             // As in GetNoteNumberKol, an error still yields 1.
             TheMaxDailyNoteNumber++;
             return TheMaxDailyNoteNumber;
        }


        /// <summary>
        /// Returns display rows for notes joined to their Karmand's name, NoteMozo name and user
        /// name. It is used for lists, not for editing.
        /// </summary>
        public IList<UserDailyNoteDTO> FindDTO(string Criteria)
        {

            IList<UserDailyNoteDTO> ItemList = new List<UserDailyNoteDTO>();




            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = cnn;

                    cmd.CommandType = CommandType.Text;

                    // The CASE picks one of two fixed labels depending on whether PublicNote is 1.
                    // The inner joins drop any note whose KarmandId, NoteMozoId or UserId has no
                    // matching row.
                    cmd.CommandText = "SELECT     dbo.UserDailyNote.UserDailyNoteId, dbo.Customer.FullName, "
                                     + "     CASE WHEN dbo.UserDailyNote.PublicNote = 1 THEN 'یادداشت عمومی' ELSE 'یادداشت خصوصی' END AS NoteType, dbo.UserDailyNote.NoteNumberKol, "
                                      + "      dbo.UserDailyNote.DailyNoteNumber, dbo.UserDailyNote.NoteDay, dbo.UserDailyNote.NoteTime, dbo.UserDailyNote.NoteDate, "
                                      + "      dbo.NoteMozo.NoteMozoName, dbo.UserDailyNote.Sharh, dbo.UserDailyNote.SabtDay, dbo.UserDailyNote.SabtTime, dbo.UserDailyNote.SabtDate, "
                                       + "     dbo.Users.UserName "
                                     + "     FROM         dbo.UserDailyNote INNER JOIN "
                                       + "     dbo.Customer ON dbo.Customer.CustomerId = dbo.UserDailyNote.KarmandId INNER JOIN "
                                     + "     dbo.NoteMozo ON dbo.UserDailyNote.NoteMozoId = dbo.NoteMozo.NoteMozoId INNER JOIN "
                                     + "     dbo.Users ON dbo.UserDailyNote.UserId = dbo.Users.UserId ";
                   

                    // Criteria follows the last join verbatim. It must start with a space and can
                    // use the dbo-qualified names above to filter or sort; an empty string lists
                    // all notes.
                    cmd.CommandText = cmd.CommandText + Criteria;

                    cmd.Parameters.Clear();

                   

               

                    try
                    {
                        cnn.Open();




                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {


                            int indexUserDailyNoteId = dataReader.GetOrdinal("UserDailyNoteId");
                            int indexFullName = dataReader.GetOrdinal("FullName");
                            int indexNoteType = dataReader.GetOrdinal("NoteType");
                            int indexNoteNumberKol = dataReader.GetOrdinal("NoteNumberKol");
                            int indexDailyNoteNumber = dataReader.GetOrdinal("DailyNoteNumber");
                            int indexNoteDay = dataReader.GetOrdinal("NoteDay");
                            int indexNoteTime = dataReader.GetOrdinal("NoteTime");
                            int indexNoteDate = dataReader.GetOrdinal("NoteDate");
                            int indexNoteMozoName = dataReader.GetOrdinal("NoteMozoName");
                            int indexSharh = dataReader.GetOrdinal("Sharh");
                            int indexSabtDate = dataReader.GetOrdinal("SabtDate");
                            int indexSabtTime = dataReader.GetOrdinal("SabtTime");
                            int indexSabtDay = dataReader.GetOrdinal("SabtDay");
                            int indexUserName = dataReader.GetOrdinal("UserName");


                            while (dataReader.Read())
                            {



                                UserDailyNoteDTO ItemDTO = new UserDailyNoteDTO();


                                if (!dataReader.IsDBNull(indexUserDailyNoteId))
                                {
                                    ItemDTO.UserDailyNoteId = Convert.ToInt32(dataReader[indexUserDailyNoteId]);
                                }

                                if (!dataReader.IsDBNull(indexFullName))
                                {
                                    ItemDTO.FullName = Convert.ToString(dataReader[indexFullName]);
                                }

                                if (!dataReader.IsDBNull(indexNoteType))
                                {
                                    ItemDTO.NoteType = Convert.ToString(dataReader[indexNoteType]);
                                }

                                if (!dataReader.IsDBNull(indexNoteNumberKol))
                                {
                                    ItemDTO.NoteNumberKol = Convert.ToInt32(dataReader[indexNoteNumberKol]);
                                }

                                if (!dataReader.IsDBNull(indexDailyNoteNumber))
                                {
                                    ItemDTO.DailyNoteNumber = Convert.ToInt32(dataReader[indexDailyNoteNumber]);
                                }

                                if (!dataReader.IsDBNull(indexNoteDay))
                                {
                                    ItemDTO.NoteDay = Convert.ToString(dataReader[indexNoteDay]);
                                }


                                if (!dataReader.IsDBNull(indexNoteTime))
                                {
                                    ItemDTO.NoteTime = Convert.ToString(dataReader[indexNoteTime]);
                                }

                                if (!dataReader.IsDBNull(indexNoteDate))
                                {
                                    ItemDTO.NoteDate = Convert.ToDateTime(dataReader[indexNoteDate]);
                                }

                                if (!dataReader.IsDBNull(indexNoteMozoName))
                                {
                                    ItemDTO.NoteMozoName = Convert.ToString(dataReader[indexNoteMozoName]);
                                }

                                if (!dataReader.IsDBNull(indexSharh))
                                {
                                    ItemDTO.Sharh = Convert.ToString(dataReader[indexSharh]);
                                }

                                if (!dataReader.IsDBNull(indexSabtDate))
                                {
                                    ItemDTO.SabtDate = Convert.ToDateTime(dataReader[indexSabtDate]);
                                }

                                if (!dataReader.IsDBNull(indexSabtTime))
                                {
                                    ItemDTO.SabtTime = Convert.ToString(dataReader[indexSabtTime]);
                                }


                                if (!dataReader.IsDBNull(indexSabtDay))
                                {
                                    ItemDTO.SabtDay = Convert.ToString(dataReader[indexSabtDay]);
                                }


                                if (!dataReader.IsDBNull(indexUserName))
                                {
                                    ItemDTO.UserName = Convert.ToString(dataReader[indexUserName]);
                                }

                                ItemList.Add(ItemDTO);


                            }




                        }







                    }
                    catch (Exception exm)
                    {
                        // Errors leave the list with the rows read so far, with only a plain
                        // message box as the signal.
                        System.Windows.Forms.MessageBox.Show(exm.Message);
                    }
                }

            }




            return ItemList;
        }



        /// <summary>
        /// True when at least one EdariReportErjaPasokh with Finished = 1 is linked to this note
        /// through EdariReportErjaToKarmand. False when there is none or the query fails.
        /// </summary>
        public bool IsFinishedPasokhOfUserDailyNote(int UserDailyNoteId)
        {

            bool returnvalue = false;

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = cnn;

                    cmd.CommandType = CommandType.Text;

                    // The chain of joins goes from the note to its EdariReportErjaToKarmand rows,
                    // then to their EdariReportErjaPasokh rows. Only finished replies for the
                    // given note are kept.
                    cmd.CommandText = "SELECT     dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId "
                                    + "     FROM         dbo.UserDailyNote INNER JOIN "
                                      + "          dbo.EdariReportErjaToKarmand ON dbo.UserDailyNote.UserDailyNoteId = dbo.EdariReportErjaToKarmand.UserDailyNoteId INNER JOIN "
                                      + "          dbo.EdariReportErjaPasokh ON "
                                       + "           dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId = dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId "
                                    + "     WHERE     (dbo.EdariReportErjaPasokh.Finished = 1) AND "
                                    + "                (dbo.UserDailyNote.UserDailyNoteId = @UserDailyNoteId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);




                    try
                    {
                        cnn.Open();




                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {

                            dataReader.Read();


                            // HasRows reflects whether the query returned any row at all, so one
                            // finished reply among several is enough.
                            if (dataReader.HasRows)
                            {
                                returnvalue = true;
                            }


                        }







                    }
                    catch (Exception exm)
                    {
                        // A failed query is reported as false, which callers cannot tell apart
                        // from there being no finished reply.
                        returnvalue = false;
                        MsgBox.ShowMessage(0, exm.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      

                    }
                }

            }

            return returnvalue;
        }








    }
}
