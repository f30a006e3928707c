/*
 * Reads customer rows (cod1, disp1, Address, Tel) from table dcol3 in a database whose name is
 * given to the constructor. Only rows whose cod1 starts with 130 are read, further narrowed by
 * text the caller appends. One command and one connection are built once and kept in fields. Each
 * call rewrites the command text, opens the connection, reads all rows and closes the connection
 * in finally.
 */
namespace Telbelor.DA
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Model.Data;

    public class ArtaCustomerDA
    {
        #region فیلدها
        /// <summary>
        /// These are shared by every call on this instance, so each call replaces the command text
        /// of the one before.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;
        #endregion

        #region سازنده

        public ArtaCustomerDA(string _ArtaDBName)
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The server and Windows (SSPI) authentication are fixed; only the catalog changes,
            // and it is inserted into the string as given.
            m_sqlconn.ConnectionString = @"Data Source=.\SERVER2008;Initial Catalog=" + _ArtaDBName + ";Integrated Security=SSPI;";
            m_sqlcommand.Connection = m_sqlconn;
        }
        #endregion


        /// <summary>
        /// Criteria is appended right after the closing parenthesis of the WHERE clause, so it must
        /// be empty or start with a space. For example, " AND Tel &lt;&gt; ''" yields "... WHERE
        /// (cod1 LIKE '130%') AND Tel &lt;&gt; ''".
        /// </summary>
        public IList<ArtaCustomerDATA> GetAllCustomer(string Criteria)
        {
            #region تعریف و نمونه سازی از کلاسها

            IList<ArtaCustomerDATA> ArtaCustomerDATAList = new List<ArtaCustomerDATA>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     cod1, disp1, Address, Tel   " +
                                       "FROM         dbo.dcol3  WHERE     (cod1 LIKE '130%') ";
            m_sqlcommand.CommandText += Criteria;               

            #endregion

            #region ارسال دستور سی کوئل و پر کردن لیست
            // Open sits outside the try block, so a failure to connect propagates to the caller
            // without a message box.
            m_sqlconn.Open();
            SqlDataReader dr = null;
            try
            {
                dr = m_sqlcommand.ExecuteReader();
                while (dr.Read())
                {
                    int indexOfcod1 = dr.GetOrdinal("cod1");
                    int indexOfdisp1 = dr.GetOrdinal("disp1");
                    int indexOfAddress = dr.GetOrdinal("Address");
                    int indexOfTel = dr.GetOrdinal("Tel");
                    ArtaCustomerDATA TBR = new ArtaCustomerDATA();
                    if (!dr.IsDBNull(indexOfcod1))
                    {
                        TBR.Cod1 = System.Convert.ToString(dr[indexOfcod1]);
                    }

                    if (!dr.IsDBNull(indexOfdisp1))
                    {
                        TBR.Disp1 = System.Convert.ToString(dr[indexOfdisp1]);
                    }
                    if (!dr.IsDBNull(indexOfAddress))
                    {
                        TBR.Address = System.Convert.ToString(dr[indexOfAddress]);
                    }
                    if (!dr.IsDBNull(indexOfTel))
                    {
                        TBR.Tel = System.Convert.ToString(dr[indexOfTel]);
                    }
                    
                    ArtaCustomerDATAList.Add(TBR);
                }
                // The reader is closed on both the normal and the error path. The finally then
                // closes the connection, so the next call can open it again.
                dr.Close();
            }

                #endregion

            catch (System.Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (dr != null)
                    dr.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return ArtaCustomerDATAList;
        }
    }
}
