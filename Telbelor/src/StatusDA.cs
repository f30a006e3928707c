/*
 * Creates, deletes, fetches, updates and searches rows of the Status table. Insert goes through
 * the stored procedure InsertToStatus; the others use parameterized text, except the finder, which
 * appends raw criteria. Every method opens and disposes its own connection from the string
 * captured in the constructor. Errors are shown in a message box and not rethrown, so Insert,
 * Delete and Update give the caller no success signal. GetById always returns an object, even when
 * no row is found.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor
{
    public class StatusDA
    {
        #region فیلدها
        /// <summary>
        /// Copied once from SplashForm.ConStr at construction.
        /// </summary>
        private string _ConSTR;
        #endregion

        #region سازنده
        public StatusDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;     
        }
        #endregion

        #region ذخیره سازی
        /// <summary>
        /// Only StatusName is sent to the procedure; StatusId and any other value on the argument
        /// are ignored. Nothing is returned, so the new id is not available to the caller.
        /// </summary>
        public void Insert(StatusData StatusData)
        {
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToStatus";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@StatusName", StatusData.StatusName);
                    try
                    {
                        theSQLConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                       
                    }
                }
            }
        }
        #endregion

        #region حذف
        /// <summary>
        /// Deleting an id that does not exist affects no rows and is not reported.
        /// </summary>
        public void Delete(int StatusId)
        {
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From Status where " +
                                             "StatusId=@StatusId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@StatusId", StatusId);
                    try
                    {
                        theSQLConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                       
                    }
                }
            }
        }
        #endregion

        #region دریافت توسط کد
        public StatusData GetById(int statusId)
        {
            // Created before the query, so callers get a non-null object even when the id is
            // missing or an error occurs.
            StatusData tempAccount = new StatusData();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                       theCommand.Connection = theSQLConnection;
                       theCommand.CommandType = CommandType.Text;
                       theCommand.CommandText = "select * from Status where StatusId=@id";
                       theCommand.Parameters.Clear();
                       theCommand.Parameters.AddWithValue("@id",statusId);
                       try
                       {
                           theSQLConnection.Open();
                           using (SqlDataReader dataReader = theCommand.ExecuteReader())
                           {
                               // A missing row returns the empty object with StatusId left unset;
                               // the using blocks still dispose the reader and the connection on
                               // this early return.
                               if (!dataReader.Read()) return tempAccount;
                               int indexOfStatusName = dataReader.GetOrdinal("StatusName");
                              
                               // The id comes from the argument, and only StatusName is read from
                               // the row.
                               tempAccount.StatusId = statusId;
                               if (!dataReader.IsDBNull(indexOfStatusName))
                               {
                                   tempAccount.StatusName = dataReader[indexOfStatusName].ToString();
                               }
                              
                           }
                       }
                       catch (System.Exception ex)
                       {
                           MessageBox.Show(ex.Message);
                       }
                }
            }
            return tempAccount;
        }
        #endregion

        #region ویرایش
        /// <summary>
        /// Matches by StatusId and changes only StatusName. SqlClient binds parameters by name, so
        /// the order they are added in does not matter.
        /// </summary>
        public void Update(StatusData StatusData)
        {
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Status set StatusName=@StatusName  where StatusId=@StatusId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@StatusId", StatusData.StatusId);
                    theCommand.Parameters.AddWithValue("@StatusName", StatusData.StatusName);
                    try
                    {
                        theSQLConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
        }
        #endregion
        #region یافتن
        /// <summary>
        /// Criteria is appended directly after "dbo.Status" with no space, so it must start with
        /// one. For example, " WHERE StatusId &gt; 5" gives "SELECT * FROM   dbo.Status WHERE
        /// StatusId &gt; 5", while "WHERE ..." would run into the table name.
        /// </summary>
        public IList<StatusDTO> FindDTO(string Criteria)
        {
            IList<StatusDTO> StatusList = new List<StatusDTO>();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  * " +
                                            "FROM   dbo.Status";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader dataReader = theCommand.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                StatusDTO myDTO = new StatusDTO();
                                // The direct (int) cast throws InvalidCastException if StatusId is
                                // NULL or not an int, which ends the loop in the catch. For the
                                // two string columns, ToString on DBNull yields "", so NULL
                                // becomes an empty string.
                                myDTO.StatusId =(int) dataReader["StatusId"];
                                myDTO.StatusName = dataReader["StatusName"].ToString();
                                myDTO.Description = dataReader["Description"].ToString();
                                StatusList.Add(myDTO);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Rows read before an error stay in the returned list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return StatusList;
        }
        #endregion
    }
}
