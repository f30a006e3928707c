/*
 * Reads and writes rows of the CustomerRFID table, which links an RFID card number to a customer
 * along with a discount percent, an active flag and an inactivity reason, and lists the invoices
 * recorded against those cards. Each method opens its own SqlConnection from the connection string
 * captured at construction, runs one text command, and disposes the connection and command when it
 * leaves. Most failures are caught inside the method and shown in a message box, so callers learn
 * of errors only through the return value: null, false, an out code, or a short list. Update calls
 * GetById first to compare row versions before it writes. CanDelete checks Invoice and
 * SpeedInvoice before it deletes, while Delete removes the row with no such check.
 */
using Telbelor.Model.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so an instance can be created wherever a
    /// caller needs one.
    /// </summary>
    public class CustomerRFIDDA
    {
        /// <summary>
        /// Copied once in the constructor, so later changes to SplashForm.ConStr do not reach an
        /// instance that already exists.
        /// </summary>
        string _ConSTR;

        public CustomerRFIDDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Fills RFID, TakhfifPersent, IsActive, InActiveReason and MyTimeStamp from the matching
        /// row, and leaves any NULL column at the property's default. The result of Read is not
        /// checked. When no row matches, the IsDBNull call on the empty reader throws, and the
        /// catch turns that into a null return. Update relies on this null to detect a missing
        /// card.
        /// </summary>
        public CustomerRFIDDATA GetById(string RFID)
        {
            CustomerRFIDDATA My_CustomerRFID = new CustomerRFIDDATA();
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = System.Data.CommandType.Text;
                    My_SqlCommand.CommandText = "select * from CustomerRFID where RFID=@RFID";
                    My_SqlCommand.Parameters.Clear();
                    My_SqlCommand.Parameters.AddWithValue("@RFID", RFID);
                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataReader My_SqlDataReader = My_SqlCommand.ExecuteReader())
                        {
                            // Only the first matching row is read, so if the query returned more
                            // than one row for an RFID, the rest are ignored.
                            My_SqlDataReader.Read();
                            int GetOrdinal_TakhfifPersent = My_SqlDataReader.GetOrdinal("TakhfifPersent");
                            int GetOrdinal_IsActive = My_SqlDataReader.GetOrdinal("IsActive");
                            int GetOrdinal_InActiveReason = My_SqlDataReader.GetOrdinal("InActiveReason");
                            int GetOrdinal_myTimeStamp = My_SqlDataReader.GetOrdinal("myTimeStamp");
                            // RFID is taken from the argument rather than the reader, so it keeps
                            // exactly the caller's casing and spacing.
                            My_CustomerRFID.RFID = RFID;
                            if (!My_SqlDataReader.IsDBNull(GetOrdinal_TakhfifPersent))
                            {
                                My_CustomerRFID.TakhfifPersent = Convert.ToDecimal(My_SqlDataReader[GetOrdinal_TakhfifPersent]);
                            }
                            if (!My_SqlDataReader.IsDBNull(GetOrdinal_IsActive))
                            {
                                My_CustomerRFID.IsActive = Convert.ToBoolean(My_SqlDataReader[GetOrdinal_IsActive]);
                            }
                            if (!My_SqlDataReader.IsDBNull(GetOrdinal_InActiveReason))
                            {
                                My_CustomerRFID.InActiveReason = Convert.ToString(My_SqlDataReader[GetOrdinal_InActiveReason]);
                            }
                            if (!My_SqlDataReader.IsDBNull(GetOrdinal_myTimeStamp))
                            {
                                // The row version arrives as a byte array; Update compares it byte
                                // by byte to detect changes made by another user since this row
                                // was loaded.
                                My_CustomerRFID.MyTimeStamp = (byte[])(My_SqlDataReader[GetOrdinal_myTimeStamp]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including no matching row, gives null instead of a
                        // half-filled object.
                        My_CustomerRFID = null;
                    }
                }
            }
            return My_CustomerRFID;
        }

        /// <summary>
        /// Returns true when the INSERT runs without error. On any exception it returns false and
        /// shows a message, so the caller must not show a second error.
        /// </summary>
        public bool Insert(CustomerRFIDDATA My_CustomerRFID)
        {
            bool Result = true;
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = System.Data.CommandType.Text;
                    // MyTimeStamp and any other columns not listed are left to the database to
                    // fill on insert.
                    My_SqlCommand.CommandText =
                        @"Insert Into CustomerRFID 
                         (RFID,CustomerId,TakhfifPersent,IsActive,DefineDate,DefineUserId,InActiveReason) 
                         values   (@RFID,@CustomerId,@TakhfifPersent,@IsActive,@DefineDate,@DefineUserId,@InActiveReason)";
                    My_SqlCommand.Parameters.Clear();
                    My_SqlCommand.Parameters.AddWithValue("@RFID", My_CustomerRFID.RFID);
                    My_SqlCommand.Parameters.AddWithValue("@CustomerId", My_CustomerRFID.CustomerId);
                    My_SqlCommand.Parameters.AddWithValue("@TakhfifPersent", My_CustomerRFID.TakhfifPersent);
                    My_SqlCommand.Parameters.AddWithValue("@IsActive", My_CustomerRFID.IsActive);
                    My_SqlCommand.Parameters.AddWithValue("@DefineDate", My_CustomerRFID.DefineDate);
                    My_SqlCommand.Parameters.AddWithValue("@DefineUserId", My_CustomerRFID.DefineUserId);
                    My_SqlCommand.Parameters.AddWithValue("@InActiveReason", My_CustomerRFID.InActiveReason);
                    
                    try
                    {
                        My_SqlConnection.Open();
                        My_SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The failure is assumed to be a duplicate card number first; the lookup
                        // below decides which message the user sees.
                        Result = false;

                        CustomerDA DA1 = new CustomerDA();
                        // Uses CustomerDA to find who already holds this card. If a customer comes
                        // back, the user is told the card number is a duplicate and shown that
                        // customer's FullName; otherwise the raw exception text is shown.
                        int CustomerID1 = DA1.GetCustomerIdByRFID(My_CustomerRFID.RFID);
                        CustomerData CData = DA1.GetById(CustomerID1);
                        if (CData != null)
                        {

                            System.Windows.Forms.MessageBox.Show("این شماره کارت تکراری می باشد\n\nطرف حسابی که این کارت را دارد = " + CData.FullName);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Besides checking, this method performs the delete itself. It returns true only when the
        /// DELETE ran, meaning no Invoice or SpeedInvoice row references the card. It returns false
        /// when the card is in use or an error occurred, and an error is also shown in a message
        /// box.
        /// </summary>
        public bool CanDelete(string RFID)
        {
            bool Result = false;
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = System.Data.CommandType.Text;
                    // UNION ALL joins invoice ids from both tables; any single row is enough to
                    // block the delete, so duplicates do not matter.
                    My_SqlCommand.CommandText =
                        @"SELECT     InvoiceId     FROM         dbo.Invoice     WHERE     (dbo.Invoice.RFID = @RFID) UNION ALL  SELECT     SpeedInvoiceId AS id   FROM         dbo.SpeedInvoice  WHERE     (dbo.SpeedInvoice.RFID = @RFID) ";


                    My_SqlCommand.Parameters.Clear();
                    // A null RFID is sent as DBNull. Since "RFID = NULL" matches no rows in SQL,
                    // the check finds nothing and the delete runs, which matches no row either.
                    My_SqlCommand.Parameters.AddWithValue("@RFID", (object)RFID ?? DBNull.Value);
                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataReader sqlDataReader = My_SqlCommand.ExecuteReader())
                        {
                            // HasRows reflects the whole result set regardless of this Read, so
                            // the decision does not depend on the read succeeding.
                            sqlDataReader.Read();
                            if (!sqlDataReader.HasRows)
                            {
                                // The reader must be closed before a second command can run on the
                                // same connection; without this, ExecuteNonQuery below would throw
                                // because a reader is still open.
                                sqlDataReader.Close();
                                using (SqlCommand My_SqlCommand2 = new SqlCommand())
                                {
                                    My_SqlCommand2.Connection = My_SqlConnection;
                                    My_SqlCommand2.CommandType = System.Data.CommandType.Text;
                                    My_SqlCommand2.CommandText = @"Delete From CustomerRFID 
                                                                  where RFID=@RFID ";
                                    My_SqlCommand2.Parameters.Clear();
                                    My_SqlCommand2.Parameters.AddWithValue("@RFID", RFID);
                                    My_SqlCommand2.ExecuteNonQuery();
                                    // Set only after ExecuteNonQuery returns, so an exception in
                                    // the delete leaves the result false. It is true even if no
                                    // CustomerRFID row matched.
                                    Result = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Deletes the card row unconditionally, with no check against Invoice or SpeedInvoice;
        /// callers that need that guard use CanDelete instead. Errors are shown through
        /// MsgBox.ShowMessage with right-aligned, right-to-left reading options and are not
        /// returned.
        /// </summary>
        public void Delete(string RFID)
        {
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = System.Data.CommandType.Text;
                    My_SqlCommand.CommandText = @"Delete From CustomerRFID 
                                                where RFID=@RFID ";
                    My_SqlCommand.Parameters.Clear();
                    My_SqlCommand.Parameters.AddWithValue("@RFID", RFID);
                    try
                    {
                        My_SqlConnection.Open();
                        My_SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Writes TakhfifPersent, IsActive and InActiveReason only when the stored row version
        /// still equals the one the caller loaded. NetWorkCode is -1 when the card row cannot be
        /// read, 1 when the versions differ, and 0 otherwise. A code of 0 does not prove the UPDATE
        /// succeeded, because a SQL error is shown in a message box and leaves the code at 0.
        /// </summary>
        public void Update(CustomerRFIDDATA My_CustomerRFID, out int NetWorkCode)
        {
            NetWorkCode = 0;
            CustomerRFIDDATA My_CustomerRFID2 = GetById(My_CustomerRFID.RFID);
            if (My_CustomerRFID2 == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored version. For an 8-byte version, bytes 0 to 7
            // of both arrays are compared in turn, and the first differing byte returns code 1
            // without touching the database.
            int Len = My_CustomerRFID2.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Len; i++)
            {
                // Each byte is compared through its decimal string form, for example 27 against
                // 27, which gives the same result as comparing the byte values.
                string Str1 = My_CustomerRFID.MyTimeStamp.GetValue(i).ToString();
                string Str2 = My_CustomerRFID2.MyTimeStamp.GetValue(i).ToString();
                if (Str1 != Str2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = System.Data.CommandType.Text;
                    // CustomerId, DefineDate and DefineUserId are not in the SET list, so an
                    // update never changes the card's owner or its creation details.
                    My_SqlCommand.CommandText =
                        @" UPDATE CustomerRFID 
                          SET TakhfifPersent=@TakhfifPersent,IsActive=@IsActive,InActiveReason=@InActiveReason
                         WHERE RFID=@RFID ";
                    My_SqlCommand.Parameters.Clear();
                    My_SqlCommand.Parameters.AddWithValue("@TakhfifPersent", My_CustomerRFID.TakhfifPersent);
                    My_SqlCommand.Parameters.AddWithValue("@IsActive", My_CustomerRFID.IsActive);
                    My_SqlCommand.Parameters.AddWithValue("@RFID", My_CustomerRFID.RFID);
                    My_SqlCommand.Parameters.AddWithValue("@InActiveReason", My_CustomerRFID.InActiveReason);
                    try
                    {
                        My_SqlConnection.Open();
                        My_SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended directly after the FROM clause, so it must start with a space and a
        /// clause such as WHERE or ORDER BY; an empty string returns every card. IsActive comes
        /// back already turned into a display label for active or inactive.
        /// </summary>
        public IList<CustomerRFIDDTO> FindDTO(string Criteria)
        {
            IList<CustomerRFIDDTO> List = new List<CustomerRFIDDTO>();
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = System.Data.CommandType.Text;
                    My_SqlCommand.CommandText =
                        @"SELECT  RFID,TakhfifPersent,
                          CASE WHEN IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive 
                           FROM   dbo.CustomerRFID ";

                    My_SqlCommand.CommandText += Criteria;
                    My_SqlCommand.Parameters.Clear();
                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataReader My_SqlDataReader = My_SqlCommand.ExecuteReader())
                        {
                            while (My_SqlDataReader.Read())
                            {
                                CustomerRFIDDTO Item = new CustomerRFIDDTO();
                                Item.RFID = Convert.ToString(My_SqlDataReader["RFID"]);
                                // Convert.ToDecimal throws on a NULL TakhfifPersent, which ends
                                // the loop through the catch. The rows read before it are still
                                // returned.
                                Item.TakhfifPersent = Convert.ToDecimal(My_SqlDataReader["TakhfifPersent"]);
                                Item.IsActive = Convert.ToString(My_SqlDataReader["IsActive"]);
                                List.Add(Item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }

        /// <summary>
        /// Lists one row per invoice that used a card, with the invoice's payment split and totals
        /// alongside the card's status and the name of the user who defined the card. Because every
        /// join is INNER, an invoice appears only when its card, that card's customer and its
        /// defining user all exist. SpeedInvoice rows are not included.
        /// </summary>
        public IList<RFIDKardexDTO> FindRFIDKardexDTO(string Criteria)
        {
            IList<RFIDKardexDTO> List = new List<RFIDKardexDTO>();
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = System.Data.CommandType.Text;
                    My_SqlCommand.CommandText =
                        @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.RFID, dbo.Invoice.TakhfifPersent, 
                          dbo.Customer.CustomerCode, dbo.Customer.FullName,
                          dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, 
                          dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice,
                          CASE WHEN dbo.CustomerRFID.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, 
                          dbo.CustomerRFID.InActiveReason, dbo.CustomerRFID.DefineDate, dbo.Users.UserName
                          FROM         dbo.Invoice INNER JOIN
                         dbo.CustomerRFID ON dbo.Invoice.RFID = dbo.CustomerRFID.RFID INNER JOIN
                         dbo.Customer ON dbo.CustomerRFID.CustomerId = dbo.Customer.CustomerId INNER JOIN
                         dbo.Users ON dbo.CustomerRFID.DefineUserId = dbo.Users.UserId                        ";

                    // Same appending rule as FindDTO: Criteria follows the last join and must
                    // begin with a space and its own WHERE or ORDER BY.
                    My_SqlCommand.CommandText += Criteria;
                    My_SqlCommand.Parameters.Clear();
                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataReader My_SqlDataReader = My_SqlCommand.ExecuteReader())
                        {
                            while (My_SqlDataReader.Read())
                            {
                                RFIDKardexDTO Item = new RFIDKardexDTO();
                                Item.InvoiceId = Convert.ToInt32(My_SqlDataReader["InvoiceId"]);
                                // CustomerId is the invoice's own column, which can differ from
                                // the card owner whose FullName and CustomerCode are shown.
                                Item.CustomerId = Convert.ToInt32(My_SqlDataReader["CustomerId"]);
                                Item.RFID = Convert.ToString(My_SqlDataReader["RFID"]);
                                Item.TakhfifPersent = Convert.ToDecimal(My_SqlDataReader["TakhfifPersent"]);
                                Item.CustomerCode = Convert.ToString(My_SqlDataReader["CustomerCode"]);
                                Item.FullName = Convert.ToString(My_SqlDataReader["FullName"]);
                                Item.InvoiceNumber = Convert.ToInt32(My_SqlDataReader["InvoiceNumber"]);
                                Item.InvoiceDate = Convert.ToDateTime(My_SqlDataReader["InvoiceDate"]);
                                Item.FNaghd = Convert.ToDecimal(My_SqlDataReader["FNaghd"]);
                                Item.Fcart = Convert.ToDecimal(My_SqlDataReader["Fcart"]);
                                Item.FCheck = Convert.ToDecimal(My_SqlDataReader["FCheck"]);
                                Item.FNesieh = Convert.ToDecimal(My_SqlDataReader["FNesieh"]);
                                Item.SubTotalPrice = Convert.ToDecimal(My_SqlDataReader["SubTotalPrice"]);
                                Item.TotalDiscount = Convert.ToDecimal(My_SqlDataReader["TotalDiscount"]);
                                Item.TotalCharge = Convert.ToDecimal(My_SqlDataReader["TotalCharge"]);
                                Item.TotalPrice = Convert.ToDecimal(My_SqlDataReader["TotalPrice"]);
                                Item.IsActive = Convert.ToString(My_SqlDataReader["IsActive"]);
                                // Convert.ToString turns a NULL InActiveReason into an empty
                                // string, while the Int32, Decimal and DateTime conversions throw
                                // on NULL. Such a throw stops the loop, shows the message, and
                                // returns the rows read so far.
                                Item.InActiveReason = Convert.ToString(My_SqlDataReader["InActiveReason"]);
                                Item.DefineDate = Convert.ToDateTime(My_SqlDataReader["DefineDate"]);
                                Item.UserName = Convert.ToString(My_SqlDataReader["UserName"]);
                                List.Add(Item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }
    }
}
