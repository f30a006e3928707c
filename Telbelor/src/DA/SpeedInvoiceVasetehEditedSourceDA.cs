/*
 * Loads the one SpeedInvoiceVasetehEditedSource row that matches an edited-source id and copies
 * its columns into a SpeedInvoiceVasetehEditedSourceDATA object. Each call opens its own
 * connection from the connection string captured when the object was built, and closes it on
 * return. A failure is shown to the user in a message box and reaches the caller only as a null
 * result, not as an exception.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class SpeedInvoiceVasetehEditedSourceDA
    {
          /// <summary>
          /// Copied once from SplashForm.ConStr in the constructor, so a later change to that
          /// static value is not seen by this instance.
          /// </summary>
          string _ConSTR;
          public SpeedInvoiceVasetehEditedSourceDA()
          {
              _ConSTR = SplashForm.ConStr;
          }
          public SpeedInvoiceVasetehEditedSourceDATA GetBySpeedInvoiceEditedSourceId(long SpeedInvoiceEditedSourceId)
          {
              SpeedInvoiceVasetehEditedSourceDATA theSpeedInvoiceVasetehEditedSource_DATA = new SpeedInvoiceVasetehEditedSourceDATA();
              using (SqlConnection theConnection = new SqlConnection(_ConSTR))
              {
                  using (SqlCommand theCommand = new SqlCommand())
                  {
                      theCommand.Connection = theConnection;
                      theCommand.CommandType = CommandType.Text;
                      theCommand.CommandText = "Select * from SpeedInvoiceVasetehEditedSource where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId  ";
                      theCommand.Parameters.Clear();
                      theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                      try
                      {
                          theConnection.Open();
                          using (SqlDataReader theReader = theCommand.ExecuteReader())
                          {
                              // Only the first row is read. When no row matches, Read returns
                              // false and the first IsDBNull call throws, so the catch below turns
                              // an unknown id into a null result.
                              theReader.Read();
                              int VasetehId = theReader.GetOrdinal("VasetehId");
                              int Darsad_Porsant = theReader.GetOrdinal("Darsad_Porsant");
                              int Price = theReader.GetOrdinal("Price");
                              int Value_Porsant = theReader.GetOrdinal("Value_Porsant");                             

                              // The id comes from the argument rather than the row because the
                              // query already filtered on it, and a column that is NULL leaves the
                              // object's default value in place.
                              theSpeedInvoiceVasetehEditedSource_DATA.SpeedInvoiceEditedSourceId = SpeedInvoiceEditedSourceId;
                              if (!theReader.IsDBNull(VasetehId))
                                  theSpeedInvoiceVasetehEditedSource_DATA.VasetehId = Convert.ToInt32(theReader[VasetehId]);
                              if (!theReader.IsDBNull(Darsad_Porsant))
                                  theSpeedInvoiceVasetehEditedSource_DATA.Darsad_Porsant = Convert.ToDecimal(theReader[Darsad_Porsant]);
                              if (!theReader.IsDBNull(Price))
                                  theSpeedInvoiceVasetehEditedSource_DATA.Price = Convert.ToDecimal(theReader[Price]);
                              if (!theReader.IsDBNull(Value_Porsant))
                                  theSpeedInvoiceVasetehEditedSource_DATA.Value_Porsant = Convert.ToDecimal(theReader[Value_Porsant]);
                              
                          }
                      }

                      catch (Exception ex)
                      {
                          // Null is the only failure signal the caller gets; the error text
                          // appears only in the message box.
                          theSpeedInvoiceVasetehEditedSource_DATA = null;
                          MessageBox.Show(ex.Message);
                      }
                  }
              }

              return theSpeedInvoiceVasetehEditedSource_DATA;
          }

    }
}
