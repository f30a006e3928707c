/*
 * Reads and writes rows of the ClientCash table in SQL Server: an id and name list as a DataSet,
 * one full record by CashId, filtered display rows, insert, update and delete. Every method opens
 * its own SqlConnection from the string copied at construction and closes it before returning, so
 * that string is the only state the class keeps. Update calls GetById first and compares the
 * stored myTimeStamp bytes with the copy the caller loaded earlier before it writes anything.
 * Database errors never leave a method: each one catches them, passes the message to
 * MsgBox.ShowMessage (MessageBox.Show in FindDTO) and returns a fallback value such as partial
 * results, null, 0 or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Telbelor.DA
{
    public class ClientCashDA
    {
        /// <summary>
        /// Copied once from WinUI.Forms.SplashForm.ConStr, and every method builds a fresh
        /// connection from it. Because strings are immutable, a later change to ConStr does not
        /// reach an instance that already exists.
        /// </summary>
        private string _ConSTR;


      public ClientCashDA()
      {


          // ConStr must already hold a usable connection string when an instance is created, since
          // it is read here and nowhere else.
          _ConSTR = WinUI.Forms.SplashForm.ConStr;
      }
      /// <summary>
      /// Returns a DataSet whose "ClientCash" table holds CashId and CashName for every row, in
      /// ascending CashId order. On failure the message is shown and the DataSet is returned with
      /// whatever it holds at that point.
      /// </summary>
      public  DataSet FindAllClientCash()
      {

          DataSet _Ds = new DataSet();
          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {
              using (SqlCommand _Command = new SqlCommand())
              {



                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
                  // TOP (100) PERCENT returns every row, and the ORDER BY is what sets the order
                  // of the result.
                  _Command.CommandText = " SELECT     TOP (100) PERCENT CashId, CashName  FROM         dbo.ClientCash " +
                                         " ORDER BY CashId";

                  _Command.Parameters.Clear();

                  try
                  {

                      // Opening the connection here means Fill finds it already open and leaves it
                      // that way. The using block closes it afterwards.
                      _Conn.Open();
                      using (SqlDataAdapter _Da = new SqlDataAdapter(_Command))
                      {

                          _Da.SelectCommand = _Command;
                          // A CommandTimeout of 0 makes ADO.NET wait with no limit, so a slow or
                          // blocked query keeps the caller waiting instead of raising a timeout.
                          _Da.SelectCommand.CommandTimeout = 0;
                          _Da.Fill(_Ds, "ClientCash");
                      }

                  }
                  catch (Exception ex)
                  {

                      MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                  }


              }

          }

          return _Ds;
      }



      /// <summary>
      /// Loads one ClientCash record, including its database credentials and myTimeStamp, into a
      /// new ClientCashDATA. CashId comes from the argument, not from the row that was read, and a
      /// NULL column leaves that property at its default. If no row has this CashId, Read returns
      /// false and the first IsDBNull call throws. The catch then shows the error and returns null,
      /// which Update treats as a missing record.
      /// </summary>
      public Model.Data.ClientCashDATA GetById(int CashId)
      {

          Model.Data.ClientCashDATA _ClientCashData = new Model.Data.ClientCashDATA();
          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {

              using (SqlCommand _Command = new SqlCommand())
              {

                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
                  _Command.CommandText = "select CashCode,CashName,CashPCIp,CashPcName,CashDbUserName, CashDbPassword,CashDbCompanyName,IsActive,myTimeStamp " +
                                          " from ClientCash " +
                                         " where CashId=@CashId";
                  _Command.Parameters.Clear();
                  _Command.Parameters.AddWithValue("@CashId", CashId);

                  try
                  {
                      _Conn.Open();

                      using (SqlDataReader _Reader = _Command.ExecuteReader())
                      {


                          _Reader.Read();

                          // the field in the db that you would like to capture
                          int _CashCodeFieldIndex = _Reader.GetOrdinal("CashCode");
                          int _CashNameFieldIndex = _Reader.GetOrdinal("CashName");
                          int _CashPCIpFieldIndex = _Reader.GetOrdinal("CashPCIp");
                          int _CashPcNameFieldIndex = _Reader.GetOrdinal("CashPcName");
                          int _CashDbUserNameFieldIndex = _Reader.GetOrdinal("CashDbUserName");
                          int _CashDbPasswordFieldIndex = _Reader.GetOrdinal("CashDbPassword");
                          int _CashDbCompanyNameFieldIndex = _Reader.GetOrdinal("CashDbCompanyName");
                          int _IsActiveFieldIndex = _Reader.GetOrdinal("IsActive");
                          int _myTimeStampFieldIndex = _Reader.GetOrdinal("myTimeStamp");


                          _ClientCashData.CashId = CashId;
                          if (!_Reader.IsDBNull(_CashCodeFieldIndex)) _ClientCashData.CashCode = Convert.ToString(_Reader[_CashCodeFieldIndex]);
                          if (!_Reader.IsDBNull(_CashNameFieldIndex)) _ClientCashData.CashName = Convert.ToString(_Reader[_CashNameFieldIndex]);
                          if (!_Reader.IsDBNull(_CashPCIpFieldIndex)) _ClientCashData.CashPCIp = Convert.ToString(_Reader[_CashPCIpFieldIndex]);
                          if (!_Reader.IsDBNull(_CashPcNameFieldIndex)) _ClientCashData.CashPcName = Convert.ToString(_Reader[_CashPcNameFieldIndex]);
                          if (!_Reader.IsDBNull(_CashDbUserNameFieldIndex)) _ClientCashData.CashDbUserName = Convert.ToString(_Reader[_CashDbUserNameFieldIndex]);
                          if (!_Reader.IsDBNull(_CashDbPasswordFieldIndex)) _ClientCashData.CashDbPassword = Convert.ToString(_Reader[_CashDbPasswordFieldIndex]);
                          if (!_Reader.IsDBNull(_CashDbCompanyNameFieldIndex)) _ClientCashData.CashDbCompanyName = Convert.ToString(_Reader[_CashDbCompanyNameFieldIndex]);
                          if (!_Reader.IsDBNull(_IsActiveFieldIndex)) _ClientCashData.IsActive = Convert.ToBoolean(_Reader[_IsActiveFieldIndex]);
                          // The raw myTimeStamp bytes are kept so that Update can compare them one
                          // by one and tell whether the row changed after it was loaded.
                          if (!_Reader.IsDBNull(_myTimeStampFieldIndex)) _ClientCashData.MyTimeStamp = (byte[])_Reader[_myTimeStampFieldIndex];
                      }


                  }
                  catch (Exception ex)
                  {

                      // A null result marks a failed load, and Update turns it into NetWorkCode
                      // -1.
                      _ClientCashData = null;
                      MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                  }

              }
          }
          return _ClientCashData;
      }

      /// <summary>
      /// Runs the InsertToClientCash stored procedure with every field except CashId and
      /// myTimeStamp. It returns the first column of the procedure's first result row, converted to
      /// Int32. If the procedure returns no rows, ExecuteScalar yields null and Convert.ToInt32
      /// turns that into 0, the same value returned when an exception is caught.
      /// </summary>
      public Int32 Insert(Model.Data.ClientCashDATA ClientCashData)
      {
          Int32 _ReturnCode  = 0; 



          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {

              using (SqlCommand _Command = new SqlCommand())
              {
                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.StoredProcedure;
                  _Command.CommandText = "InsertToClientCash";


                  _Command.Parameters.Clear();
                  _Command.Parameters.AddWithValue("@CashCode", ClientCashData.CashCode);
                  _Command.Parameters.AddWithValue("@CashName", ClientCashData.CashName);
                  _Command.Parameters.AddWithValue("@CashPCIp", ClientCashData.CashPCIp);
                  _Command.Parameters.AddWithValue("@CashPcName", ClientCashData.CashPcName);
                  _Command.Parameters.AddWithValue("@CashDbUserName", ClientCashData.CashDbUserName);
                  _Command.Parameters.AddWithValue("@CashDbPassword", ClientCashData.CashDbPassword);
                  _Command.Parameters.AddWithValue("@CashDbCompanyName", ClientCashData.CashDbCompanyName);
                  _Command.Parameters.AddWithValue("@IsActive", ClientCashData.IsActive);
                  

                  try
                  {
                      _Conn.Open();

                      _ReturnCode = Convert.ToInt32(_Command.ExecuteScalar());
                  }
                  catch (Exception ex)
                  {
                      _ReturnCode = 0;
                      MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                  }
              }

          }

          return _ReturnCode;

      }


      /// <summary>
      /// Writes the caller's edited record back, using myTimeStamp for an optimistic concurrency
      /// check. NetWorkCode reports the outcome: -1 when the stored row could not be loaded, 1 when
      /// its timestamp differs from the caller's copy, and 0 when the UPDATE was attempted.
      /// </summary>
      public void Update(Model.Data.ClientCashDATA ClientCashData, out Int32 NetWorkCode)
      {

          NetWorkCode = 0;

          // Re-reading the row gives the current timestamp to compare with the one the caller
          // loaded. This read uses a second connection of its own.
          Model.Data.ClientCashDATA _ClientCashData = GetById(ClientCashData.CashId);
          if (_ClientCashData == null)
          {

              NetWorkCode = -1;
              return;

          }

          // The loop length comes from the stored array, and each pair of bytes is compared
          // through its decimal text. Example: stored {0,0,0,0,0,0,8,17} against the caller's
          // {0,0,0,0,0,0,8,16} match up to index 7, where "17" differs from "16". NetWorkCode
          // becomes 1 and nothing is written.
          int _ArrayLength = _ClientCashData.MyTimeStamp.GetLength(0);

          for (int _I = 0; _I < _ArrayLength; _I++)
          {

              string _FormValue = ClientCashData.MyTimeStamp.GetValue(_I).ToString();
              string _SBValue = _ClientCashData.MyTimeStamp.GetValue(_I).ToString();

              if (_FormValue != _SBValue)
              {
                  NetWorkCode = 1;     //such records have changed 
                  return;
              }


          }

          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {

              using (SqlCommand _Command = new SqlCommand())
              {
                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
                  _Command.CommandText = "update ClientCash set CashCode=@CashCode,CashName=@CashName,CashPCIp=@CashPCIp,CashPcName=@CashPcName," +
                                         "CashDbUserName=@CashDbUserName,CashDbPassword=@CashDbPassword,CashDbCompanyName=@CashDbCompanyName,IsActive=@IsActive where CashId=@CashId";


                  _Command.Parameters.Clear();

                  _Command.Parameters.AddWithValue("@CashCode", ClientCashData.CashCode);
                  _Command.Parameters.AddWithValue("@CashName", ClientCashData.CashName);
                  _Command.Parameters.AddWithValue("@CashPCIp", ClientCashData.CashPCIp);
                  _Command.Parameters.AddWithValue("@CashPcName", ClientCashData.CashPcName);
                  _Command.Parameters.AddWithValue("@CashDbUserName", ClientCashData.CashDbUserName);
                  _Command.Parameters.AddWithValue("@CashDbPassword", ClientCashData.CashDbPassword);
                  _Command.Parameters.AddWithValue("@CashDbCompanyName", ClientCashData.CashDbCompanyName);
                  _Command.Parameters.AddWithValue("@IsActive", ClientCashData.IsActive);



               
                  // CashId appears only in the WHERE clause, so this statement never changes the
                  // key itself.
                  _Command.Parameters.AddWithValue("@CashId", ClientCashData.CashId);

                  try
                  {

                      _Conn.Open();

                      // NetWorkCode was set to 0 at the start and is not touched here, whatever
                      // ExecuteNonQuery does.
                      _Command.ExecuteNonQuery();
                  }
                  catch (Exception ex)
                  {

                      MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                  }
              }

          }

      }

      /// <summary>
      /// Returns the id, code, name, IP and PC name of each row, with IsActive turned into a text
      /// label by SQL. Criteria is appended after "FROM dbo.ClientCash" with no separator, so it
      /// must begin with a space, e.g. " ORDER BY CashName". An empty string returns every row. On
      /// an error MessageBox.Show reports it and the rows read so far are returned.
      /// </summary>
      public IList<Model.DTO.ClientCashDTO> FindDTO(string Criteria)
      {

          IList<Model.DTO.ClientCashDTO> _List = new List<Model.DTO.ClientCashDTO>();

          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {

              using (SqlCommand _Command = new SqlCommand())
              {

                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
               
                  // The CASE gives the first label only when IsActive = 1, and both 0 and NULL
                  // fall to the ELSE label. The DTO's IsActive is therefore always one of the two
                  // strings.
                  _Command.CommandText ="SELECT  CashId,CashCode,CashName,CashPCIp,CashPcName, " +
	                   " CAST((CASE WHEN dbo.ClientCash.IsActive = 1 THEN 'فعال' ELSE 'غير فعال' END) AS varchar(10))  AS IsActive  " +
                       " FROM   dbo.ClientCash";

                  _Command.CommandText += Criteria;

                  _Command.Parameters.Clear();


                  try
                  {
                      _Conn.Open();

                      using (SqlDataReader _Reader = _Command.ExecuteReader())
                      {
                          Model.DTO.ClientCashDTO _ClientCashDTO;

                          while (_Reader.Read())
                          {


                              _ClientCashDTO = new Model.DTO.ClientCashDTO();

                              // The ordinals depend only on the SELECT list above, so they are the
                              // same on every row.
                              int _CashIdFieldIndex = _Reader.GetOrdinal("CashId");
                              int _CashCodeFieldIndex = _Reader.GetOrdinal("CashCode");
                              int _CashNameFieldIndex = _Reader.GetOrdinal("CashName");
                              int _CashPCIpFieldIndex = _Reader.GetOrdinal("CashPCIp");
                              int _CashPcNameFieldIndex = _Reader.GetOrdinal("CashPcName");
                              int _IsActiveFieldIndex = _Reader.GetOrdinal("IsActive");



                              if (!_Reader.IsDBNull(_CashIdFieldIndex)) _ClientCashDTO.CashId = Convert.ToInt32(_Reader[_CashIdFieldIndex]);
                              if (!_Reader.IsDBNull(_CashCodeFieldIndex)) _ClientCashDTO.CashCode = Convert.ToString(_Reader[_CashCodeFieldIndex]);
                              if (!_Reader.IsDBNull(_CashNameFieldIndex)) _ClientCashDTO.CashName = Convert.ToString(_Reader[_CashNameFieldIndex]);
                              if (!_Reader.IsDBNull(_CashPCIpFieldIndex)) _ClientCashDTO.CashPCIp = Convert.ToString(_Reader[_CashPCIpFieldIndex]);
                              if (!_Reader.IsDBNull(_CashPcNameFieldIndex)) _ClientCashDTO.CashPcName = Convert.ToString(_Reader[_CashPcNameFieldIndex]);
                              if (!_Reader.IsDBNull(_IsActiveFieldIndex)) _ClientCashDTO.IsActive= Convert.ToString(_Reader[_IsActiveFieldIndex]);



                              _List.Add(_ClientCashDTO);

                          }

                      }

                  }
                  catch (Exception ex)
                  {

                      MessageBox.Show(ex.Message);

                  }


              }

          }
          return _List; 
      }
      /// <summary>
      /// Deletes a ClientCash row only when no dbo.Product_Anbar row refers to its CashId, and
      /// returns true once the DELETE has run. A CashId with no ClientCash row and no references
      /// also returns true, because the affected row count is not read. false means either that
      /// referencing rows exist or that an error occurred.
      /// </summary>
      public Boolean Delete(int CashId)
      {



          Boolean _Result = false;

          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {


              using (SqlCommand _Command = new SqlCommand())
              {

                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
                  _Command.CommandText = " SELECT     *  FROM  dbo.Product_Anbar  WHERE     (CashId = @CashId)";

                  _Command.Parameters.Clear();

                  _Command.Parameters.AddWithValue("@CashId", CashId);
                
                  try
                  {

                      _Conn.Open();

                      using (SqlDataReader _Reader = _Command.ExecuteReader())
                      {

                          // HasRows reports whether the query returned any row, whatever Read
                          // returned, and it alone decides whether the delete goes ahead.
                          _Reader.Read();

                          if (!_Reader.HasRows)
                          {
                              // The reader has to be closed before another command runs on the
                              // same connection, because a connection allows only one open reader
                              // unless MARS is enabled.
                              _Reader.Close();

                              using (SqlCommand _Command2 = new SqlCommand())
                              {

                                  _Command2.Connection = _Conn;
                                  _Command2.CommandType = CommandType.Text;
                                  _Command2.CommandText = "Delete From ClientCash  where CashId=@CashId";
                                  _Command2.Parameters.Clear();

                                  _Command2.Parameters.AddWithValue("@CashId", CashId);

                                  _Command2.ExecuteNonQuery();
                                  _Result = true;
                              }

                          }




                      }


                  }
                  catch (Exception ex)
                  {
                      _Result = false;

                      MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                  }
              }
          }

          return _Result;
      }


    }
}
