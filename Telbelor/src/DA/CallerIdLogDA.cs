/*
 * Reads and writes rows of the CallerIdLog table with the connection string taken from
 * SplashForm.ConStr when the object is created. Each method makes its own connection and command
 * inside using blocks, so the connection is released even when an error is caught. Database errors
 * are caught and shown in a message box, then turned into plain results: null, zero, or a partial
 * list. Update relies on GetById to re-read the stored row and compares its myTimeStamp bytes with
 * the caller's copy before writing. FindDTO joins users and customers to build display rows whose
 * customer and acceptance fields are text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
    public class CallerIdLogDA
    {
        /// <summary>
        /// Copied once in the constructor, so reassigning SplashForm.ConStr later does not change
        /// the connection used by an existing instance.
        /// </summary>
        private string _ConSTR;
        public CallerIdLogDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the filled object, with NULL columns left at their defaults, or null when any
        /// error occurs.
        /// </summary>
        public CallerIdLogDATA GetById(int CallerIdLog_Id)
        {
            CallerIdLogDATA CallerIdLogData = new CallerIdLogDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = "select * from CallerIdLog where CallerIdLogId=@CallerIdLogId";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@CallerIdLogId", CallerIdLog_Id);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader rdr = comm.ExecuteReader())
                        {
                            // The result of Read is not checked; when no row has this id, the
                            // first IsDBNull call throws, and the catch below returns null, so a
                            // missing id and a database error look the same to callers.
                            rdr.Read();
                            int LineNumberColumnNumber = rdr.GetOrdinal("LineNumber");
                            int CustomerIdColumnNumber = rdr.GetOrdinal("CustomerId");
                            int TelConnectColumnNumber = rdr.GetOrdinal("TelConnect");
                            int CallDateColumnNumber = rdr.GetOrdinal("CallDate");
                            int CallTimeColumnNumber = rdr.GetOrdinal("CallTime");
                            int UserIdColumnNumber = rdr.GetOrdinal("UserId");
                            int PazireshShodColumnNumber = rdr.GetOrdinal("PazireshShod");
                            int PcNameColumnNumber = rdr.GetOrdinal("PcName");
                            int myTimeStampColumnNumber = rdr.GetOrdinal("myTimeStamp");

                            // The id comes from the argument, not from the row, which is safe
                            // because the query filters on that same value.
                            CallerIdLogData.CallerIdLogId = CallerIdLog_Id;
                            if (!rdr.IsDBNull(LineNumberColumnNumber))
                            {
                                CallerIdLogData.LineNumber = Convert.ToInt32(rdr[LineNumberColumnNumber]);
                            }
                            if (!rdr.IsDBNull(CustomerIdColumnNumber))
                            {
                                CallerIdLogData.CustomerId = Convert.ToInt32(rdr[CustomerIdColumnNumber]);
                            }
                            if (!rdr.IsDBNull(TelConnectColumnNumber))
                            {
                                CallerIdLogData.TelConnect = Convert.ToString(rdr[TelConnectColumnNumber]);
                            }
                            if (!rdr.IsDBNull(CallDateColumnNumber))
                            {
                                CallerIdLogData.CallDate = Convert.ToDateTime(rdr[CallDateColumnNumber]);
                            }
                            if (!rdr.IsDBNull(CallTimeColumnNumber))
                            {
                                CallerIdLogData.CallTime = Convert.ToString(rdr[CallTimeColumnNumber]);
                            }
                            if (!rdr.IsDBNull(UserIdColumnNumber))
                            {
                                CallerIdLogData.UserId = Convert.ToInt32(rdr[UserIdColumnNumber]);
                            }
                            if (!rdr.IsDBNull(PazireshShodColumnNumber))
                            {
                              CallerIdLogData.PazireshShod = Convert.ToBoolean(rdr[PazireshShodColumnNumber]);
                            }
                            if (!rdr.IsDBNull(PcNameColumnNumber))
                            {
                                CallerIdLogData.PcName = Convert.ToString(rdr[PcNameColumnNumber]);
                            }
                            if (!rdr.IsDBNull(myTimeStampColumnNumber))
                            {
                                // Kept as the raw byte array so that Update can compare it byte by
                                // byte with the caller's copy.
                                CallerIdLogData.MyTimeStamp = (byte[])rdr[myTimeStampColumnNumber];
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the failure signal; Update turns it into NetWorkCode -1.
                        CallerIdLogData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید");
                    }
                }
            }
            return CallerIdLogData;
        }
        /// <summary>
        /// Runs the InsertToCallerIdLog stored procedure with every field except CallerIdLogId and
        /// MyTimeStamp, and returns the procedure's first result as the new id, or 0 when an error
        /// is caught.
        /// </summary>
        public int Insert(CallerIdLogDATA CallerIdLogData)
        {
            int identity = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "InsertToCallerIdLog";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@LineNumber", CallerIdLogData.LineNumber);
                    comm.Parameters.AddWithValue("@CustomerId", CallerIdLogData.CustomerId);
                    comm.Parameters.AddWithValue("@TelConnect", CallerIdLogData.TelConnect);
                    comm.Parameters.AddWithValue("@CallDate", CallerIdLogData.CallDate);
                    comm.Parameters.AddWithValue("@CallTime", CallerIdLogData.CallTime);
                    comm.Parameters.AddWithValue("@UserId", CallerIdLogData.UserId);
                    comm.Parameters.AddWithValue("@PazireshShod", CallerIdLogData.PazireshShod);
                    comm.Parameters.AddWithValue("@PcName", CallerIdLogData.PcName);
                    try
                    {
                        conn.Open();
                        // ExecuteScalar takes the first column of the first row. A null result
                        // converts to 0. A DBNull result makes Convert throw, and the catch then
                        // leaves identity at 0.
                        identity = Convert.ToInt32(comm.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید");

                    }
                }
            }
            return identity;
        }
        /// <summary>
        /// Writes only PazireshShod = 1 for the given id; the other fields in the object are
        /// ignored, and an id with no row updates nothing without any error.
        /// </summary>
        public void UpdateToPaziresh(CallerIdLogDATA CallerIdLogData)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = "update CallerIdLog set PazireshShod= 1  where CallerIdLogId=@CallerIdLogId";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@CallerIdLogId", CallerIdLogData.CallerIdLogId);

                    try
                    {
                        conn.Open();
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception ex) { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید"); }
                }
            }
        }
        /// <summary>
        /// The stored row is re-read first, and the full update runs only when its myTimeStamp
        /// bytes match those the caller loaded earlier. NetWorkCode is -1 when the re-read fails, 1
        /// when the bytes differ, and 0 otherwise. It is still 0 when the final UPDATE fails,
        /// because that error is only shown in a message box.
        /// </summary>
        public void Update(CallerIdLogDATA CallerIdLogData, out int NetWorkCode)
        {
            //Networkcode: 1->Source Record is manipulated 
            //             0->Reading and Writing is Done Succefully
            NetWorkCode = 0;
            CallerIdLogDATA StoredCallerIdLogData = GetById(CallerIdLogData.CallerIdLogId);
            if (StoredCallerIdLogData == null)
            {
                // Adds -1 to the codes listed above; GetById has already shown its error message.
                NetWorkCode = -1;
                return;
            }

            //Compare MyTimeStamp for Validation
            int count = StoredCallerIdLogData.MyTimeStamp.GetLength(0);
            // The loop length comes from the stored array, and each byte is compared by its string
            // form. For example, stored bytes 0,0,0,0,0,0,7,209 against caller bytes
            // 0,0,0,0,0,0,7,208 differ at index 7, so the method returns code 1 without writing
            // anything.
            for (int i = 0; i < count; i++)
            {
                string modifierTimeStamp = CallerIdLogData.MyTimeStamp.GetValue(i).ToString();
                string StoredTimeStamp = StoredCallerIdLogData.MyTimeStamp.GetValue(i).ToString();
                if (modifierTimeStamp != StoredTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    // Every column except the key and myTimeStamp is overwritten from the caller's
                    // object, and the row is matched by id alone.
                    comm.CommandText = "update CallerIdLog set LineNumber=@LineNumber,CustomerId=@CustomerId,TelConnect=@TelConnect, CallDate=@CallDate,CallTime=@CallTime,UserId=@UserId,PazireshShod=@PazireshShod,  PcName=@PcName  where CallerIdLogId=@CallerIdLogId";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@LineNumber", CallerIdLogData.LineNumber);
                    comm.Parameters.AddWithValue("@CustomerId", CallerIdLogData.CustomerId);
                    comm.Parameters.AddWithValue("@TelConnect", CallerIdLogData.TelConnect);
                    comm.Parameters.AddWithValue("@CallDate", CallerIdLogData.CallDate);
                    comm.Parameters.AddWithValue("@CallTime", CallerIdLogData.CallTime);
                    comm.Parameters.AddWithValue("@UserId", CallerIdLogData.UserId);
                    comm.Parameters.AddWithValue("@PazireshShod", CallerIdLogData.PazireshShod);
                    comm.Parameters.AddWithValue("@CallerIdLogId", CallerIdLogData.CallerIdLogId);
                    comm.Parameters.AddWithValue("@PcName", CallerIdLogData.PcName);

                    try
                    {
                        conn.Open();
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید");

                    }
                }
            }
        }
        /// <summary>
        /// Builds one display row per call. Criteria is appended to the fixed join query, and an
        /// empty string returns every call whose user exists.
        /// </summary>
        public IList<CallerIdLogDTO> FindDTO(string Criteria)
        {
            IList<CallerIdLogDTO> ItemList = new List<CallerIdLogDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    // The INNER join keeps only calls with a matching Users row, and the LEFT join
                    // keeps calls with no customer. When CustomerId is 0, the CASE puts a fixed
                    // label in place of the customer code and name. A non-zero CustomerId with no
                    // Customer row yields NULL for both. PazireshShod comes back as one of two
                    // text labels, not as a bit.
                    comm.CommandText = @"SELECT     
dbo.CallerIdLog.CallerIdLogId, 
dbo.CallerIdLog.LineNumber, 
CASE WHEN dbo.CallerIdLog.CustomerId = 0 THEN 'ناشناس' ELSE dbo.Customer.CustomerCode END AS CustomerCode,  
CASE WHEN dbo.CallerIdLog.CustomerId = 0 THEN 'ناشناس' ELSE dbo.Customer.FullName END AS CustomerName,
dbo.CallerIdLog.TeLConnect,  
dbo.CallerIdLog.CallDate,
dbo.CallerIdLog.CallTime,
dbo.Users.UserName,  
CASE WHEN dbo.CallerIdLog.PazireshShod = 0 THEN 'پذیرش نشد' ELSE 'پذیرش شد' END AS PazireshShod,
dbo.CallerIdLog.PcName  FROM         
dbo.CallerIdLog INNER JOIN 
dbo.Users ON dbo.CallerIdLog.UserId = dbo.Users.UserId LEFT OUTER JOIN 
dbo.Customer ON dbo.CallerIdLog.CustomerId = dbo.Customer.CustomerId";
                    // Appended straight after "CustomerId" with no space between, so Criteria must
                    // start with whitespace, e.g. " WHERE dbo.CallerIdLog.PazireshShod = 0 ORDER
                    // BY dbo.CallerIdLog.CallDate".
                    comm.CommandText += Criteria;
                    // No parameters are bound; any values must already be inside the Criteria
                    // text.
                    comm.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader rdr = comm.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                CallerIdLogDTO  CallerIdLog = new CallerIdLogDTO();
                                int CallerIdLogIdColumnNumber = rdr.GetOrdinal("CallerIdLogId");
                                int LineNumberColumnNumber = rdr.GetOrdinal("LineNumber");
                                int CustomerCodeColumnNumber = rdr.GetOrdinal("CustomerCode");
                                int CustomerNameColumnNumber = rdr.GetOrdinal("CustomerName");
                                int TeLConnectColumnNumber = rdr.GetOrdinal("TeLConnect");
                                int CallDateColumnNumber = rdr.GetOrdinal("CallDate");
                                int CallTimeColumnNumber = rdr.GetOrdinal("CallTime");
                                int UserNameColumnNumber = rdr.GetOrdinal("UserName");
                                int PazireshShodColumnNumber = rdr.GetOrdinal("PazireshShod");
                                int PcNameColumnNumber = rdr.GetOrdinal("PcName");
              

                                // NULL columns leave the DTO's defaults; for example, the NULL
                                // code and name of an unmatched non-zero CustomerId stay unset.
                                if (!rdr.IsDBNull(CallerIdLogIdColumnNumber))
                                {
                                    CallerIdLog.CallerIdLogId = Convert.ToInt32(rdr[CallerIdLogIdColumnNumber]);
                                }
                                if (!rdr.IsDBNull(LineNumberColumnNumber))
                                {
                                    CallerIdLog.LineNumber = Convert.ToInt32(rdr[LineNumberColumnNumber]);
                                }
                                if (!rdr.IsDBNull(CustomerCodeColumnNumber))
                                {
                                    CallerIdLog.CustomerCode = Convert.ToString(rdr[CustomerCodeColumnNumber]);
                                }
                                if (!rdr.IsDBNull(CustomerNameColumnNumber))
                                {
                                    CallerIdLog.CustomerName = Convert.ToString(rdr[CustomerNameColumnNumber]);
                                }
                                if (!rdr.IsDBNull(TeLConnectColumnNumber))
                                {
                                    CallerIdLog.TeLConnect = Convert.ToString(rdr[TeLConnectColumnNumber]);
                                }
                                if (!rdr.IsDBNull(CallDateColumnNumber))
                                {
                                    CallerIdLog.CallDate = Convert.ToDateTime(rdr[CallDateColumnNumber]);
                                }
                                if (!rdr.IsDBNull(CallTimeColumnNumber))
                                {
                                    CallerIdLog.CallTime = Convert.ToString(rdr[CallTimeColumnNumber]);
                                }
                                if (!rdr.IsDBNull(UserNameColumnNumber))
                                {
                                    CallerIdLog.UserName = Convert.ToString(rdr[UserNameColumnNumber]);
                                }
                                if (!rdr.IsDBNull(PazireshShodColumnNumber))
                                {
                                    CallerIdLog.PazireshShod = Convert.ToString(rdr[PazireshShodColumnNumber]);
                                }
                                if (!rdr.IsDBNull(PcNameColumnNumber))
                                {
                                    CallerIdLog.PcName = Convert.ToString(rdr[PcNameColumnNumber]);
                                }
                              
                           
                                ItemList.Add(CallerIdLog);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // This method reports errors through MessageBox directly rather than
                        // MsgBox. The rows read before the failure stay in the returned list.
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return ItemList;
        }
    }
}
