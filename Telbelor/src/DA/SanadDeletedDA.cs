/*
 * Archives deleted Sanad headers and reads the archive back. Insert writes one SanadDeleted row
 * through the InsertToSanadDeleted procedure on a command the caller supplies, so it runs on the
 * caller's connection and within any transaction set on it. FindDTO lists archived headers with
 * user and status names joined in and the Sanad number formatted for display. FindListDTO lists
 * archived detail lines with account code and name taken from Sarfasl. Both find methods open
 * their own connection, append a caller-built criteria string to the SQL, and return an empty list
 * if anything fails after showing the error.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;



namespace Telbelor.DA
{
    public class SanadDeletedDA
    {
        /// <summary>
        /// Used only by the two find methods; Insert works on the caller's command instead.
        /// </summary>
        private string _ConSTR;

        public SanadDeletedDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Overwrites the command's type, text and parameters and neither opens nor closes its
        /// connection, so the caller must open the connection first and reset the command
        /// afterwards. Returns the first column of the procedure's first row as an int; if the
        /// procedure returns no rows, the result is null, which Convert.ToInt32 turns into 0.
        /// Exceptions are not caught and reach the caller.
        /// </summary>
        public int Insert(SanadDeletedDATA SanadDeleted_Data, SqlCommand theCommand)
        {
            int SanadDeletedId = 0;


            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadDeleted";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadDeleted_Data.SanadId);
            theCommand.Parameters.AddWithValue("@SanadNumber1", SanadDeleted_Data.SanadNumber1);
            theCommand.Parameters.AddWithValue("@SanadNumber2", SanadDeleted_Data.SanadNumber2);
            theCommand.Parameters.AddWithValue("@SanadDate", SanadDeleted_Data.SanadDate);
            theCommand.Parameters.AddWithValue("@Comment", SanadDeleted_Data.Comment);
            theCommand.Parameters.AddWithValue("@End_Save", SanadDeleted_Data.End_Save);
            theCommand.Parameters.AddWithValue("@SaveFromInvoice", SanadDeleted_Data.SaveFromInvoice);
            theCommand.Parameters.AddWithValue("@SaveFromAuto", SanadDeleted_Data.SaveFromAuto);
            theCommand.Parameters.AddWithValue("@UserId", SanadDeleted_Data.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", SanadDeleted_Data.StatusId);
            theCommand.Parameters.AddWithValue("@SanadType", SanadDeleted_Data.SanadType);
            theCommand.Parameters.AddWithValue("@SanadTime", SanadDeleted_Data.SanadTime);
            theCommand.Parameters.AddWithValue("@VasetehId", SanadDeleted_Data.VasetehId);
            theCommand.Parameters.AddWithValue("@DeletedUserName", SanadDeleted_Data.DeletedUserName);
            // The deleting user, date, time and reason are stored alongside the copied header
            // fields.
            theCommand.Parameters.AddWithValue("@DeletedDate", SanadDeleted_Data.DeletedDate);
            theCommand.Parameters.AddWithValue("@DeletedTime", SanadDeleted_Data.DeletedTime);
            theCommand.Parameters.AddWithValue("@ReasonOfDelete", SanadDeleted_Data.ReasonOfDelete);


            object ScalarResult = theCommand.ExecuteScalar();
            SanadDeletedId = Convert.ToInt32(ScalarResult);

            return SanadDeletedId;
        }

      
       
        /// <summary>
        /// Criteria is appended right after the last join, so it must begin with a space and
        /// contain a complete clause, such as a WHERE optionally followed by an ORDER BY. Both
        /// joins are inner, so an archived row whose UserId or Statusid has no match in Users or
        /// Status is left out.
        /// </summary>
        public IList<SanadDeletedDTO> FindDTO(string Criteria)
        {
            IList<SanadDeletedDTO> oSanadDeletedDTOList = new List<SanadDeletedDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // SanadNumber is built in SQL. With sanadnumber1 = 125 and sanadnumber2 = 0 it
                    // is '125', and with sanadnumber2 = 3 it is '125/3'. Each save flag equal to 1
                    // becomes the first literal of its CASE, and any other value, NULL included,
                    // becomes the second.
                    theCommand.CommandText = "SELECT      dbo.SanadDeleted.SanadDeletedId, dbo.SanadDeleted.SanadId, "+ 
                                                        " dbo.SanadDeleted.SanadDate, "+ 
                                                        " dbo.SanadDeleted.Comment, cast((CASE WHEN sanadnumber2 = 0 THEN cast(sanadnumber1 AS varchar(10))                       "+  
                                                        " ELSE cast(sanadnumber1 AS varchar(10))                                                                                "+                          
                                                        " + '/' + cast(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,                                         "+ 
                                                        " cast((CASE WHEN savefrominvoice = 1 THEN 'بله' ELSE 'خير' END)   "+ 
                                                        " AS varchar(3)) AS SaveFromInvoice, cast((CASE WHEN savefromAuto = 1   "+ 
                                                        " THEN 'بله' ELSE 'خير' END) AS varchar(3)) AS SaveFromAuto,   "+ 
                                                        " dbo.Users.UserName AS UserName, dbo.Status.StatusName,                                                     "+
                                                        " dbo.SanadDeleted.DeletedUserName, dbo.SanadDeleted.DeletedDate, "+
                                                        " dbo.SanadDeleted.DeletedTime, dbo.SanadDeleted.ReasonOfDelete "+ 
                                                        " FROM         dbo.SanadDeleted INNER JOIN "+ 
                                                        "     dbo.Users ON dbo.SanadDeleted.UserId = dbo.Users.UserId  "+ 
                                                        "     INNER JOIN "+ 
                                                        "     dbo.Status ON dbo.SanadDeleted.Statusid = dbo.Status.statusid ";

                    theCommand.CommandText += Criteria;
                            


                    // The command is new, so clearing its parameters changes nothing; the query
                    // takes no parameters because all filtering comes from Criteria.
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            try
                            {

                                while (theDataReader.Read())
                                {
                                    SanadDeletedDTO oSanadDeletedDTO = new SanadDeletedDTO();

                                    oSanadDeletedDTO.SanadDeletedId = Convert.ToInt32(theDataReader["SanadDeletedId"]);
                                    oSanadDeletedDTO.SanadId = Convert.ToInt32(theDataReader["SanadId"]);
                                    // Convert.ToDateTime throws on a NULL SanadDate or
                                    // DeletedDate, which sends the whole call down the empty-list
                                    // path.
                                    oSanadDeletedDTO.SanadDate= Convert.ToDateTime(theDataReader["SanadDate"]);
                                    oSanadDeletedDTO.Comment = theDataReader["Comment"].ToString();
                                    oSanadDeletedDTO.SanadNumber = theDataReader["SanadNumber"].ToString();
                                    oSanadDeletedDTO.SaveFromAuto = theDataReader["SaveFromAuto"].ToString();
                                    oSanadDeletedDTO.SaveFromInvoice = theDataReader["SaveFromInvoice"].ToString();
                                    oSanadDeletedDTO.UserName = theDataReader["UserName"].ToString();
                                    oSanadDeletedDTO.StatusName = theDataReader["StatusName"].ToString();
                                    oSanadDeletedDTO.DeletedUserName = theDataReader["DeletedUserName"].ToString();
                                    oSanadDeletedDTO.DeletedDate = Convert.ToDateTime(theDataReader["DeletedDate"]);
                                    oSanadDeletedDTO.DeletedTime = theDataReader["DeletedTime"].ToString();
                                    oSanadDeletedDTO.ReasonOfDelete = theDataReader["ReasonOfDelete"].ToString();
                                    
                                    oSanadDeletedDTOList.Add(oSanadDeletedDTO);
                                }

                            }
                            catch (Exception)
                            {
                                // A failure partway through discards the rows already read before
                                // rethrowing, so the caller gets an empty list rather than a
                                // partial one.
                                oSanadDeletedDTOList.Clear();
                                throw;
                                

                            }
                        }

                    }
                    catch (Exception theException)
                    {
                        // Connection, query and read errors all end here. The message is shown and
                        // the method still returns the list, which is empty in every error case.
                        MessageBox.Show(theException.Message);
                      
                    }
                }

            }

            return oSanadDeletedDTOList;

        }

        /// <summary>
        /// Returns archived detail lines with their account code and name, under the same Criteria
        /// and error rules as FindDTO; with no filter in Criteria it returns the lines of every
        /// archived Sanad.
        /// </summary>
        public IList<SanadListDTO> FindListDTO(string Criteria)
        {
            IList<SanadListDTO> oSanadListDTOList = new List<SanadListDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // TOP (100) PERCENT keeps every row. A detail line is matched to Sarfasl on
                    // all three of Col_Code, Moien_Code and Tafzili_Code, so a line whose code
                    // combination has no Sarfasl row is dropped.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sarfasl.SarfaslCode," +
                                             " dbo.Sarfasl.SarfaslName, dbo.SanadDetailDeleted.CommentLine, dbo.SanadDetailDeleted.Bed, " +
                                             " dbo.SanadDetailDeleted.Bes " + 
                                             " FROM         dbo.SanadDeleted INNER JOIN  " +
                                             " dbo.SanadDetailDeleted ON dbo.SanadDeleted.SanadDeletedId = dbo.SanadDetailDeleted.SanadDeletedId INNER JOIN " +
                                             " dbo.Sarfasl ON dbo.SanadDetailDeleted.Col_Code = dbo.Sarfasl.Col_Code AND  " +
                                             " dbo.SanadDetailDeleted.Moien_Code = dbo.Sarfasl.Moien_Code AND   " +
                                             " dbo.SanadDetailDeleted.Tafzili_Code = dbo.Sarfasl.Tafzili_Code";
                                             



                  theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            try
                            {

                                while (theDataReader.Read())
                                {
                                    SanadListDTO oSanadListDTO = new SanadListDTO();
                                    oSanadListDTO.SarfaslCode = Convert.ToString(theDataReader["SarfaslCode"]);
                                    oSanadListDTO.SarfaslName = Convert.ToString(theDataReader["SarfaslName"]);
                                    oSanadListDTO.CommentLine = Convert.ToString(theDataReader["CommentLine"]);
                                    // Bed and Bes must be non-NULL, because Convert.ToDecimal
                                    // throws on DBNull and the list then comes back empty.
                                    oSanadListDTO.Bed = Convert.ToDecimal(theDataReader["Bed"]);
                                    oSanadListDTO.Bes = Convert.ToDecimal(theDataReader["Bes"]);

                                    oSanadListDTOList.Add(oSanadListDTO);
                                }

                            }
                            catch (Exception)
                            {
                                // As in FindDTO, rows read before a failure are discarded, so the
                                // caller sees all the lines or none.
                                oSanadListDTOList.Clear();
                                throw;


                            }
                        }

                    }
                    catch (Exception theException)
                    {
                        MessageBox.Show(theException.Message);

                    }
                }

            }

            return oSanadListDTOList;

        }
     
        
        
    }
}
