/*
 * Reads and writes rows of the dbo.Mozo table in SQL Server, for a Windows Forms client. The only
 * state the methods share is the connection string kept from construction. Each method opens its
 * own SqlConnection and runs one text command or stored procedure. It maps the columns into a
 * DataSet, a MozoDATA, or a list of MozoDTO. Update calls GetById first and compares the stored
 * myTimeStamp bytes with the caller's copy before it writes. Failures are caught and shown to the
 * user rather than thrown, so callers only see null, false, 0, -1 or an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class MozoDA
    {
        /// <summary>
        /// Connection string for every command in this class, taken once in the constructor.
        /// </summary>
        string _ConSTR;
        public MozoDA()
        {
            
            // Copies the static SplashForm.ConStr when the object is built, so that value must be
            // set before any MozoDA is created. Reassigning the static later does not reach
            // instances that already exist.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
 
 
        /// <summary>
        /// Returns every Mozo row's id and name, ordered by name, in a DataSet table named "Mozo".
        /// On error the message is shown and the DataSet comes back empty.
        /// </summary>
        public DataSet FindAllMozo()
        {
        DataSet ds_Produce=new DataSet();
        using (SqlConnection my_Connection = new SqlConnection(_ConSTR))
        {
            using (var My_Command = new SqlCommand())
            {
                My_Command.Connection = my_Connection;
                My_Command.CommandType = CommandType.Text;
                My_Command.CommandText = " SELECT     TOP (100) PERCENT MozoId, MozoName  FROM         dbo.Mozo  ORDER BY MozoName";
                My_Command.Parameters.Clear();
          
        try
        {
                    my_Connection.Open();
                    using (var DA = new SqlDataAdapter(My_Command))
                {
                    DA.SelectCommand = My_Command;
                    // A CommandTimeout of 0 lets the query run with no time limit instead of the
                    // 30-second default.
                    DA.SelectCommand.CommandTimeout = 0;
                    // The connection is already open, so Fill leaves it open, and the outer using
                    // block closes it.
                    DA.Fill(ds_Produce, "Mozo");
                }
                
            }
            catch (Exception ex)
            {
                    // Errors are reported to the user and swallowed, so the caller cannot tell a
                    // failed load from an empty table.
                    MsgBox.ShowMessage(0,ex.Message,"خطا  ","تائید","","",MessageBoxButtons.OK , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                
             }
    }
         }
            return ds_Produce;

        }
        


        /// <summary>
        /// Loads one Mozo by id into a new MozoDATA, or returns null when the row is missing or
        /// reading fails. CreateDay is not selected, so it keeps its default value in the result.
        /// </summary>
        public MozoDATA GetById(int MozoId)
        {
            MozoDATA My_MozoData = new MozoDATA();
            using (SqlConnection my_Connection = new SqlConnection(_ConSTR))
            {
                using (var My_Command = new SqlCommand())
                {
                    My_Command.Connection = my_Connection;
                    My_Command.CommandType = CommandType.Text;
                    // The parameter keeps the id out of the SQL text. Only the first returned row
                    // is read.
                    My_Command.CommandText = "SELECT     MozoCode, MozoName,CreatorId, CreateDate, CreateTime, Description, UserId, myTimeStamp ,SabtDate,SabtTime  FROM         dbo.Mozo  WHERE MozoId=@MozoId ";
          My_Command.Parameters.Clear();
                      My_Command.Parameters.AddWithValue("@MozoId", MozoId);
            try{
        
        
                    my_Connection.Open();
                    using (var myReader = My_Command.ExecuteReader())
                    {
                        try
                        {
                            // The result of Read is not checked. If no row matches, GetOrdinal
                            // still works from the schema, but the first IsDBNull call throws, and
                            // the inner catch turns that into a null result with no message.
                            myReader.Read();
                
                          // Column positions are looked up by name once, so the mapping below does
                          // not depend on the order of the SELECT list.
                          int colMozoCode = myReader.GetOrdinal("MozoCode");
                            int colMozoName = myReader.GetOrdinal("MozoName");
                            int colCreatorId = myReader.GetOrdinal("CreatorId");
                            int colCreateDate = myReader.GetOrdinal("CreateDate");
                    int colCreateTime = myReader.GetOrdinal("CreateTime");
                            int colDescription = myReader.GetOrdinal("Description");
                            int colUserId = myReader.GetOrdinal("UserId");
                            int colMyTimeStamp = myReader.GetOrdinal("myTimeStamp");
                int colSabtDate = myReader.GetOrdinal("SabtDate");
                        int colSabtTime = myReader.GetOrdinal("SabtTime");
        // MozoId is filled from the argument rather than from the row, because the query does not
        // select that column.
        My_MozoData.MozoId = MozoId;
                // Each column is copied only when it is not NULL. A NULL leaves the MozoDATA
                // property at its default value.
                if (!myReader.IsDBNull(colMozoCode))
                            {
                            My_MozoData.MozoCode = Convert.ToString(myReader[colMozoCode]);
                            }     
                if (!myReader.IsDBNull(colMozoName))
                            {
                            My_MozoData.MozoName = Convert.ToString(myReader[colMozoName]);
                            }     
                if (!myReader.IsDBNull(colCreatorId))
                            {
                            My_MozoData.CreatorId = Convert.ToInt32(myReader[colCreatorId]);
                            }     
                if (!myReader.IsDBNull(colCreateDate))
                            {
                            My_MozoData.CreateDate = Convert.ToDateTime(myReader[colCreateDate]);
                            }     
                if (!myReader.IsDBNull(colCreateTime))
                            {
                            My_MozoData.CreateTime = Convert.ToString(myReader[colCreateTime]);
                            }     
                            if (!myReader.IsDBNull(colDescription))
                            {
                            My_MozoData.Description = Convert.ToString(myReader[colDescription]);
                            }     
                            if (!myReader.IsDBNull(colUserId))
                            {
                            My_MozoData.UserId = Convert.ToInt32(myReader[colUserId]);
                            }     
                            if (!myReader.IsDBNull(colMyTimeStamp))
                            {
                            // myTimeStamp is kept as its raw bytes, which Update later compares to
                            // detect a change made by someone else.
                            My_MozoData.MyTimeStamp = (byte[])myReader[colMyTimeStamp];
                            }     
                if (!myReader.IsDBNull(colSabtDate))
                            {
                            My_MozoData.SabtDate = Convert.ToDateTime(myReader[colSabtDate]);
                            }     
                if (!myReader.IsDBNull(colSabtTime))
                            {
                            My_MozoData.SabtTime = Convert.ToString(myReader[colSabtTime]);
                }     
                    }
                        catch (Exception)
                        {
                            // Any failure while mapping the row, including the no-row case, yields
                            // null without a message.
                            My_MozoData = null;
                        }   
            }
        }
               catch (Exception ex)
           {
                   // Failures while opening the connection or running the query also yield null,
                   // but these are shown to the user.
                   My_MozoData = null;
                    MsgBox.ShowMessage(0,ex.Message,"خطا  ","تائید","","",MessageBoxButtons.OK , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                
            }
            }
            }
            return My_MozoData;
        }
        /// <summary>
        /// Same as GetById but keyed on MozoCode. Here MozoCode comes from the argument and MozoId
        /// from the row.
        /// </summary>
        public MozoDATA GetByMozoCode(string  MozoCode)
        {
            MozoDATA My_MozoData = new MozoDATA();
            using (SqlConnection my_Connection = new SqlConnection(_ConSTR))
            {
                using (var My_Command = new SqlCommand())
                {
                    My_Command.Connection = my_Connection;
                    My_Command.CommandType = CommandType.Text;
                    // If several rows share the code, only the first one returned is used, and
                    // with no ORDER BY which row that is is not fixed.
                    My_Command.CommandText = "SELECT    MozoId , MozoName,CreatorId, CreateDate, CreateTime, Description, UserId, myTimeStamp ,SabtDate,SabtTime  FROM         dbo.Mozo  WHERE MozoCode=@MozoCode ";
          My_Command.Parameters.Clear();
                      My_Command.Parameters.AddWithValue("@MozoCode", MozoCode);
            try{
        
        
                    my_Connection.Open();
                    using (var myReader = My_Command.ExecuteReader())
                    {
                        try
                        {
                            // As in GetById, a missing row makes the first IsDBNull call throw,
                            // and the result becomes null.
                            myReader.Read();
                
                          int colMozoId = myReader.GetOrdinal("MozoId");
                            int colMozoName = myReader.GetOrdinal("MozoName");
                            int colCreatorId = myReader.GetOrdinal("CreatorId");
                            int colCreateDate = myReader.GetOrdinal("CreateDate");
                    int colCreateTime = myReader.GetOrdinal("CreateTime");
                            int colDescription = myReader.GetOrdinal("Description");
                            int colUserId = myReader.GetOrdinal("UserId");
                            int colMyTimeStamp = myReader.GetOrdinal("myTimeStamp");
                int colSabtDate = myReader.GetOrdinal("SabtDate");
                        int colSabtTime = myReader.GetOrdinal("SabtTime");
        // The code column is not selected, so the argument is stored as the MozoCode.
        My_MozoData.MozoCode = MozoCode;
                if (!myReader.IsDBNull(colMozoId))
                            {
                            My_MozoData.MozoId = Convert.ToInt32(myReader[colMozoId]);
                            }     
                if (!myReader.IsDBNull(colMozoName))
                            {
                            My_MozoData.MozoName = Convert.ToString(myReader[colMozoName]);
                            }     
                if (!myReader.IsDBNull(colCreatorId))
                            {
                            My_MozoData.CreatorId = Convert.ToInt32(myReader[colCreatorId]);
                            }     
                if (!myReader.IsDBNull(colCreateDate))
                            {
                            My_MozoData.CreateDate = Convert.ToDateTime(myReader[colCreateDate]);
                            }     
                if (!myReader.IsDBNull(colCreateTime))
                            {
                            My_MozoData.CreateTime = Convert.ToString(myReader[colCreateTime]);
                            }     
                            if (!myReader.IsDBNull(colDescription))
                            {
                            My_MozoData.Description = Convert.ToString(myReader[colDescription]);
                            }     
                            if (!myReader.IsDBNull(colUserId))
                            {
                            My_MozoData.UserId = Convert.ToInt32(myReader[colUserId]);
                            }     
                            if (!myReader.IsDBNull(colMyTimeStamp))
                            {
                            My_MozoData.MyTimeStamp = (byte[])myReader[colMyTimeStamp];
                            }     
                if (!myReader.IsDBNull(colSabtDate))
                            {
                            My_MozoData.SabtDate = Convert.ToDateTime(myReader[colSabtDate]);
                            }     
                if (!myReader.IsDBNull(colSabtTime))
                            {
                            My_MozoData.SabtTime = Convert.ToString(myReader[colSabtTime]);
                }     
                    }
                        catch (Exception)
                        {
                            My_MozoData = null;
                        }   
            }
        }
               catch (Exception ex)
           {
                   My_MozoData = null;
                    MsgBox.ShowMessage(0,ex.Message,"خطا  ","تائید","","",MessageBoxButtons.OK , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                
            }
            }
            }
            return My_MozoData;
        }
        /// <summary>
        /// Builds a display list of Mozo rows joined to the creator's FullName and the user's
        /// UserName, one MozoDTO per row.
        /// </summary>
        public  IList<MozoDTO> FindDTO(string Criteria)        
        {
        IList<MozoDTO> List_Mozo = new List<MozoDTO>();
        using (SqlConnection my_Connection = new SqlConnection(_ConSTR))
        {
            using (var My_Command = new SqlCommand())
            {
                My_Command.Connection = my_Connection;
                My_Command.CommandType = CommandType.Text;
                // The INNER JOINs drop any Mozo row whose CreatorId has no Customer match or whose
                // UserId has no Users match.
                My_Command.CommandText = " SELECT     dbo.Mozo.MozoId, dbo.Mozo.MozoCode, dbo.Mozo.MozoName,  dbo.Customer.FullName, dbo.Mozo.CreateDate, dbo.Mozo.CreateTime,   dbo.Mozo.CreateDay, dbo.Mozo.Description, dbo.Mozo.SabtDate, dbo.Mozo.SabtTime,  dbo.Mozo.SabtDay, dbo.Users.UserName  FROM         dbo.Mozo INNER JOIN  dbo.Customer ON dbo.Mozo.CreatorId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.Mozo.UserId = dbo.Users.UserId ";
                // Criteria is appended right after the last join. It must therefore start with a
                // space and a clause that is valid there, such as " WHERE dbo.Mozo.MozoName LIKE
                // N'a%'" or " ORDER BY dbo.Mozo.MozoName". An empty string returns every joined
                // row.
                My_Command.CommandText = My_Command.CommandText + Criteria;
                My_Command.Parameters.Clear();
          
        try
        {
                    my_Connection.Open();
                using (var myReader = My_Command.ExecuteReader())
                {
            
                                // Ordinals are resolved once before the loop rather than on every
                                // row. A name missing from the query throws here, and the catch
                                // then returns the empty list.
                                int colMozoId = myReader.GetOrdinal("MozoId");
                int colMozoCode = myReader.GetOrdinal("MozoCode");
                            int colMozoName = myReader.GetOrdinal("MozoName");
                            int colFullName = myReader.GetOrdinal("FullName");
                            int colCreateDate = myReader.GetOrdinal("CreateDate");
                    int colCreateTime = myReader.GetOrdinal("CreateTime");
                    int colCreateDay = myReader.GetOrdinal("CreateDay");
                            int colDescription = myReader.GetOrdinal("Description");
                int colSabtDate = myReader.GetOrdinal("SabtDate");
                        int colSabtTime = myReader.GetOrdinal("SabtTime");
                int colSabtDay = myReader.GetOrdinal("SabtDay");
                        int colUserName = myReader.GetOrdinal("UserName");
                        // Each row gets a fresh DTO, and NULL columns leave their properties at
                        // their defaults.
                        while (myReader.Read())
                        {
                  MozoDTO myMozoData = new MozoDTO();
                if (!myReader.IsDBNull(colMozoId))
                            {
                            myMozoData.MozoId = Convert.ToInt32(myReader[colMozoId]);
                            }     
                if (!myReader.IsDBNull(colMozoCode))
                            {
                            myMozoData.MozoCode = Convert.ToString(myReader[colMozoCode]);
                            }     
                if (!myReader.IsDBNull(colMozoName))
                            {
                            myMozoData.MozoName = Convert.ToString(myReader[colMozoName]);
                            }     
                if (!myReader.IsDBNull(colFullName))
                            {
                            myMozoData.FullName = Convert.ToString(myReader[colFullName]);
                            }     
                if (!myReader.IsDBNull(colCreateDate))
                            {
                            myMozoData.CreateDate = Convert.ToDateTime(myReader[colCreateDate]);
                            }     
                if (!myReader.IsDBNull(colCreateTime))
                            {
                            myMozoData.CreateTime = Convert.ToString(myReader[colCreateTime]);
                            }     
                if (!myReader.IsDBNull(colCreateDay))
                            {
                            myMozoData.CreateDay = Convert.ToString(myReader[colCreateDay]);
                            }     
                            if (!myReader.IsDBNull(colDescription))
                            {
                            myMozoData.Description = Convert.ToString(myReader[colDescription]);
                            }     
                if (!myReader.IsDBNull(colSabtDate))
                            {
                            myMozoData.SabtDate = Convert.ToDateTime(myReader[colSabtDate]);
                            }     
                if (!myReader.IsDBNull(colSabtTime))
                            {
                            myMozoData.SabtTime = Convert.ToString(myReader[colSabtTime]);
                            }     
                if (!myReader.IsDBNull(colSabtDay))
                            {
                            myMozoData.SabtDay = Convert.ToString(myReader[colSabtDay]);
                            }     
                            if (!myReader.IsDBNull(colUserName))
                            {
                    myMozoData.UserName = Convert.ToString(myReader[colUserName]);
                            }     
                   // Rows added before an error stay in the list, so a failure partway through
                   // returns a partial list after the message box.
                   List_Mozo.Add(myMozoData);
                    }
          
            }
            }
            catch (Exception ex)
            {
                    // Unlike the other methods, errors here go to a plain MessageBox.
                    MessageBox.Show(ex.Message);                
            }
            }
            }
            return List_Mozo;
        }

        /// <summary>
        /// Deletes a Mozo only when no KartonParvandeh row refers to it. Returns true after the
        /// delete, and false when it is referenced or an error occurs.
        /// </summary>
        public bool Delete(int MozoId)
        {
             bool Success = false;
            using (SqlConnection my_Connection = new SqlConnection(_ConSTR))
            {
                using (var My_Command = new SqlCommand())
                {
                    My_Command.Connection = my_Connection;
                    My_Command.CommandType = CommandType.Text;
                    // Checks for dependent KartonParvandeh rows first. One matching row is enough
                    // to refuse the delete.
                    My_Command.CommandText = "select KartonParvandehId from KartonParvandeh  where MozoId=@MozoId";
          My_Command.Parameters.Clear();
                My_Command.Parameters.AddWithValue("@MozoId", MozoId);
          try
          {
              my_Connection.Open();
                    // The reader must be disposed before the delete command runs on the same
                    // connection, because a connection cannot run a second command while a reader
                    // is open on it.
                    using (var myReader = My_Command.ExecuteReader())
                    {
                        myReader.Read();
                // HasRows reports whether the query returned any row at all, whatever Read
                // returned.
                if (myReader.HasRows)
                {
                  Success=false;                
            }
            else
            {
                        Success=true;
            }
        }
              // Success doubles as the "not referenced" flag, so the delete runs only when the
              // check found no rows.
              if (Success)
                {
                    using (var My_DeleteCommand = new SqlCommand())
                    {
                        My_DeleteCommand.Connection = my_Connection;
                        My_DeleteCommand.CommandType = CommandType.Text;
                        My_DeleteCommand.CommandText = "Delete From Mozo   where MozoId=@MozoId";
          My_DeleteCommand.Parameters.Clear();
                                My_DeleteCommand.Parameters.AddWithValue("@MozoId", MozoId);
                        My_DeleteCommand.ExecuteNonQuery();
                            // ExecuteNonQuery's row count is ignored. Deleting an id that does not
                            // exist still returns true.
                            Success = true;
                    }
            }
          }
          catch (Exception ex)
          {
              // A failure during either the check or the delete reports false after showing the
              // message.
              Success = false;
                    MessageBox.Show(ex.Message);                
            }            
        }
            }
            return Success;               
        }
        /// <summary>
        /// Writes the caller's values over the stored row. NetWorkCode is 0 when the write is
        /// attempted, -1 when the row can no longer be read, and 1 when its timestamp differs from
        /// the caller's copy.
        /// </summary>
        public void Update(MozoDATA My_MozoData,out int NetWorkCode)
        {
            NetWorkCode=0;
            // The current row is reloaded to compare timestamps. GetById returns null both for a
            // missing row and for a read error, and both give -1.
            var My_MozoData_OLD=GetById(My_MozoData.MozoId);
            if (My_MozoData_OLD==null)
            {
                NetWorkCode=-1;
                return;
            }
            // The loop runs over the length of the stored timestamp and checks each position in
            // the caller's array against it.
            int ArrLentgh=My_MozoData_OLD.MyTimeStamp.GetLength(0);
         for (int i = 0; i < ArrLentgh; i++)
         {
             // Each byte is compared by its decimal text, so equal bytes always give equal
             // strings. For example, stored {0,0,0,0,0,0,7,209} against the caller's
             // {0,0,0,0,0,0,7,208} differs at index 7 ("209" vs "208") and returns 1.
             string ASS=My_MozoData.MyTimeStamp.GetValue(i).ToString();
             string DD=My_MozoData_OLD.MyTimeStamp.GetValue(i).ToString();
             if (ASS!=DD)
             {
                 // A mismatch means the row changed after the caller loaded it, so nothing is
                 // written.
                 NetWorkCode = 1;
                 return;
             }

         }

            using (SqlConnection my_Connection = new SqlConnection(_ConSTR))
            {
                using (var My_Command = new SqlCommand())
                {
                    My_Command.Connection = my_Connection;
                    My_Command.CommandType = CommandType.Text;
                    // SabtDate, SabtTime and SabtDay are not in the SET list, so an update leaves
                    // them as stored. The timestamp is not written either.
                    My_Command.CommandText = "update Mozo  set MozoCode=@MozoCode ,MozoName=@MozoName,  CreatorId=@CreatorId ,CreateDate=@CreateDate,CreateTime=@CreateTime ,CreateDay=@CreateDay,Description=@Description,UserId=@UserId  where MozoId=@MozoId";
                    My_Command.Parameters.Clear();
                    My_Command.Parameters.AddWithValue("@MozoCode", My_MozoData.MozoCode);
                    My_Command.Parameters.AddWithValue("@MozoName", My_MozoData.MozoName);
                    My_Command.Parameters.AddWithValue("@CreatorId", My_MozoData.CreatorId);
                    My_Command.Parameters.AddWithValue("@CreateDate", My_MozoData.CreateDate);
                    My_Command.Parameters.AddWithValue("@CreateTime", My_MozoData.CreateTime);
                    My_Command.Parameters.AddWithValue("@CreateDay", My_MozoData.CreateDay);
                    My_Command.Parameters.AddWithValue("@Description", My_MozoData.Description);
                    My_Command.Parameters.AddWithValue("@UserId", My_MozoData.UserId);
                    My_Command.Parameters.AddWithValue("@MozoId", My_MozoData.MozoId);
                    try
                    {
                        my_Connection.Open();
                        My_Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A failed update is shown to the user, but NetWorkCode stays 0.
                        MsgBox.ShowMessage(0,ex.Message,"خطا  ","تائید","","",MessageBoxButtons.OK , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                
                    }

                }
            }
        }
        /// <summary>
        /// Inserts a new Mozo and returns its new MozoId, or 0 when the insert fails.
        /// </summary>
        public int Insert(MozoDATA My_MozoData)
        {
            int Res = 0;
            using (SqlConnection my_Connection = new SqlConnection(_ConSTR))
            {
                using (var My_Command = new SqlCommand())
                {
                    My_Command.Connection = my_Connection;
                    My_Command.CommandType = CommandType.Text;
                    // The INSERT and SELECT run as one batch on one connection. SCOPE_IDENTITY
                    // returns the identity created by this INSERT, not by another session's.
                    My_Command.CommandText = " Insert Into Mozo  (MozoCode,MozoName,CreatorId,CreateDate,CreateTime,CreateDay,Description,UserId,SabtDate,SabtTime,SabtDay)   values                             (@MozoCode,@MozoName,@CreatorId,@CreateDate,@CreateTime,@CreateDay,@Description,@UserId,@SabtDate,@SabtTime,@SabtDay )       select scope_identity() as MozoId ";
            My_Command.Parameters.Clear();
                    My_Command.Parameters.AddWithValue("@MozoCode", My_MozoData.MozoCode);
                    My_Command.Parameters.AddWithValue("@MozoName", My_MozoData.MozoName);
                    My_Command.Parameters.AddWithValue("@CreatorId", My_MozoData.CreatorId);
                    My_Command.Parameters.AddWithValue("@CreateDate", My_MozoData.CreateDate);
                    My_Command.Parameters.AddWithValue("@CreateDay", My_MozoData.CreateDay);
                    My_Command.Parameters.AddWithValue("@CreateTime", My_MozoData.CreateTime);
                    My_Command.Parameters.AddWithValue("@Description", My_MozoData.Description);
                    My_Command.Parameters.AddWithValue("@UserId", My_MozoData.UserId);
                    My_Command.Parameters.AddWithValue("@SabtDate", My_MozoData.SabtDate);
                    My_Command.Parameters.AddWithValue("@SabtTime", My_MozoData.SabtTime);
                    My_Command.Parameters.AddWithValue("@SabtDay", My_MozoData.SabtDay);
            try
            {
                    my_Connection.Open();
                    // ExecuteScalar takes the first column of the first row, which is the SELECT's
                    // MozoId. SCOPE_IDENTITY returns a numeric value, so Convert.ToInt32 turns,
                    // say, 57 into 57.
                    Res = Convert.ToInt32(My_Command.ExecuteScalar());
            }
            catch (Exception ex)
            {
                    MsgBox.ShowMessage(0,ex.Message,"خطا  ","تائید","","",MessageBoxButtons.OK , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                
            }
         }
        }
            return Res;
        }


        /// <summary>
        /// Calls the RETURN_MAX_MozoCode stored procedure and returns its single value as an int.
        /// It returns 1 when that value is NULL, and 0 on error.
        /// </summary>
        public int MAX_MozoCode()
        {
         int MyMozoCode = 0;
        using (SqlConnection my_Connection = new SqlConnection(_ConSTR))
        {
            using (var My_Command = new SqlCommand())
            {
                My_Command.Connection = my_Connection;
                My_Command.CommandType = CommandType.StoredProcedure;
                My_Command.CommandText = "RETURN_MAX_MozoCode";
                My_Command.Parameters.Clear();
          
        try
        {
                    my_Connection.Open();
                // ExecuteScalar yields the first column of the procedure's first result row.
                object ss = My_Command.ExecuteScalar();
                    // A NULL result comes back as DBNull, whose ToString is empty, so that case
                    // maps to 1. If the procedure returns no row at all, ss is null, ToString
                    // throws, and the catch leaves 0.
                    if (ss.ToString() == "")
                    {
                        MyMozoCode = 1;
                    }
                    else
                    {
                        // Convert.ToInt32 accepts any numeric column type the procedure returns,
                        // but fails for a value outside the int range. The catch then shows the
                        // message and 0 is returned.
                        MyMozoCode = Convert.ToInt32(ss);
                    }
                    
            }
            catch (Exception ex)
            {
                    MsgBox.ShowMessage(0,ex.Message,"خطا  ","تائید","","",MessageBoxButtons.OK , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                
                 
            }
    }
        }
            return MyMozoCode;
        }
    }
}
