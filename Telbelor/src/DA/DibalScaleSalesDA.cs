/*
 * Reads and updates rows of the Sales table in an OnlineSales database on a named SQL Server
 * instance, and maps each row into a DibalScaleSalesDATA object. The constructor builds one
 * connection string. On a standalone machine it uses this host with Windows authentication; when
 * networked it uses the server and credentials from DataBaseDA. Each method then opens its own
 * connection with that string. The two read methods select rows differently: one by scale, receipt
 * and date, the other by a clause the caller appends to the query. Errors are shown in a message
 * box and reported as false, or as whatever rows were read before the error.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;
namespace Telbelor.DA
{
   public class DibalScaleSalesDA
    {
       /// <summary>
       /// Connection string set once in the constructor and shared by every method; ConSTR exposes
       /// it only inside the assembly.
       /// </summary>
       private string _ConSTR;
       internal string ConSTR { get { return _ConSTR; } }
       public DibalScaleSalesDA()
       {
           SoftwareSettingDA sftwareDA = new SoftwareSettingDA();
           // The instance name comes from the software settings under the DIBALSQLinstance key.
           // Both branches append it after a backslash to the server name.
           string InstanceName = sftwareDA.GetStringByName("DIBALSQLinstance");

           // Standalone mode: the server is this machine's host name, and Windows authentication
           // is used with no user or password.
           if (Telbelor.WinUI.Forms.SplashForm._Network == false)
           {
               _ConSTR = "Data Source=" + System.Net.Dns.GetHostName() + "\\" + InstanceName + ";Initial Catalog=OnlineSales;Integrated Security=SSPI;";
           }
           else
           {
               // Network mode takes the server name, user and password from DataBaseDA.
               DataBaseDA tmpDataBaseDA = new DataBaseDA();
               string serverName = tmpDataBaseDA.myServerName;
               string userId = tmpDataBaseDA.myUserId;
               string password = tmpDataBaseDA.myPassword;

               // The host name is trimmed and lowercased before comparing, so serverName matches
               // only if it is stored in that form. The two resulting strings differ only in their
               // Integrated Security value.
               if (serverName == System.Net.Dns.GetHostName().Trim().ToLower())
                   _ConSTR = "Data Source=" + serverName + "\\" + InstanceName + ";Initial Catalog=OnlineSales;Integrated Security=True;User Id=" + userId + ";Password=" + password + ";";
               else
                   _ConSTR = "Data Source=" + serverName + "\\" + InstanceName + ";Initial Catalog=OnlineSales;Integrated Security=False;User Id=" + userId + ";Password=" + password + ";";
           }
       }
       /// <summary>
       /// Sets Vat to 1 on every Sales row matching the scale number, receipt and date. Returns
       /// true once the statement runs, even if no row matched; returns false after showing the
       /// error.
       /// </summary>
       public bool UpdateVatInAutoSabtSpeedInvoiceInDibal(int _ScaleNo, int _Receipt, string _Date)
       {
           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = myConnection;
                   theCommand.CommandType = System.Data.CommandType.Text;
                   // The integers are written into the SQL text while the date is sent as a
                   // parameter. A null date becomes DBNull, and since Date = NULL never matches in
                   // SQL, nothing is updated in that case.
                   theCommand.CommandText = "UPDATE   dbo.Sales  Set Vat = 1  Where (ScaleNo=" + _ScaleNo.ToString() + " ) AND (Receipt=" + _Receipt.ToString() + " ) AND (Date=@Date)";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@Date", (object)_Date ?? DBNull.Value);
                   try
                   {
                       myConnection.Open();
                       theCommand.ExecuteNonQuery();
                       return true;
                   }
                   catch (Exception ex)
                   {
                       System.Windows.Forms.MessageBox.Show(ex.Message);
                       return false;
                   }
               }
           }
       }
       /// <summary>
       /// Returns every Sales row for one scale, receipt and date. ScaleNo, Receipt and Date are
       /// copied from the arguments rather than read from each row.
       /// </summary>
       public IList<DibalScaleSalesDATA> GetByScalNoANDRecieptNo(int _ScaleNo, int _Receipt, string _Date)
       {
           IList<DibalScaleSalesDATA> lstDATA = new List<DibalScaleSalesDATA>();
           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = myConnection;
                   theCommand.CommandType = System.Data.CommandType.Text;
                   theCommand.CommandText = "SELECT  * FROM   dbo.Sales  Where (ScaleNo=" + _ScaleNo.ToString() + " ) AND (Receipt=" + _Receipt.ToString() + " ) AND (Date=@Date)";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@Date", (object)_Date ?? DBNull.Value);
                   try
                   {
                       myConnection.Open();

                       using (SqlDataReader myReader = theCommand.ExecuteReader())
                       {
                           while (myReader.Read())
                           {
                               // Ordinals are looked up again for every row. A missing column
                               // throws IndexOutOfRangeException, which the catch below handles,
                               // so the list keeps only the rows added before it.
                               int _ItemCode = myReader.GetOrdinal("ItemCode");
                               int _ItemType = myReader.GetOrdinal("ItemType");
                               int _UnitPrice = myReader.GetOrdinal("UnitPrice");
                               int _Type = myReader.GetOrdinal("Type");
                               int _ReceiptLine = myReader.GetOrdinal("ReceiptLine");
                               int _Amount = myReader.GetOrdinal("Amount");

                               DibalScaleSalesDATA tmpData = new DibalScaleSalesDATA();
                               tmpData.Receipt = _Receipt;
                               tmpData.ScaleNo = _ScaleNo;
                               tmpData.Date = _Date;

                               // Each column is copied only when it is not NULL; a NULL leaves the
                               // property at the default DibalScaleSalesDATA gives it.
                               if (!myReader.IsDBNull(_ItemCode))
                                   tmpData.ItemCode = Convert.ToInt32(myReader[_ItemCode]);
                               // If the column arrives as a string, Convert.ToChar needs exactly
                               // one character; an empty or longer value throws FormatException,
                               // which stops the loop.
                               if (!myReader.IsDBNull(_ItemType))
                                   tmpData.ItemType = Convert.ToChar(myReader[_ItemType]);
                               if (!myReader.IsDBNull(_UnitPrice))
                                   tmpData.UnitPrice = Convert.ToInt32(myReader[_UnitPrice]);
                               if (!myReader.IsDBNull(_Type))
                                   tmpData.Type = Convert.ToChar(myReader[_Type]);
                               if (!myReader.IsDBNull(_ReceiptLine))
                                   tmpData.ReceiptLine = Convert.ToInt32(myReader[_ReceiptLine]);
                               // Amount is kept as text. Convert.ToString formats a numeric value
                               // using the current culture, so 1.5 may become "1,5".
                               if (!myReader.IsDBNull(_Amount))
                                   tmpData.Amount = Convert.ToString(myReader[_Amount]);

                               lstDATA.Add(tmpData);
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       // The error is shown and the partly filled or empty list is still returned,
                       // so callers cannot tell a failure from an empty result.
                       System.Windows.Forms.MessageBox.Show(ex.Message);
                   }
               }
           }
           return lstDATA;
       }
       /// <summary>
       /// Criteria is appended word for word after "dbo.Sales ". It must be a complete clause, such
       /// as one starting with WHERE or ORDER BY, or empty to read every row.
       /// </summary>
       public IList<DibalScaleSalesDATA> GetSalesByAutoSabtSpeedInvoiceInDibal(string Criteria)
       {
           IList<DibalScaleSalesDATA> lstDATA = new List<DibalScaleSalesDATA>();
           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = myConnection;
                   theCommand.CommandType = System.Data.CommandType.Text;
                   theCommand.CommandText = "SELECT  * FROM   dbo.Sales " + Criteria;
                   theCommand.Parameters.Clear();
                   try
                   {
                       myConnection.Open();

                       using (SqlDataReader myReader = theCommand.ExecuteReader())
                       {
                           while (myReader.Read())
                           {
                               // Unlike GetByScalNoANDRecieptNo, all key columns here are read
                               // from the row, since the caller's clause may match many receipts.
                               int _Receipt = myReader.GetOrdinal("Receipt");
                               int _ScaleNo = myReader.GetOrdinal("ScaleNo");
                               int _Date = myReader.GetOrdinal("Date");
                               int _ItemCode = myReader.GetOrdinal("ItemCode");
                               int _ItemType = myReader.GetOrdinal("ItemType");
                               int _UnitPrice = myReader.GetOrdinal("UnitPrice");
                               int _Type = myReader.GetOrdinal("Type");
                               int _ReceiptLine = myReader.GetOrdinal("ReceiptLine");
                               int _Amount = myReader.GetOrdinal("Amount");

                               DibalScaleSalesDATA tmpData = new DibalScaleSalesDATA();

                               if (!myReader.IsDBNull(_Receipt))
                                   tmpData.Receipt = Convert.ToInt32(myReader[_Receipt]);
                               if (!myReader.IsDBNull(_ScaleNo))
                                   tmpData.ScaleNo = Convert.ToInt32(myReader[_ScaleNo]);
                               // Date is turned into text with Convert.ToString. If the column
                               // holds a datetime, the text follows the current culture and may
                               // not equal the date string passed to the other two methods.
                               if (!myReader.IsDBNull(_Date))
                                   tmpData.Date = Convert.ToString(myReader[_Date]);
                               if (!myReader.IsDBNull(_ItemCode))
                                   tmpData.ItemCode = Convert.ToInt32(myReader[_ItemCode]);
                               if (!myReader.IsDBNull(_ItemType))
                                   tmpData.ItemType = Convert.ToChar(myReader[_ItemType]);
                               if (!myReader.IsDBNull(_UnitPrice))
                                   tmpData.UnitPrice = Convert.ToInt32(myReader[_UnitPrice]);
                               if (!myReader.IsDBNull(_Type))
                                   tmpData.Type = Convert.ToChar(myReader[_Type]);
                               if (!myReader.IsDBNull(_ReceiptLine))
                                   tmpData.ReceiptLine = Convert.ToInt32(myReader[_ReceiptLine]);
                               if (!myReader.IsDBNull(_Amount))
                                   tmpData.Amount = Convert.ToString(myReader[_Amount]);

                               lstDATA.Add(tmpData);
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       // As in the other reader, rows read before an exception stay in the
                       // returned list.
                       System.Windows.Forms.MessageBox.Show(ex.Message);
                   }
               }
           }
           return lstDATA;
       }
    }
}
