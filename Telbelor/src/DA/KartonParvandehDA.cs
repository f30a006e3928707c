/*
 * Reads and writes rows of the KartonParvandeh table in SQL Server through ADO.NET, opening one
 * short-lived connection per call. GetById fills a KartonParvandehDATA entity and then loads its
 * linked Mozo and User through MozoDA and UserDA. FindDTO returns flattened display rows joined
 * with those tables, filtered by a caller-supplied SQL tail. Update calls GetById first and
 * compares the stored and supplied myTimeStamp bytes before writing, and reports the outcome
 * through an out code. Insert returns the new identity, and the two MAX methods suggest the next
 * Radif and PooshehNo values. Most database errors are shown to the user in a dialog and
 * swallowed, so callers see only default, zero or null results.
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
   public  class KartonParvandehDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the instance is built. Every method opens its own
        /// SqlConnection with it, so no connection or transaction is shared between calls.
        /// </summary>
        string _ConSTR;
        public KartonParvandehDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #region GetById
       /// <summary>
       /// Loads one record by key, or returns null when no row matches or any read fails. The
       /// nested TheMozo and TheUser are fetched only after this connection is disposed, each by a
       /// separate DA call with its own connection.
       /// </summary>
       public KartonParvandehDATA GetById(int KartonParvandehId)
       {
           KartonParvandehDATA My_KartonParvandehData = new KartonParvandehDATA();
           using (var MyConnection = new SqlConnection(_ConSTR))
           {
               using (var theCommand = new SqlCommand())
               {
                   theCommand.Connection = MyConnection;
                   theCommand.CommandType = System.Data.CommandType.Text;
                   // ISNULL returns PooshehItems as an empty string instead of NULL, so the
                   // IsDBNull check below always passes for that column.
                   theCommand.CommandText = "SELECT   Radif, MozoId, KartonNumber1, KartonNumber2, PooshehNo, Sharh, ISNULL(PooshehItems,'') AS PooshehItems,"+
                                             "SabtDate,  SabtTime,SabtDay, UserId, myTimeStamp "+
                                             " FROM         dbo.KartonParvandeh"+
                                             " WHERE KartonParvandehId=@KartonParvandehId ";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@KartonParvandehId", KartonParvandehId);
                   try
                   {
                       MyConnection.Open();
                       using (var DataReader = theCommand.ExecuteReader())
                       {
                           try
                           {
                               // When no row matches, Read returns false and GetOrdinal still
                               // works from the result schema. The first IsDBNull call then
                               // throws, so the inner catch returns null without showing any
                               // message.
                               DataReader.Read();
                               // Ordinals are resolved once by column name, so the reads below do
                               // not depend on the column order in the SELECT.
                               int ExeNo0 = DataReader.GetOrdinal("Radif");
                               int ExeNo1 = DataReader.GetOrdinal("MozoId");
                               int ExeNo2 = DataReader.GetOrdinal("KartonNumber1");
                               int ExeNo3 = DataReader.GetOrdinal("KartonNumber2");
                               int ExeNo4 = DataReader.GetOrdinal("PooshehNo");
                               int ExeNo5 = DataReader.GetOrdinal("Sharh");
                               int ExeNo6 = DataReader.GetOrdinal("PooshehItems");
                               int ExeNo7 = DataReader.GetOrdinal("SabtDate");
                               int ExeNo8 = DataReader.GetOrdinal("SabtTime");
                               int ExeNo9 = DataReader.GetOrdinal("SabtDay");
                               int ExeNo10 = DataReader.GetOrdinal("UserId");
                               int ExeNo11 = DataReader.GetOrdinal("myTimeStamp");

                               // The key is taken from the argument, not read from the row.
                               My_KartonParvandehData.KartonParvandehId = KartonParvandehId;
                               // Each column is assigned only when it is not NULL, so a NULL
                               // leaves the entity's default value in place.
                               if (!DataReader.IsDBNull(ExeNo0))
                               {
                                   My_KartonParvandehData.Radif = Convert.ToInt32(DataReader[ExeNo0]);
                               }
                               if (!DataReader.IsDBNull(ExeNo1))
                               {
                                   My_KartonParvandehData.MozoId = Convert.ToInt32(DataReader[ExeNo1]);
                               }
                               if (!DataReader.IsDBNull(ExeNo2))
                               {
                                   My_KartonParvandehData.KartonNumber1 = Convert.ToInt32(DataReader[ExeNo2]);
                               }
                               if (!DataReader.IsDBNull(ExeNo3))
                               {
                                   My_KartonParvandehData.KartonNumber2 = Convert.ToInt32(DataReader[ExeNo3]);
                               }
                               if (!DataReader.IsDBNull(ExeNo4))
                               {
                                   My_KartonParvandehData.PooshehNo = Convert.ToInt32(DataReader[ExeNo4]);
                               }
                               if (!DataReader.IsDBNull(ExeNo5))
                               {
                                   My_KartonParvandehData.Sharh = Convert.ToString(DataReader[ExeNo5]);
                               }
                               if (!DataReader.IsDBNull(ExeNo6))
                               {
                                   My_KartonParvandehData.PooshehItems = Convert.ToString(DataReader[ExeNo6]);
                               }
                               if (!DataReader.IsDBNull(ExeNo7))
                               {
                                   My_KartonParvandehData.SabtDate = Convert.ToDateTime(DataReader[ExeNo7]);
                               }
                               if (!DataReader.IsDBNull(ExeNo8))
                               {
                                   My_KartonParvandehData.SabtTime = Convert.ToString(DataReader[ExeNo8]);
                               }
                               if (!DataReader.IsDBNull(ExeNo9))
                               {
                                   My_KartonParvandehData.SabtDay = Convert.ToString(DataReader[ExeNo9]);
                               }
                               if (!DataReader.IsDBNull(ExeNo10))
                               {
                                   My_KartonParvandehData.UserId = Convert.ToInt32(DataReader[ExeNo10]);
                               }
                               if (!DataReader.IsDBNull(ExeNo11))
                               {
                                   // The version bytes are kept as read. Update compares them byte
                                   // by byte against a fresh copy to detect a change made in
                                   // between.
                                   My_KartonParvandehData.MyTimeStamp = (byte[])DataReader[ExeNo11];
                               }
                               DataReader.Close();
                           }
                           catch (Exception)
                           {
                               // Read or conversion failures inside the reader end here without a
                               // dialog. Only failures while opening or executing reach the outer
                               // catch, which also shows the message.
                               My_KartonParvandehData = null;
                           }
                       }

                   }
                   catch (Exception Ex)
                   {
                       // The result is set to null here as well, so the steps below return null
                       // instead of a partly filled entity.
                       My_KartonParvandehData = null;
                       // Shows the exception text in an error dialog with right-aligned,
                       // right-to-left reading. The caller only sees the null result.
                       MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                   }
               }
           }
               // Both catch paths arrive here with null, so callers must check the result for
               // null.
               if (My_KartonParvandehData == null)
               {
                   return null;
               }
               // Ids of zero or less are treated as no link, so no lookup is made and TheMozo and
               // TheUser keep their defaults.
               if(My_KartonParvandehData.MozoId>0)
               {
                   MozoDA MyMozoDA = new MozoDA();
                   My_KartonParvandehData.TheMozo = MyMozoDA.GetById(My_KartonParvandehData.MozoId);
               }
               if (My_KartonParvandehData.UserId > 0)
               {
                   UserDA MyUserDA = new UserDA();
                   My_KartonParvandehData.TheUser = MyUserDA.GetById(My_KartonParvandehData.UserId);
               }
               return My_KartonParvandehData;
       }
       #endregion

        #region FindDTO
        /// <summary>
        /// Gets DTO
        /// </summary>
        public IList<KartonParvandehDTO> FindDTO(string Criteria)
        {
            // Returns one flattened row per record for lists and grids. Criteria is appended
            // verbatim after the joins, so it must carry its own WHERE or ORDER BY text as valid
            // SQL, and an empty Criteria returns every row. Both joins are INNER, so records whose
            // MozoId or UserId has no matching Mozo or Users row are left out.
            IList<KartonParvandehDTO> MyKartonParvandehDTOList = new List<KartonParvandehDTO>();
            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // KartonNumber is formatted on the server. When KartonNumber2 is 0 it is
                    // KartonNumber1 alone, otherwise both numbers joined by a slash: 12 and 0 give
                    // "12", and 12 and 3 give "12/3". The result is cast to varchar(15).
                    theCommand.CommandText = " SELECT     dbo.KartonParvandeh.KartonParvandehId, dbo.KartonParvandeh.Radif, dbo.Mozo.MozoName,"+
                    " cast((CASE WHEN dbo.KartonParvandeh.KartonNumber2 = 0"+
                    " THEN cast(dbo.KartonParvandeh.KartonNumber1 AS varchar(10))"+
                    " ELSE cast(dbo.KartonParvandeh.KartonNumber1 AS varchar(10))  "+
                    " + '/' + cast(dbo.KartonParvandeh.KartonNumber2 AS varchar(5)) END) AS varchar(15)) AS KartonNumber, "+
                    "  dbo.KartonParvandeh.PooshehNo,"+
                    " dbo.KartonParvandeh.Sharh, ISNULL(dbo.KartonParvandeh.PooshehItems,'') AS PooshehItems,"+
                    "dbo.KartonParvandeh.SabtDate, dbo.KartonParvandeh.SabtTime, dbo.KartonParvandeh.SabtDay,dbo.Users.UserName "+
                    " FROM         dbo.KartonParvandeh INNER JOIN "+
                    " dbo.Mozo ON dbo.KartonParvandeh.MozoId = dbo.Mozo.MozoId INNER JOIN "+
                    " dbo.Users ON dbo.KartonParvandeh.UserId = dbo.Users.UserId ";
                    // The base text ends with a space after the last join, so Criteria can be
                    // added directly behind it.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        using (var DataReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop and reused for every row.
                            int ExeNo0 = DataReader.GetOrdinal("KartonParvandehId");
                            int ExeNo1 = DataReader.GetOrdinal("Radif");
                            int ExeNo2 = DataReader.GetOrdinal("MozoName");
                            int ExeNo3 = DataReader.GetOrdinal("KartonNumber");
                            int ExeNo4 = DataReader.GetOrdinal("PooshehNo");
                            int ExeNo5 = DataReader.GetOrdinal("Sharh");
                            int ExeNo6 = DataReader.GetOrdinal("PooshehItems");
                            int ExeNo7 = DataReader.GetOrdinal("SabtDate");
                            int ExeNo8 = DataReader.GetOrdinal("SabtTime");
                            int ExeNo9 = DataReader.GetOrdinal("SabtDay");
                            int ExeNo10 = DataReader.GetOrdinal("UserName");
                            while (DataReader.Read())
                            {
                                KartonParvandehDTO MyKartonParvandehDTO = new KartonParvandehDTO();
                                if (!DataReader.IsDBNull(ExeNo0))
                                {
                                    MyKartonParvandehDTO.KartonParvandehId = Convert.ToInt32(DataReader[ExeNo0]);
                                }
                                if (!DataReader.IsDBNull(ExeNo1))
                                {
                                    MyKartonParvandehDTO.Radif = Convert.ToInt32(DataReader[ExeNo1]);
                                }
                                if (!DataReader.IsDBNull(ExeNo2))
                                {
                                    MyKartonParvandehDTO.MozoName = Convert.ToString(DataReader[ExeNo2]);
                                }
                                if (!DataReader.IsDBNull(ExeNo3))
                                {
                                    MyKartonParvandehDTO.KartonNumber = Convert.ToString(DataReader[ExeNo3]);
                                }
                                if (!DataReader.IsDBNull(ExeNo4))
                                {
                                    MyKartonParvandehDTO.PooshehNo =Convert.ToInt32(DataReader[ExeNo4]);
                                }
                                if (!DataReader.IsDBNull(ExeNo5))
                                {
                                    MyKartonParvandehDTO.Sharh = Convert.ToString(DataReader[ExeNo5]);
                                }
                                if (!DataReader.IsDBNull(ExeNo6))
                                {
                                    MyKartonParvandehDTO.PooshehItems = Convert.ToString(DataReader[ExeNo6]);
                                }
                                if (!DataReader.IsDBNull(ExeNo7))
                                {
                                    MyKartonParvandehDTO.SabtDate = Convert.ToDateTime(DataReader[ExeNo7]);
                                }
                                if (!DataReader.IsDBNull(ExeNo8))
                                {
                                    MyKartonParvandehDTO.SabtTime = Convert.ToString(DataReader[ExeNo8]);
                                }
                                if (!DataReader.IsDBNull(ExeNo9))
                                {
                                    MyKartonParvandehDTO.SabtDay = Convert.ToString(DataReader[ExeNo9]);
                                }
                                if (!DataReader.IsDBNull(ExeNo10))
                                {
                                    MyKartonParvandehDTO.UserName = Convert.ToString(DataReader[ExeNo10]);
                                }
                                // A DTO is added for every row, even when some columns were NULL;
                                // those properties keep their defaults.
                                MyKartonParvandehDTOList.Add(MyKartonParvandehDTO);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // On failure a plain message box is shown, and the rows read so far are
                        // returned, which may be none.
                        System.Windows.Forms.MessageBox.Show(Ex.Message);
                    }
                }
            }
            // Never null: the list is empty when nothing matched or when the query failed before
            // the first row.
            return MyKartonParvandehDTOList;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes the row with the given key. A key that matches nothing is not an error, and
        /// failures are only shown in a message box, so the caller cannot tell whether anything was
        /// removed.
        /// </summary>
        public void Delete(int KartonParvandehId)
        {

            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Delete From KartonParvandeh " +
                    " where KartonParvandehId=@KartonParvandehId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@KartonParvandehId", KartonParvandehId);
                    try
                    {
                        MyConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        System.Windows.Forms.MessageBox.Show(Ex.Message);
                    }
                }
            }

        }
        #endregion

        #region Update
        /// <summary>
        /// Writes every editable column of the record under optimistic concurrency. NetWorkCode
        /// ends as 0 on success, as -1 when the record no longer exists or the update throws, and
        /// as 1 when the stored myTimeStamp differs from the one the caller loaded; in that case
        /// nothing is written.
        /// </summary>
        public void Update(KartonParvandehDATA My_KartonParvandehData,out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Re-reads the row by key, which also runs the Mozo and User lookups that GetById
            // performs.
            KartonParvandehDATA MytestKartonParvandehData = GetById(My_KartonParvandehData.KartonParvandehId);
            if (MytestKartonParvandehData == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // The loop bound comes from the stored array, and bytes are compared through their
                // string form. For example, stored bytes 00-00-07-D1 against supplied 00-00-07-D2
                // differ in the last pair, so the method returns 1 before the update connection is
                // opened.
                int MyCount = MytestKartonParvandehData.MyTimeStamp.GetLength(0);
                for (int I = 0; I <= MyCount - 1; I++)
                {
                    string MyDTOStr = My_KartonParvandehData.MyTimeStamp.GetValue(I).ToString();
                    string MyTableStr = MytestKartonParvandehData.MyTimeStamp.GetValue(I).ToString();
                    if (MyDTOStr != MyTableStr)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                } 
            }

            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // myTimeStamp is not in the SET list, and the WHERE clause matches on the key
                    // alone, so the loop above is the only comparison of versions.
                    theCommand.CommandText = "update KartonParvandeh " +
                    " set Radif=@Radif " +
                    ",MozoId=@MozoId " +
                    ",KartonNumber1=@KartonNumber1" +
                    ", KartonNumber2=@KartonNumber2"+
                    ",PooshehNo=@PooshehNo  " +
                    ",Sharh=@Sharh" +
                    ",PooshehItems=@PooshehItems" +
                    ",SabtDate=@SabtDate" +
                    ",SabtTime=@SabtTime" +
                    ",SabtDay=@SabtDay" +
                    ",UserId=@UserId " +
                    " where KartonParvandehId=@KartonParvandehId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Radif", My_KartonParvandehData.Radif);
                    theCommand.Parameters.AddWithValue("@MozoId", My_KartonParvandehData.MozoId);
                    theCommand.Parameters.AddWithValue("@KartonNumber1", My_KartonParvandehData.KartonNumber1);
                    theCommand.Parameters.AddWithValue("@KartonNumber2", My_KartonParvandehData.KartonNumber2);
                    theCommand.Parameters.AddWithValue("@PooshehNo", My_KartonParvandehData.PooshehNo);
                    theCommand.Parameters.AddWithValue("@Sharh", My_KartonParvandehData.Sharh);
                    theCommand.Parameters.AddWithValue("@PooshehItems", My_KartonParvandehData.PooshehItems);
                    theCommand.Parameters.AddWithValue("@SabtDate", My_KartonParvandehData.SabtDate);
                    theCommand.Parameters.AddWithValue("@SabtTime", My_KartonParvandehData.SabtTime);
                    theCommand.Parameters.AddWithValue("@SabtDay", My_KartonParvandehData.SabtDay);
                    theCommand.Parameters.AddWithValue("@UserId", My_KartonParvandehData.UserId);
                    theCommand.Parameters.AddWithValue("@KartonParvandehId", My_KartonParvandehData.KartonParvandehId);
                    try
                    {
                        MyConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        // -1 here tells the caller that the write failed after the version check
                        // had passed.
                        NetWorkCode = -1;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);                        
                    }
                }
            }

        }
        #endregion

        #region Insert
        /// <summary>
        /// Inserts a new record and returns its generated key, or 0 when the insert fails; the
        /// error is shown in a dialog.
        /// </summary>
        public int Insert(KartonParvandehDATA My_KartonParvandehData)
        {
            int MyId = 0;
            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The trailing SELECT scope_identity() runs in the same batch, so
                    // ExecuteScalar returns the identity made by this insert. Its decimal value is
                    // converted with Convert.ToInt32.
                    theCommand.CommandText = " Insert Into KartonParvandeh "+
                    " (Radif,MozoId,KartonNumber1,KartonNumber2,PooshehNo,Sharh,PooshehItems,SabtDate,SabtTime,SabtDay,UserId) "+
                    "  values                             "+
                    "(@Radif,@MozoId,@KartonNumber1,@KartonNumber2,@PooshehNo,@Sharh,@PooshehItems,@SabtDate,@SabtTime,@SabtDay,@UserId )    "+
                    "   select scope_identity() as KartonParvandehId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Radif", My_KartonParvandehData.Radif);
                    theCommand.Parameters.AddWithValue("@MozoId", My_KartonParvandehData.MozoId);
                    theCommand.Parameters.AddWithValue("@KartonNumber1", My_KartonParvandehData.KartonNumber1);
                    theCommand.Parameters.AddWithValue("@KartonNumber2", My_KartonParvandehData.KartonNumber2);
                    theCommand.Parameters.AddWithValue("@PooshehNo", My_KartonParvandehData.PooshehNo);
                    theCommand.Parameters.AddWithValue("@Sharh", My_KartonParvandehData.Sharh);
                    theCommand.Parameters.AddWithValue("@PooshehItems", My_KartonParvandehData.PooshehItems);
                    theCommand.Parameters.AddWithValue("@SabtDate", My_KartonParvandehData.SabtDate);
                    theCommand.Parameters.AddWithValue("@SabtTime", My_KartonParvandehData.SabtTime);
                    theCommand.Parameters.AddWithValue("@SabtDay", My_KartonParvandehData.SabtDay);
                    theCommand.Parameters.AddWithValue("@UserId", My_KartonParvandehData.UserId);
                    try
                    {
                        MyConnection.Open();
                        MyId = Convert.ToInt32(theCommand.ExecuteScalar());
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
            return MyId;
        }
        #endregion

        #region MAX_KartonParvandehRadif
        /// <summary>
        /// Asks the RETURN_MAX_KartonParvandehRadif stored procedure for a Radif value. It returns
        /// 1 when the result's text form is empty, the value itself otherwise, and 0 when the call
        /// fails.
        /// </summary>
        public int MAX_KartonParvandehRadif()
        {
            int MyId = 0;
            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    // The procedure runs with no parameters. ExecuteScalar reads the first column
                    // of its first result row, not the procedure's return code.
                    theCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    theCommand.CommandText = "RETURN_MAX_KartonParvandehRadif";
                    theCommand.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        object MyTempId = theCommand.ExecuteScalar();
                        // An empty text result is treated as the start of numbering and gives 1.
                        if (MyTempId.ToString() == "")
                        {
                            MyId = 1;
                        }
                        else
                        {
                            MyId = Convert.ToInt32(MyTempId);
                        }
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
            return MyId;
        }
        #endregion

        #region MAX_PooshehNoByMozoIdKartonNumber1
        /// <summary>
        /// Proposes the next PooshehNo within one MozoId and KartonNumber1 pair. The query adds 1
        /// to the current maximum: existing numbers 1, 2 and 5 give 6, and a pair with no rows
        /// gives 1 through ISNULL.
        /// </summary>
        public int MAX_PooshehNoByMozoIdKartonNumber1(int MozoId,int KartonNumber1)
        {
            int MyId = 0;
            using (var MyConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // An aggregate without GROUP BY always yields exactly one row, so Read
                    // succeeds even when no record matches.
                    theCommand.CommandText = "SELECT     ISNULL(MAX(PooshehNo), 0)+1 AS MaxPooshehNo     " +
                                              " FROM         dbo.KartonParvandeh     " +
                                              " WHERE     (MozoId = @MozoId) AND (KartonNumber1 = @KartonNumber1)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MozoId", MozoId);
                    theCommand.Parameters.AddWithValue("@KartonNumber1", KartonNumber1);
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader DataReader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                DataReader.Read();
                                int ExeNo0 = DataReader.GetOrdinal("MaxPooshehNo");
                                if (!DataReader.IsDBNull(ExeNo0))
                                {
                                    MyId = Convert.ToInt32(DataReader[ExeNo0]);
                                }
                            }
                            catch (Exception)
                            {
                                // Read or conversion errors return 0 silently. A successful query
                                // returns at least 1 while stored PooshehNo values are not
                                // negative, so 0 signals a failure.
                                MyId = 0;
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Connection or execution failures show a dialog and also leave the result
                        // at 0.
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
    }
}
