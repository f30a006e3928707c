/*
 * Data access for the UnknownMobile table: list all rows, read one row with its row-version stamp,
 * insert, update, delete, and search with a caller-supplied SQL tail joined to Users. Every method
 * opens its own short-lived connection from the connection string captured at construction. Errors
 * never propagate: they are shown in a dialog and the method returns an empty, zero or null
 * result. Update depends on GetById, first reading the stored stamp and refusing to write if it
 * differs from the caller's copy.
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
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
   public class UnknownMobileDA
    {

       #region SQL Methods
       /// <summary>
       /// Copied once in the constructor, so a later change to SplashForm.ConStr does not reach an
       /// existing instance.
       /// </summary>
       string _ConSTR;
       public UnknownMobileDA()
       {
           _ConSTR = SplashForm.ConStr;
       }

       public DataSet FindAllUnknownMobile()
       {
           DataSet DS = new DataSet();
           using (SqlConnection Con = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Cmd = new SqlCommand())
               {
                   Cmd.Connection = Con;
                   Cmd.CommandType = CommandType.Text;
                   // TOP (100) PERCENT returns every row, sorted by MobileNumber.
                   Cmd.CommandText = " SELECT     TOP (100) PERCENT UnknownMobileId, MobileNumber  "
                  + " FROM         dbo.UnknownMobile  "
                  + " ORDER BY MobileNumber ";
                   Cmd.Parameters.Clear();
                   try
                   {
                       Con.Open();
                       using (SqlDataAdapter Da = new SqlDataAdapter(Cmd))
                       {

                           Da.SelectCommand = Cmd;
                           // A timeout of zero lets the fill wait indefinitely instead of failing
                           // after the default period.
                           Da.SelectCommand.CommandTimeout = 0;
                           // The rows land in a table named "UnknownMobile" inside DS; callers
                           // look it up by that name.
                           Da.Fill(DS, "UnknownMobile");
                       }

                   }
                   catch (Exception Ex)
                   {
                       // On failure DS is still returned, possibly with no table at all, so
                       // callers must check before indexing Tables.
                       MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                   }
               }
           }
           return DS;
       }

       public UnknownMobileDATA GetById(int UnknownMobileId)
        {
             UnknownMobileDATA vData = new UnknownMobileDATA();
            using (SqlConnection Con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // myTimeStamp is read back so Update can compare it with the caller's copy
                    // before writing.
                    Cmd.CommandText = @"select MobileNumber
                                                ,myTimeStamp from UnknownMobile  where UnknownMobileId=@UnknownMobileId";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@UnknownMobileId", UnknownMobileId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            // The result of Read is not checked; if no row matches, the IsDBNull
                            // calls below throw, and the catch turns that into a null result.
                            Dr.Read();
                            int vMobileNumber = Dr.GetOrdinal("MobileNumber");
                            int vMyTimeStamp = Dr.GetOrdinal("myTimeStamp");
 
                            // The id is taken from the argument, not from the row.
                            vData.UnknownMobileId = UnknownMobileId;
                            if (!Dr.IsDBNull(vMobileNumber))
                            {
                                vData.MobileNumber = Dr.GetString(vMobileNumber);
                            }
                            if (!Dr.IsDBNull(vMyTimeStamp))
                            {
                                // Kept as a raw byte array; Update compares it byte by byte.
                                vData.MyTimeStamp = (byte[])Dr[vMyTimeStamp];
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Null tells Update that the row could not be read, which it reports as
                        // -1.
                        vData = null;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return vData;
        }

       /// <summary>
       /// NetWorkCode reports the outcome: 0 means the update was attempted, -1 means the row could
       /// not be read, 1 means the stored stamp differs from the caller's, so nothing is written.
       /// </summary>
       public void Update(UnknownMobileDATA UnknownMobileData, out int NetWorkCode)
       {
           NetWorkCode = 0;
           UnknownMobileDATA vFindData = new UnknownMobileDATA();
           vFindData = GetById(UnknownMobileData.UnknownMobileId);
           if (vFindData == null)
           {
               NetWorkCode = -1;
               return;
           }
           else
           {
               // The loop runs over the stored stamp's length and compares each byte by its string
               // form. Example: stored {0,0,0,0,0,0,9,12} against caller {0,0,0,0,0,0,9,13}
               // matches until index 7, where "12" differs from "13", so NetWorkCode becomes 1 and
               // the method returns.
               int vTimeStampLength = vFindData.MyTimeStamp.GetLength(0);
               for (int vk = 0; vk < vTimeStampLength; vk++)
               {
                   string vTsData = UnknownMobileData.MyTimeStamp.GetValue(vk).ToString();
                   string vTsFindData = vFindData.MyTimeStamp.GetValue(vk).ToString();
                   if (vTsData != vTsFindData)
                   {
                       NetWorkCode = 1;
                       return;
                   }
               }
           }
           // Reached only when every byte matched; the write itself does not check the stamp
           // again.
           using (SqlConnection Con = new SqlConnection(this._ConSTR))
           {
               using (SqlCommand Cmd = new SqlCommand())
               {
                   Cmd.Connection = Con;
                   Cmd.CommandType = CommandType.Text;
                   // Only MobileNumber is changed; the insert date, time and user stay as first
                   // stored.
                   Cmd.CommandText = @"update UnknownMobile set
                                                MobileNumber=@MobileNumber 
                                     where UnknownMobileId=@UnknownMobileId";
                   Cmd.Parameters.Clear();

                   Cmd.Parameters.AddWithValue("@MobileNumber", UnknownMobileData.MobileNumber);
          
                   Cmd.Parameters.AddWithValue("@UnknownMobileId", UnknownMobileData.UnknownMobileId);
                   try
                   {
                       Con.Open();
                       // The affected row count is ignored, and a failure here still leaves
                       // NetWorkCode at 0.
                       Cmd.ExecuteNonQuery();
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

       public int Insert(UnknownMobileDATA UnknownMobileData)
       {
           int vId = 0;
           using (SqlConnection Con = new SqlConnection(this._ConSTR))
           {
               using (SqlCommand Cmd = new SqlCommand())
               {
                   Cmd.Connection = Con;
                   Cmd.CommandType = CommandType.Text;
                   // The insert and the SELECT run as one batch, so scope_identity() returns the
                   // id created by this insert rather than one made elsewhere on the server.
                   Cmd.CommandText = @" Insert INTO UnknownMobile
                                          (MobileNumber,InsertDate,InsertTime,UserId )
                                          values (@MobileNumber,@InsertDate,@InsertTime,@UserId ) 

                                        select scope_identity() as UnknownMobileId ";

                   Cmd.Parameters.Clear();
                   Cmd.Parameters.AddWithValue("@MobileNumber", UnknownMobileData.MobileNumber);
                   Cmd.Parameters.AddWithValue("@InsertDate", UnknownMobileData.InsertDate);
                   Cmd.Parameters.AddWithValue("@InsertTime", UnknownMobileData.InsertTime);
                   Cmd.Parameters.AddWithValue("@UserId", UnknownMobileData.UserId);
                   try
                   {
                       Con.Open();
                       // ExecuteScalar reads the first column of the first row, the new id, which
                       // the server returns as a decimal and Convert turns into an int.
                       vId = Convert.ToInt32(Cmd.ExecuteScalar());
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
           // Stays 0 when the insert fails, so 0 signals failure to the caller.
           return vId;
       }
       public IList<UnknownMobileDTO> FindDTO(string Criteria)
       {

           IList<UnknownMobileDTO> vCountriesTypeList = new List<UnknownMobileDTO>();
           using (SqlConnection Con = new SqlConnection(this._ConSTR))
           {
               using (SqlCommand Cmd = new SqlCommand())
               {
                   Cmd.Connection = Con;
                   Cmd.CommandType = CommandType.Text;
                   // The inner join drops rows whose UserId has no match in Users.
                   Cmd.CommandText = @"SELECT     dbo.UnknownMobile.UnknownMobileId, 
                                   dbo.UnknownMobile.MobileNumber,
                                   dbo.UnknownMobile.InsertDate, 
                                   dbo.UnknownMobile.InsertTime, 
                                   dbo.Users.UserName 
                        FROM         dbo.UnknownMobile INNER JOIN
                                  dbo.Users ON dbo.UnknownMobile.UserId = dbo.Users.UserId  
                        ";
                   // Criteria is appended verbatim after the join, so it must be valid SQL
                   // continuing the statement, such as a WHERE or ORDER BY clause; an empty string
                   // returns every joined row.
                   Cmd.CommandText += Criteria;
                   Cmd.Parameters.Clear();
                   try
                   {
                       Con.Open();
                       using (SqlDataReader Dr = Cmd.ExecuteReader())
                       {
                           while (Dr.Read())
                           {
                               UnknownMobileDTO vData = new UnknownMobileDTO();
                               // A direct cast, so UnknownMobileId must come back as an int
                               // column.
                               vData.UnknownMobileId = (int)(Dr[@"UnknownMobileId"]);
                               vData.MobileNumber = Dr[@"MobileNumber"].ToString();
                               // Convert.ToDateTime throws on a NULL InsertDate, which ends the
                               // loop through the catch below.
                               vData.InsertDate = Convert.ToDateTime(Dr[@"InsertDate"]);
                               vData.InsertTime = Dr[@"InsertTime"].ToString();
                               vData.UserName = Dr[@"UserName"].ToString();

                               vCountriesTypeList.Add(vData);
                           }
                       }
                   }
                   catch (Exception Ex)
                   {
                       // Unlike the other methods, this uses a plain message box; rows read before
                       // the error stay in the returned list.
                       System.Windows.Forms.MessageBox.Show(Ex.Message);
                   }
               }
           }
           return vCountriesTypeList;
       }


       public void Delete(int UnknownMobileId)
        {
            using (SqlConnection Con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Deleting an id that does not exist affects no rows and raises no error, so
                    // the caller gets no signal either way.
                    Cmd.CommandText = @"Delete From UnknownMobile 
                                         where UnknownMobileId=@UnknownMobileId";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@UnknownMobileId", UnknownMobileId);
                    try
                    {
                        Con.Open();
                        Cmd.ExecuteNonQuery();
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
    }
}
