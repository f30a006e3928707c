/*
 * Same pattern for the Country table: an id and name list as a DataSet with a caller-supplied
 * filter, one record by CountryId, display DTOs, an insert that returns the new identity, a
 * timestamp-checked update and a guarded delete. RetMaxCountryCode also calls a stored procedure
 * and returns its result as text. Each method opens and closes its own SqlConnection from the
 * string captured in the constructor. Errors are caught, their message is passed to
 * MsgBox.ShowMessage or MessageBox.Show, and a fallback value is returned. Update calls GetById
 * first, and Delete refuses to remove a country that Room_Customer or Product rows still
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor.DA
{
   public class CountryDA
    {

      /// <summary>
      /// Copied once from WinUI.Forms.SplashForm.ConStr when the object is built, so ConStr must be
      /// set before any CountryDA is created.
      /// </summary>
      private string _ConSTR;
      public CountryDA()
      {


          _ConSTR = WinUI.Forms.SplashForm .ConStr ;
      }

      /// <summary>
      /// Fills the "Country" table with CountryId and CountryName. Criteria is appended unchanged
      /// after "dbo.Country ", so a WHERE or ORDER BY clause can be passed and an empty string
      /// returns every row. Unless Criteria contains an ORDER BY, TOP (100) PERCENT imposes no
      /// order.
      /// </summary>
      public DataSet FindAllCountry(string Criteria)
      {

          DataSet _Ds = new DataSet();
          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {
              using (SqlCommand _Command = new SqlCommand())
              {


                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
                  _Command.CommandText = " SELECT     TOP (100) PERCENT CountryId, CountryName "+
                                          " FROM         dbo.Country " + Criteria ;
                 
                  _Command.Parameters.Clear();

                  try
                  {

                      _Conn.Open();
                      using (SqlDataAdapter _Da = new SqlDataAdapter(_Command))
                      {

                          _Da.SelectCommand = _Command ;
                          // A timeout of 0 removes the command timeout, so a slow query waits with
                          // no limit.
                          _Da.SelectCommand.CommandTimeout = 0 ; 
                          _Da.Fill(_Ds, "Country");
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
      /// Loads one Country row into a new CountryDATA, taking CountryId from the argument.
      /// GetString needs CountryName and CountryCode to be character columns, and any other type
      /// throws InvalidCastException. That exception ends in the catch with a null result, as does
      /// a missing row, where Read returns false and IsDBNull then throws.
      /// </summary>
      public Model.Data.CountryDATA GetById(int CountryId)
      {

          Model.Data.CountryDATA _CountryData = new Model.Data.CountryDATA();
          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {

              using (SqlCommand _Command = new SqlCommand())
              {

                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
                  _Command.CommandText = "select * from Country where CountryId=@CountryId";
                  _Command.Parameters.Clear();
                  _Command.Parameters.AddWithValue("@CountryId", CountryId);

                  try
                  {
                      _Conn.Open();

                      using (SqlDataReader _Reader = _Command.ExecuteReader())
                      {


                          _Reader.Read();

                          // the field in the db that you would like to capture

                          int _CountryNameFieldIndex = _Reader.GetOrdinal("CountryName");
                          int _CountryCodeFieldIndex = _Reader.GetOrdinal("CountryCode"); 
                          int _myTimeStampFieldIndex = _Reader.GetOrdinal("myTimeStamp");
                  

                          _CountryData.CountryId = CountryId;
                       
                          if (!_Reader.IsDBNull(_CountryNameFieldIndex)) _CountryData.CountryName = _Reader.GetString(_CountryNameFieldIndex);
                          if (!_Reader.IsDBNull(_CountryCodeFieldIndex)) _CountryData.CountryCode = _Reader.GetString(_CountryCodeFieldIndex);
                          // These row-version bytes are what Update compares to spot a change made
                          // after the caller loaded the record.
                          if (!_Reader.IsDBNull(_myTimeStampFieldIndex)) _CountryData.MyTimeStamp = (byte[])_Reader[_myTimeStampFieldIndex];
                      }


                  }
                  catch (Exception ex)
                  {

                      _CountryData = null;
                      MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                  }

              }
          }
          return _CountryData;
      }


 



      /// <summary>
      /// Inserts a country and returns its new identity. The batch runs the INSERT and then SELECT
      /// scope_identity(), which gives the identity that INSERT generated in this scope.
      /// ExecuteScalar returns it as a decimal and Convert.ToInt32 turns, for example, 57 into 57.
      /// On an exception the initial 0 is returned, so 0 means the call failed.
      /// </summary>
      public Int32 Insert(Model.Data.CountryDATA CountryData)
      {
          Int32 _ReturnCode  = 0; 

          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {

              using (SqlCommand _Command = new SqlCommand())
              {
                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
                  _Command.CommandText = "Insert Into Country (CountryName, CountryCode) values (@CountryName, @CountryCode)"+
                                            " select scope_identity() as CountryId ";


          
                  _Command.Parameters.Clear();
                  
                  _Command.Parameters.AddWithValue("@CountryName", CountryData.CountryName);
                  _Command.Parameters.AddWithValue("@CountryCode", CountryData.CountryCode);


                  try
                  {

                      _Conn.Open();
                  

                      _ReturnCode = Convert.ToInt32(_Command.ExecuteScalar());
                      


                      
                  
                  }
                  catch (Exception ex)
                  {

                      MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                  }
              }

          }

          return _ReturnCode;

      }


      /// <summary>
      /// Applies the same optimistic check. NetWorkCode is -1 when GetById returned null, 1 when
      /// any byte of the stored myTimeStamp differs from the caller's copy, and 0 once the UPDATE
      /// has been attempted. Example: stored {0,0,0,0,0,0,3,233} against the caller's
      /// {0,0,0,0,0,0,3,232} differ at index 7, so the method returns 1 without writing.
      /// </summary>
      public void Update(Model.Data.CountryDATA CountryData, out Int32 NetWorkCode)
      {

          NetWorkCode = 0;

          Model.Data.CountryDATA _CountryData = GetById(CountryData.CountryId);
          if (_CountryData == null)
          {

              NetWorkCode = -1;
              return;

          }

          // The loop bounds come from the stored array. Each position is compared as the decimal
          // text of its byte, and two texts are equal exactly when the bytes are equal.
          int _ArrayLength = _CountryData.MyTimeStamp.GetLength(0);

          for (int _I = 0; _I < _ArrayLength; _I++)
          {

              string _FormValue = CountryData.MyTimeStamp.GetValue(_I).ToString();
              string _SBValue = _CountryData.MyTimeStamp.GetValue(_I).ToString();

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
                  _Command.CommandText = "update Country set CountryName=@CountryName,CountryCode=@CountryCode"+
                                          "  where CountryId=@CountryId";


                  _Command.Parameters.Clear();

                  _Command.Parameters.AddWithValue("@CountryName", CountryData.CountryName);
                  _Command.Parameters.AddWithValue("@CountryCode", CountryData.CountryCode);
                 
                  // CountryId only selects the row in the WHERE clause and is never rewritten.
                  _Command.Parameters.AddWithValue("@CountryId", CountryData.CountryId);


                  try
                  {

                      _Conn.Open();

                      // NetWorkCode stays 0 here whether ExecuteNonQuery succeeds or throws.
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
      /// Returns CountryId, CountryName and CountryCode for every row matching Criteria, which is
      /// appended after "dbo.Country " and may be empty. The (int) cast needs CountryId to arrive
      /// as Int32. DBNull.ToString turns a NULL name or code into an empty string. If anything
      /// throws, MessageBox.Show reports it and the rows already added are returned.
      /// </summary>
      public IList<Model.DTO.CountryDTO> FindDTO(string Criteria)
      {

          IList<Model.DTO.CountryDTO> _List = new List<Model.DTO.CountryDTO>();

          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {

              using (SqlCommand _Command = new SqlCommand())
              {

                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
               
                  _Command.CommandText ="SELECT  * FROM   dbo.Country " ;

                  _Command.CommandText += Criteria;

                  _Command.Parameters.Clear();


                  try
                  {
                      _Conn.Open();

                      using (SqlDataReader _Reader = _Command.ExecuteReader())
                      {
                          Model.DTO.CountryDTO _CountryDTO;

                          while (_Reader.Read())
                          {


                              _CountryDTO = new Model.DTO.CountryDTO();


                              _CountryDTO.CountryId = (int)_Reader["CountryId"];
                              _CountryDTO.CountryName = _Reader["CountryName"].ToString();
                              _CountryDTO.CountryCode = _Reader["CountryCode"].ToString();
                              _List.Add(_CountryDTO);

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
      /// Deletes a country only when no Room_Customer row and no Product row carry its CountryId,
      /// checked in that order. It returns true once the DELETE has run, even if no Country row had
      /// that id. Any referencing row, or any error, gives false.
      /// </summary>
      public Boolean Delete(int CountryId)
      {



          Boolean _Result = false;

          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {


              using (SqlCommand _Command = new SqlCommand())
              {

                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.Text;
                  _Command.CommandText = "select * from Room_Customer  where CountryId=@CountryId ";


                  _Command.Parameters.Clear();

                  _Command.Parameters.AddWithValue("@CountryId", CountryId);

                  try
                  {

                      _Conn.Open();

                      using (SqlDataReader _Reader = _Command.ExecuteReader())
                      {

                          _Reader.Read();

                          if (!_Reader.HasRows)
                          {
                              // Each reader is closed before the next command runs on the same
                              // connection, which allows only one open reader without MARS.
                              _Reader.Close();

                              using (SqlCommand _Command2 = new SqlCommand())
                              {
                                  _Command2.Connection = _Conn;
                                  _Command2.CommandType = CommandType.Text;
                                  _Command2.CommandText = "select * from Product  where CountryId=@CountryId ";


                                  _Command2.Parameters.Clear();

                                  _Command2.Parameters.AddWithValue("@CountryId", CountryId);
                                  using (SqlDataReader _Reader2 = _Command2.ExecuteReader())
                                  {

                                      _Reader2.Read();

                                      if (!_Reader2.HasRows)
                                      {
                                          _Reader2.Close();

                                          using (SqlCommand _Command3 = new SqlCommand())
                                          {

                                              _Command3.Connection = _Conn;
                                              _Command3.CommandType = CommandType.Text;
                                              _Command3.CommandText = "Delete From Country  where CountryId=@CountryId ";
                                              _Command3.Parameters.Clear();

                                              _Command3.Parameters.AddWithValue("@CountryId", CountryId);

                                              _Command3.ExecuteNonQuery();
                                              _Result = true;
                                          }
                                      }

                                  }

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



      /// <summary>
      /// Calls the stored procedure RETURN_MAX_CountryCode and returns the first column of its
      /// first row as text, or "1" when an exception is caught. A NULL value becomes an empty
      /// string through DBNull.ToString. If the procedure returns no rows, ExecuteScalar yields
      /// null and ToString throws, so the catch again returns "1".
      /// </summary>
      public string  RetMaxCountryCode()
      {
          string _ReturnCode = "1";



          using (SqlConnection _Conn = new SqlConnection(_ConSTR))
          {

              using (SqlCommand _Command = new SqlCommand())
              {


                  _Command.Connection = _Conn;
                  _Command.CommandType = CommandType.StoredProcedure ;
                  _Command.CommandText = "RETURN_MAX_CountryCode";



                  _Command.Parameters.Clear();
                  

                  try
                  {
                      _Conn.Open();
                     
                      Object value = _Command.ExecuteScalar();

                      _ReturnCode = value.ToString();
                     
                      
                  }
                  catch (Exception ex)
                  {
                      _ReturnCode = "1";
                      MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                  }
              }

          }

          // _ReturnCode is already a string, so this ToString returns it unchanged.
          return _ReturnCode.ToString();



      }

   }
}
