/*
 * Reads and writes rows of the SMSCenter table, which holds text messages with a sent flag, the
 * user who added them and an optional customer. Every method opens its own SqlConnection from the
 * connection string captured when the object is built, runs one command and disposes both, so
 * calls are independent and need no particular order. Database errors never reach the caller: they
 * are caught and shown in a right-to-left message box, and then the method simply returns.
 * FindDTO, for example, returns whatever rows it had already read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Data-access class for SMSCenter. It keeps no state apart from the connection string, so one
    /// instance can be reused for any number of calls.
    /// </summary>
    public class SMSCenterDA
    {
        /// <summary>
        /// Connection string read once in the constructor; each method builds a fresh SqlConnection
        /// from it.
        /// </summary>
        string _ConSTR;
        public SMSCenterDA()
        {
            // The value is taken from SplashForm.ConStr at construction time, so it must already
            // be set then; reassigning that value later does not change instances already created.
            _ConSTR = SplashForm.ConStr;
        }

        #region Member Methods
        /// <summary>
        /// Adds one message row from the given SMSCenterDATA. SendDate and SendTime are not in the
        /// column list, so the database fills them with their defaults, and no new id is returned
        /// to the caller.
        /// </summary>
        public void Insert(SMSCenterDATA SMS_Data)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Insert Into SMSCenter " +
                                             " (UserId,Number,Message,SendSMS,InsertDate,InsertTime,CustomerId,ReturnCode) values "+
                                            "(@UserId,@Number,@Message,@SendSMS,@InsertDate,@InsertTime,@CustomerId,@ReturnCode)";
                    theCommand.Parameters.Clear();
                    // AddWithValue infers each SQL parameter type from the runtime type of the
                    // matching DTO property.
                    theCommand.Parameters.AddWithValue("@UserId", SMS_Data.UserId);
                    theCommand.Parameters.AddWithValue("@Number", SMS_Data.Number);
                    theCommand.Parameters.AddWithValue("@Message", SMS_Data.Message);
                    theCommand.Parameters.AddWithValue("@SendSMS", SMS_Data.SendSMS);
                    theCommand.Parameters.AddWithValue("@InsertDate", SMS_Data.InsertDate);
                    theCommand.Parameters.AddWithValue("@InsertTime", SMS_Data.InsertTime);
                    theCommand.Parameters.AddWithValue("@CustomerId", SMS_Data.CustomerId);
                    theCommand.Parameters.AddWithValue("@ReturnCode", SMS_Data.ReturnCode);
                    // Open sits inside the try so that connection failures are reported through
                    // the same message box as insert failures; the using blocks still close the
                    // connection afterwards.
                    try
                    {
                        myConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        // The error is shown and swallowed, so the caller cannot tell a failed
                        // insert from a successful one.
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید","","",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1,
                       (System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading));
                    }
                }

            }
        }
        /// <summary>
        /// Returns one SMSCenterDTO per message row, joined to its user and, when present, its
        /// customer. Criteria is appended verbatim after the joins, so it must be a complete
        /// trailing clause such as a WHERE and/or ORDER BY, and an empty string returns every row.
        /// It never returns null: on error the list holds only the rows read before the failure.
        /// </summary>
        public IList<Model.DTO.SMSCenterDTO> FindDTO(string Criteria)
        { 
            IList<SMSCenterDTO> dto = new List<SMSCenterDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INNER JOIN to Users drops messages whose UserId has no user, while the
                    // LEFT JOIN to Customer keeps messages without a customer; ISNULL then turns
                    // the missing FullName, and an unset SendTime, into an empty string. SendSMS
                    // comes back as display text, not as a flag. CASE yields the first label only
                    // when the value is 1, so 0 and NULL both get the second label.
                    theCommand.CommandText = "SELECT     dbo.SMSCenter.SMSID, dbo.SMSCenter.Number, dbo.SMSCenter.Message, "+ 
                                             " CASE WHEN dbo.SMSCenter.SendSMS = 1 THEN 'ارسال شده' ELSE 'ارسال نشده' END AS SendSMS, "+ 
                                             " dbo.SMSCenter.InsertDate, dbo.SMSCenter.InsertTime,  "+ 
                                             " dbo.SMSCenter.SendDate, ISNULL(dbo.SMSCenter.SendTime, '') AS SendTime, "+ 
                                            "ISNULL(dbo.Customer.FullName, '') AS FullName,  "+ 
                                             " dbo.SMSCenter.ReturnCode, dbo.Users.UserName " + 
                                             " FROM         dbo.SMSCenter INNER JOIN "+
                                             " dbo.Users ON dbo.SMSCenter.UserId = dbo.Users.UserId LEFT OUTER JOIN "+ 
                                             " dbo.Customer ON dbo.SMSCenter.CustomerId = dbo.Customer.CustomerId ";
                   
                    // The query text already ends with a space, so Criteria can begin directly
                    // with its keyword.
                    theCommand.CommandText = theCommand.CommandText + Criteria;


                    // No parameters are bound; any values used by Criteria must already be inside
                    // its text.
                    theCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                SMSCenterDTO smsDTO = new SMSCenterDTO();

                                // Ordinals are looked up by column alias, so the mapping does not
                                // depend on the column order in the SELECT.
                                int _SMSIDIndex = myDataReader.GetOrdinal("SMSID");
                                int _NumberIndex = myDataReader.GetOrdinal("Number");
                                int _MessageIndex = myDataReader.GetOrdinal("Message");
                                int _SendSMSIndex = myDataReader.GetOrdinal("SendSMS");
                                int _InsertDateIndex = myDataReader.GetOrdinal("InsertDate");
                                int _InsertTimeIndex = myDataReader.GetOrdinal("InsertTime");
                                int _SendDateIndex = myDataReader.GetOrdinal("SendDate");
                                
                                int _SendTimeIndex = myDataReader.GetOrdinal("SendTime");
                                int _FullNameIndex = myDataReader.GetOrdinal("FullName");
                                int _ReturnCodeIndex = myDataReader.GetOrdinal("ReturnCode");
                                int _UserNameIndex = myDataReader.GetOrdinal("UserName");
                                // Each column is copied only when it is not NULL, so a NULL leaves
                                // the DTO property at its initial value instead of making Convert
                                // throw.
                                if (!myDataReader.IsDBNull(_SMSIDIndex))
                                {
                                    smsDTO.SMSID = Convert.ToInt32(myDataReader[_SMSIDIndex]);
                                }
                                if (!myDataReader.IsDBNull(_NumberIndex))
                                {
                                    smsDTO.Number = Convert.ToString(myDataReader[_NumberIndex]);
                                }
                                if (!myDataReader.IsDBNull(_MessageIndex))
                                {
                                    smsDTO.Message = Convert.ToString(myDataReader[_MessageIndex]);
                                }
                                if (!myDataReader.IsDBNull(_SendSMSIndex))
                                {
                                    // Read as a string because the CASE in the query has already
                                    // turned the flag into text.
                                    smsDTO.SendSMS = Convert.ToString(myDataReader[_SendSMSIndex]);
                                }
                                if (!myDataReader.IsDBNull(_InsertDateIndex))
                                {
                                    smsDTO.InsertDate = Convert.ToDateTime(myDataReader[_InsertDateIndex]);
                                }
                                if (!myDataReader.IsDBNull(_InsertTimeIndex))
                                {
                                    smsDTO.InsertTime = Convert.ToString(myDataReader[_InsertTimeIndex]);
                                }
                                // SendDate is the one column not wrapped in ISNULL; when it is
                                // NULL this check leaves smsDTO.SendDate at its default.
                                if (!myDataReader.IsDBNull(_SendDateIndex))
                                {
                                    smsDTO.SendDate = Convert.ToDateTime(myDataReader[_SendDateIndex]);
                                }
                                if (!myDataReader.IsDBNull(_SendTimeIndex))
                                {
                                    smsDTO.SendTime = Convert.ToString(myDataReader[_SendTimeIndex]);
                                }
                                if (!myDataReader.IsDBNull(_FullNameIndex))
                                {
                                    smsDTO.FullName = Convert.ToString(myDataReader[_FullNameIndex]);
                                }
                                if (!myDataReader.IsDBNull(_ReturnCodeIndex))
                                {
                                    smsDTO.ReturnCode = Convert.ToString(myDataReader[_ReturnCodeIndex]);
                                }
                                if (!myDataReader.IsDBNull(_UserNameIndex))
                                {
                                    smsDTO.UserName = Convert.ToString(myDataReader[_UserNameIndex]);
                                }

                                dto.Add(smsDTO);
                            }
                        } 
                    }
                    catch (Exception er)
                    {
                        // Errors are shown with a plain MessageBox, and the partly filled list is
                        // still returned.
                        System.Windows.Forms.MessageBox.Show(er.Message);
                    }
                }
            }

            return dto;
        }
 
        /// <summary>
        /// Removes the single message with the given SMSID. An id that matches nothing deletes
        /// nothing and raises no error.
        /// </summary>
        public void Delete(int SMSID)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From SMSCenter " +
                                            " where SMSID=@SMSID";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SMSID", SMSID);
                    try
                    {
                        myConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1,
                       (System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading));
                    }
                }

            }
        }
        /// <summary>
        /// Clears every message whose SendSMS flag is 0. Rows with a NULL flag do not match '= 0'
        /// and stay in the table.
        /// </summary>
        public void DeleteAllNoSent()
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From SMSCenter " +
                                            " where SendSMS =0 ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1,
                       (System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading));
                    }
                }

            }

        }
        /// <summary>
        /// Clears every message whose SendSMS flag is 1, leaving unsent rows and rows with a NULL
        /// flag untouched.
        /// </summary>
        public void DeleteAllSent()
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From SMSCenter " +
                                            " where SendSMS = 1 ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1,
                       (System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading));
                    }
                }

            }

        }
        #endregion
    }
}
