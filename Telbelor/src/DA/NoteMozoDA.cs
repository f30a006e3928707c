/*
 * Handles the NoteMozo table through several operations. It can return a sorted DataSet of all
 * entries, look up one entry together with its stored myTimeStamp, insert an entry and return its
 * new identity, perform a timestamp-checked update, list entries joined with their user names, and
 * delete an entry only when nothing references it. Every method opens its own connection from the
 * string captured at construction, catches exceptions, shows them in a message box and returns an
 * empty, null, zero or false value. Update relies on GetById: it reloads the row and writes only
 * while the caller's MyTimeStamp still equals the stored one. Delete first checks UserDailyNote so
 * that entries still referenced there are kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class NoteMozoDA
    {

        /// <summary>
        /// Copied once from SplashForm.ConStr by the constructor; every method builds its own
        /// connection from it.
        /// </summary>
        private string _ConSTR;

       public NoteMozoDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns one table named NoteMozo containing id and name, ordered by NoteMozoName. After
        /// a failure the DataSet has no tables.
        /// </summary>
        public DataSet FindAllNoteMozo()
        {

            DataSet theDataSet = new DataSet();
            using (System.Data.SqlClient.SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText =
                    " SELECT     TOP (100) PERCENT NoteMozoId, NoteMozoName "
                    + "  FROM         dbo.NoteMozo  ORDER BY NoteMozoName";





                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter theAdapter = new System.Data.SqlClient.SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A timeout of 0 removes the limit, so a long fill waits until the
                            // server answers. Fill leaves the already opened connection open for
                            // the using block to close.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "NoteMozo");
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " ,"تائید" ,"" ,"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return theDataSet;




        }

        /// <summary>
        /// There are two catch levels. The inner one turns a missing row or a read failure into
        /// null with no message; a missing row fails because Read returns false and the first
        /// IsDBNull then throws. The outer one covers opening and executing, sets null and shows
        /// the error. Either way the caller gets null.
        /// </summary>
        public NoteMozoDATA GetById(int NoteMozoId)
        {

            NoteMozoDATA NoteMozo_Data = new NoteMozoDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "SELECT     NoteMozoName, UserId, SabtDay, SabtTime, SabtDate, myTimeStamp "
                                            + "  FROM         dbo.NoteMozo "
                                            + "WHERE NoteMozoId=@NoteMozoId ";



                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NoteMozoId", NoteMozoId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                theDataReader.Read();


                                int NoteMozoName = theDataReader.GetOrdinal("NoteMozoName");
                                int UserId = theDataReader.GetOrdinal("UserId");
                                int SabtDate = theDataReader.GetOrdinal("SabtDate");
                                int SabtTime = theDataReader.GetOrdinal("SabtTime");
                                int SabtDay = theDataReader.GetOrdinal("SabtDay");
                                int myTimeStamp = theDataReader.GetOrdinal("myTimeStamp");
                                // NoteMozoId comes from the argument; every other field is copied
                                // only when its column is not NULL, so NULL columns keep the
                                // properties' defaults.
                                NoteMozo_Data.NoteMozoId = NoteMozoId;
                                if (!theDataReader.IsDBNull(NoteMozoName))
                                {
                                    NoteMozo_Data.NoteMozoName = Convert.ToString(theDataReader[NoteMozoName]);
                                }
                                if (!theDataReader.IsDBNull(UserId))
                                {
                                    NoteMozo_Data.UserId = Convert.ToInt32(theDataReader[UserId]);
                                }
                                if (!theDataReader.IsDBNull(SabtDate))
                                {
                                    // SabtDate is converted to DateTime, while SabtTime and
                                    // SabtDay below are read as strings.
                                    NoteMozo_Data.SabtDate = Convert.ToDateTime(theDataReader[SabtDate]);
                                }
                                if (!theDataReader.IsDBNull(SabtTime))
                                {
                                    NoteMozo_Data.SabtTime = Convert.ToString(theDataReader[SabtTime]);
                                }
                                if (!theDataReader.IsDBNull(SabtDay))
                                {
                                    NoteMozo_Data.SabtDay = Convert.ToString(theDataReader[SabtDay]);
                                }

                                if (!theDataReader.IsDBNull(myTimeStamp))
                                {
                                    // Kept so that Update can compare it against the caller's copy
                                    // of the timestamp.
                                    NoteMozo_Data.MyTimeStamp = (byte[])theDataReader[myTimeStamp];
                                }
                            }
                            catch (Exception)
                            {
                                NoteMozo_Data = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        NoteMozo_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " ,"تائید" ,"" ,"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            return NoteMozo_Data;

        }

        /// <summary>
        /// Inserts the name, UserId and the three Sabt fields from the argument, then selects
        /// scope_identity() in the same batch, so ExecuteScalar yields the new NoteMozoId. On error
        /// the result is 0, after a plain MessageBox.
        /// </summary>
        public int Insert(NoteMozoDATA NoteMozo_Data)
        {

            int result = 0;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Insert Into NoteMozo "
                                            + " (NoteMozoName,UserId,SabtDay,SabtTime,SabtDate)  "
                                            + " values "
                                            + "  (@NoteMozoName,@UserId,@SabtDay,@SabtTime,@SabtDate)     "
                                            + "  select scope_identity() as NoteMozoId "

                                            ;



                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NoteMozoName", NoteMozo_Data.NoteMozoName);
                    theCommand.Parameters.AddWithValue("@UserId", NoteMozo_Data.UserId);
                    theCommand.Parameters.AddWithValue("@SabtDay", NoteMozo_Data.SabtDay);
                    theCommand.Parameters.AddWithValue("@SabtTime", NoteMozo_Data.SabtTime);
                    // AddWithValue infers each SQL type from the property's runtime value. A null
                    // property is not turned into DBNull, so the server reports that parameter as
                    // not supplied and the insert fails with result 0.
                    theCommand.Parameters.AddWithValue("@SabtDate", NoteMozo_Data.SabtDate);

                    try
                    {
                        theConnection.Open();
                        result = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        result = 0;
                        MessageBox.Show(ex.Message);
                    }
                }
            }


            return result;

        }

        /// <summary>
        /// NetWorkCode is -1 when GetById could not load the row, and 1 when the caller's timestamp
        /// differs, in which case nothing is written. Otherwise it is 0. An exception from the
        /// UPDATE itself is only shown in a message box and leaves the code at 0.
        /// </summary>
        public void Update(NoteMozoDATA NoteMozo_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            NoteMozoDATA NoteMozo_DataOld;

            NoteMozo_DataOld = GetById(NoteMozo_Data.NoteMozoId);

            if (NoteMozo_DataOld == null)
            {
                NetWorkCode = -1;
                return;
            }


            // Compares byte by byte over the stored length, using each byte's string form. The
            // first mismatch returns code 1; for example, a stored value ending 4,17 against a
            // caller copy ending 4,16. Both arrays must exist, and the caller's array must be at
            // least as long as the stored one.
            int arrayLength = NoteMozo_DataOld.MyTimeStamp.GetLength(0);
            for (int i = 0; i < arrayLength; i++)
            {
                if (NoteMozo_Data.MyTimeStamp.GetValue(i).ToString() != NoteMozo_DataOld.MyTimeStamp.GetValue(i).ToString())
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Only NoteMozoName changes; UserId and the Sabt fields keep the values
                    // written at insert.
                    theCommand.CommandText = "update NoteMozo "
                                                + " set NoteMozoName=@NoteMozoName "
                                                + " where NoteMozoId=@NoteMozoId";






                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NoteMozoName", NoteMozo_Data.NoteMozoName);
                    theCommand.Parameters.AddWithValue("@NoteMozoId", NoteMozo_Data.NoteMozoId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " ,"تائید" ,"" ,"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// The inner join drops notes whose UserId has no row in Users. Criteria is appended after
        /// the trailing space of the FROM clause. Because UserId exists in both tables, any
        /// condition on it must be written as dbo.NoteMozo.UserId or dbo.Users.UserId; otherwise
        /// the server rejects the column as ambiguous.
        /// </summary>
        public IList<NoteMozoDTO> FindDTO(string Criteria)
        {

            IList<NoteMozoDTO> NoteMozo_DTOList = new List<NoteMozoDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.NoteMozo.NoteMozoId, dbo.NoteMozo.NoteMozoName, "
                                             + " dbo.NoteMozo.SabtDay, dbo.NoteMozo.SabtTime, dbo.NoteMozo.SabtDate, dbo.Users.UserName "
                                             + " FROM         dbo.NoteMozo INNER JOIN "
                                             + " dbo.Users ON dbo.NoteMozo.UserId = dbo.Users.UserId "
                                            ;

                    theCommand.CommandText = theCommand.CommandText + Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once from the result schema before the loop,
                            // so they are valid even when no rows come back.
                            int NoteMozoId = theDataReader.GetOrdinal("NoteMozoId");


                            int NoteMozoName = theDataReader.GetOrdinal("NoteMozoName");
                            int SabtDate = theDataReader.GetOrdinal("SabtDate");

                            int SabtTime = theDataReader.GetOrdinal("SabtTime");
                            int SabtDay = theDataReader.GetOrdinal("SabtDay");
                            int UserName = theDataReader.GetOrdinal("UserName");

                           

                            
                            while (theDataReader.Read())
                            {
                                NoteMozoDTO Data = new NoteMozoDTO();
                                if (!theDataReader.IsDBNull(NoteMozoId))
                                {
                                    Data.NoteMozoId = Convert.ToInt32(theDataReader[NoteMozoId]);
                                }
                             



                                if (!theDataReader.IsDBNull(NoteMozoName))
                                {
                                    Data.NoteMozoName = Convert.ToString(theDataReader[NoteMozoName]);
                                }
                               
                                if (!theDataReader.IsDBNull(SabtDate))
                                {
                                    Data.SabtDate = Convert.ToDateTime(theDataReader[SabtDate]);
                                }
                                if (!theDataReader.IsDBNull(SabtTime))
                                {
                                    Data.SabtTime = Convert.ToString(theDataReader[SabtTime]);
                                }
                                if (!theDataReader.IsDBNull(SabtDay))
                                {
                                    Data.SabtDay = Convert.ToString(theDataReader[SabtDay]);
                                }
                                // UserName comes from the joined Users row; the DTO does not carry
                                // the UserId itself.
                                if (!theDataReader.IsDBNull(UserName))
                                {
                                    Data.UserName = Convert.ToString(theDataReader[UserName]);
                                }


                                

                                
                                NoteMozo_DTOList.Add(Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // Errors show a plain MessageBox, and the list keeps the rows read before
                        // the failure.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return NoteMozo_DTOList;
        }

        /// <summary>
        /// Returns true only when no UserDailyNote row points at this NoteMozoId and the DELETE
        /// then ran, even if it matched nothing. A referenced entry returns false without any
        /// message; an error returns false after showing it.
        /// </summary>
        public bool Delete(int NoteMozoId)
        {

            bool result = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     *  FROM         dbo.UserDailyNote  WHERE     (NoteMozoId = @NoteMozoId)";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NoteMozoId", NoteMozoId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            theDataReader.Read();
                            // HasRows reflects whether the SELECT matched anything, regardless of
                            // the Read call before it.
                            if (!theDataReader.HasRows)
                            {
                                // The reader must be closed before the DELETE command uses the
                                // same connection, because ADO.NET refuses a second command while
                                // a reader is open unless multiple active result sets are enabled.
                                theDataReader.Close();
                                using (SqlCommand theCommandu = new SqlCommand())
                                {
                                    theCommandu.Connection = theConnection;
                                    theCommandu.CommandType = CommandType.Text;
                                    theCommandu.CommandText = "Delete From NoteMozo "
                                                            + " where NoteMozoId=@NoteMozoId";


                                    theCommandu.Parameters.Clear();
                                    theCommandu.Parameters.AddWithValue("@NoteMozoId", NoteMozoId);
                                    theCommandu.ExecuteNonQuery();
                                    result = true;
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " ,"تائید" ,"" ,"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }
                }
            }

            return result;


        }




    }
}
