/*
 * Reads item rows from the kala table of a database chosen per instance, and builds one
 * BirilianKalaDATA per row. The constructor fixes a connection string that uses Windows integrated
 * security and binds one command to one connection. GetAllKala reuses both of them, opening the
 * connection on each call and closing it on every exit path once the reader exists. Errors while
 * executing the query are rethrown, while errors during reading are shown in an error box and
 * swallowed.
 */
using Telbelor.Model.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms;using System.Windows.Forms;

namespace Telbelor.DA
{
    public class BirilianDA
    {
        #region Members...

        /// <summary>
        /// Created once in the constructor and reused by every GetAllKala call, which overwrites
        /// the command text each time.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;
        #endregion
        #region Constructor...
        /// <summary>
        /// The database name goes straight into Initial Catalog, so each instance stays bound to
        /// one database. Data Source is '.', the local server, followed by SplashForm._SQLInstance.
        /// </summary>
        public BirilianDA(string _BirilianDBName)
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = "Data Source=." + SplashForm._SQLInstance +
                ";Initial Catalog=" + _BirilianDBName + ";Integrated Security=SSPI;";
            m_sqlcommand.Connection = m_sqlconn;
        }
        #endregion
        #region Methodes...
        /// <summary>
        /// Criteria is appended verbatim after the base text, which already ends with a space. It
        /// must therefore be empty or a valid SQL tail; for example "where Mojodi &gt; 0" gives
        /// "... FROM dbo.kala where Mojodi &gt; 0".
        /// </summary>
        public IList<BirilianKalaDATA> GetAllKala(string Criteria)
        {
            IList<BirilianKalaDATA> theResult = new List<BirilianKalaDATA>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     Name, Ucode, Mojodi, Rozkhar, Rozphor " +
                                       " FROM         dbo.kala ";
            m_sqlcommand.CommandText += Criteria;
            
            m_sqlconn.Open();
            SqlDataReader dr;
            try
            {
                // The outer finally does not cover this step, so a failed execution closes the
                // connection here before rethrowing.
                dr = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (dr.Read())
                {
                    Int32 theOrdinal0 = dr.GetOrdinal("Name");
                    Int32 theOrdinal1 = dr.GetOrdinal("Ucode");
                    Int32 theOrdinal2 = dr.GetOrdinal("Mojodi");
                    Int32 theOrdinal3 = dr.GetOrdinal("Rozkhar");
                    Int32 theOrdinal4 = dr.GetOrdinal("Rozphor");

                    BirilianKalaDATA theData = new BirilianKalaDATA();
                    // A NULL column is skipped, which leaves that property at whatever value a new
                    // BirilianKalaDATA holds.
                    if (!dr.IsDBNull(theOrdinal0))
                    {
                        theData.Name = Convert.ToString(dr[theOrdinal0]);
                    }
                    if (!dr.IsDBNull(theOrdinal1))
                    {
                        theData.Ucode = Convert.ToString(dr[theOrdinal1]);
                    }
                    if (!dr.IsDBNull(theOrdinal2))
                    {
                        theData.Mojodi = Convert.ToDecimal(dr[theOrdinal2]);
                    }
                    if (!dr.IsDBNull(theOrdinal3))
                    {
                        theData.Rozkhar = Convert.ToDecimal(dr[theOrdinal3]);
                    }
                    if (!dr.IsDBNull(theOrdinal4))
                    {
                        theData.Rozphor = Convert.ToDecimal(dr[theOrdinal4]);
                    }
                    theResult.Add(theData);
                }

                dr.Close();
            }
            catch (Exception ex)
            {
                // A failure partway through reading is shown to the user and not thrown. The
                // returned list still holds every row added before the failure.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                dr.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return theResult;
        }
        #endregion
    }
}
