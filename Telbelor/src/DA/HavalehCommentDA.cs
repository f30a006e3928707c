/*
 * Provides insert, read, update, delete and search over the HavalehComments table. Each method
 * opens its own connection from the string captured at construction and disposes it on exit.
 * Errors are shown in a right-to-left message box and swallowed, so callers learn of a failure
 * only through return values. GetById returns null, Update reports through NetWorkCode, and Insert
 * and Delete give no signal. Update first calls GetById and compares the stored myTimeStamp bytes
 * with the ones the caller loaded earlier, and it refuses to write when they differ.
 */
using Telbelor.Model.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class HavalehCommentDA
    {
        #region Members...
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor.
        /// </summary>
        string _ConSTR;
        #endregion
        #region Constructor...
        public HavalehCommentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion
        #region Methodes...
        /// <summary>
        /// Sets HavalehComment and MyTimeStamp only when they are not NULL, and copies the id from
        /// the argument instead of reading it. If no row matches, the column reads after the
        /// unchecked Read throw. That error, like any other, is shown and turns the result into
        /// null.
        /// </summary>
        public HavalehCommentDATA GetById(int HavalehCommentId)
        {
            HavalehCommentDATA HavalehCommentData = new HavalehCommentDATA();
            using (SqlConnection m_sqlconn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand m_sqlcommand = new SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = "select * from HavalehComments " +
                                  " where HavalehCommentId=@HavalehCommentId";
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@HavalehCommentId", HavalehCommentId);
                    try
                    {
                        m_sqlconn.Open();
                        using (SqlDataReader dr = m_sqlcommand.ExecuteReader())
                        {
                            dr.Read();
                            Int32 theOrdinal1 = dr.GetOrdinal("HavalehComment");
                            Int32 theOrdinal2 = dr.GetOrdinal("myTimeStamp");


                            HavalehCommentData.HavalehCommentId = HavalehCommentId;


                            if (!dr.IsDBNull(theOrdinal1))
                            {
                                HavalehCommentData.HavalehComment = dr.GetString(theOrdinal1);
                            }
                            if (!dr.IsDBNull(theOrdinal2))
                            {
                                // The stored bytes are kept so that Update can later compare them
                                // against the value currently in the database.
                                HavalehCommentData.MyTimeStamp = (Byte[])(dr[theOrdinal2]);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the value Update checks for to report NetWorkCode -1.
                        HavalehCommentData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return HavalehCommentData;
        }

        /// <summary>
        /// Only HavalehComment is supplied. The new row's id is neither read back nor returned.
        /// </summary>
        public void Insert(HavalehCommentDATA HavalehCommentData)
        {
            using (SqlConnection m_sqlconn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand m_sqlcommand = new SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = "Insert Into " +
                              "        HavalehComments " +
                              "  (HavalehComment) " +
                              "  values " +
                              "      (@HavalehComment) ";
                    m_sqlcommand.Parameters.Clear();

                    m_sqlcommand.Parameters.AddWithValue("@HavalehComment", HavalehCommentData.HavalehComment);
                    try
                    {
                        m_sqlconn.Open();
                        m_sqlcommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// An id that does not exist affects no rows and raises no error.
        /// </summary>
        public void Delete(int HavalehCommentId)
        {
            using (SqlConnection m_sqlconn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand m_sqlcommand = new SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = "Delete " +
                        "  From   HavalehComments " +
                             " where HavalehCommentId=@HavalehCommentId";
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@HavalehCommentId", HavalehCommentId);
                    try
                    {
                        m_sqlconn.Open();
                        m_sqlcommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// NetWorkCode 0 means the UPDATE was sent, -1 means the current row could not be read, and
        /// 1 means the timestamps differ so nothing was written. A 0 does not prove success,
        /// because an error in the UPDATE itself is only shown in a message box.
        /// </summary>
        public void Update(HavalehCommentDATA HavalehCommentData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            HavalehCommentDATA theDAta;
            // get the original timestamp from the database
            theDAta = GetById(HavalehCommentData.HavalehCommentId);
            // if theData is empty the database has some serious problem
            if (theDAta == null)
            {
                NetWorkCode = -1;
                return;
            }
            // get the original timestamp and compare it to the timestamp of the
            // item that has been opened by the user
            int ByteLenght = theDAta.MyTimeStamp.GetLength(0);
            for (int i = 0; i < ByteLenght; i++)
            {
                string a = HavalehCommentData.MyTimeStamp.GetValue(i).ToString();
                string b = theDAta.MyTimeStamp.GetValue(i).ToString();
                if (a != b)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            
					using(SqlConnection m_sqlconn = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand m_sqlcommand = new SqlCommand())
                        {
                            m_sqlcommand.Connection = m_sqlconn;
                            m_sqlcommand.CommandType = CommandType.Text;
                            // Only HavalehComment changes, and the row is chosen by
                            // HavalehCommentId.
                            m_sqlcommand.CommandText = "update HavalehComments " +
                                  "   set " +
                                  "        HavalehComment=@HavalehComment " +                      
                                  "   where HavalehCommentId=@HavalehCommentId ";
                            m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@HavalehComment", HavalehCommentData.HavalehComment);
                    
                    m_sqlcommand.Parameters.AddWithValue("@HavalehCommentId", HavalehCommentData.HavalehCommentId);
                            try
                            {
                                m_sqlconn.Open();
                                m_sqlcommand.ExecuteNonQuery();
                            }                            
                            catch (Exception ex)
                            {
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }

                        }
                    }
        } // the end of Update

        /// <summary>
        /// Criteria is appended after a FROM clause whose text ends with a space, so it must be
        /// empty or a valid tail such as a WHERE or ORDER BY clause. Only the id and the comment
        /// fill each DTO. An error appears in a plain message box, and the rows read so far are
        /// still returned.
        /// </summary>
        public IList<HavalehCommentDTO> FindDTO(string Criteria)
        {
            IList<HavalehCommentDTO> theResult = new List<HavalehCommentDTO>();
            using (SqlConnection m_sqlconn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand m_sqlcommand = new SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = "SELECT  * " +   
                             "  FROM   dbo.HavalehComments ";
                    m_sqlcommand.CommandText += Criteria;
                    m_sqlcommand.Parameters.Clear();
                    try
                    {
                        m_sqlconn.Open();
                        using (SqlDataReader dr = m_sqlcommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                HavalehCommentDTO theData = new HavalehCommentDTO();

                                // The direct cast requires a non-NULL int in HavalehCommentId. A
                                // NULL comment becomes an empty string, because DBNull.ToString()
                                // returns an empty string.
                                theData.HavalehCommentId = (int)dr["HavalehCommentId"];

                                theData.HavalehComment = dr["HavalehComment"].ToString();
                                      
                                theResult.Add(theData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResult;
        }


        #endregion
    }
}
