/*
 * Reads item rows (name, barcode, current price, current unit count) from ItemView in a database
 * whose catalog name is given at construction. The constructor builds one command and one
 * connection that GetAllKala reuses on every call. GetAllKala appends the caller's clause to a
 * fixed DISTINCT SELECT, opens the shared connection and turns each row into a BaranKalaDATA. A
 * failure while executing the query closes the connection and rethrows. A failure while reading
 * rows is shown in a message box, and the rows read so far are returned.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class BaranDA
    {
        /// <summary>
        /// Created once and shared by every call on this instance, and each call opens and closes
        /// the connection itself, so two calls on the same instance must not run at the same time.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;
       
        public BaranDA(string _BaranDBName)
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // Only the catalog varies; the server instance and Windows integrated authentication
            // are fixed in the string.
            m_sqlconn.ConnectionString = "Data Source=.\\SERVER2008;Initial Catalog=" + _BaranDBName + ";Integrated Security=SSPI;";
            m_sqlcommand.Connection = m_sqlconn;
        }

        public IList<BaranKalaDATA> GetAllKala(string Criteria)
        {
            IList<BaranKalaDATA> ItemList = new List<BaranKalaDATA>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = @"SELECT DISTINCT Name, Barcode, CurrentPrice, CurrentUnitCount  FROM         ItemView ";
            // Criteria is appended verbatim after the trailing space of the fixed text, so it must
            // be empty (every distinct row) or valid SQL such as "WHERE Barcode = '123'".
            m_sqlcommand.CommandText += Criteria;

            // Opened outside both try blocks, so a connection failure goes straight to the caller
            // with no message box.
            m_sqlconn.Open();
            SqlDataReader rdr;
            try
            {
                rdr = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // No reader exists yet to close, so only the connection is closed before the
                // exception is rethrown to the caller.
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (rdr.Read())
                {
                    // The ordinals are the same on every row; they are looked up again on each
                    // pass.
                    int NameColumnNumber = rdr.GetOrdinal("Name");
                    int BarcodeColumnNumber = rdr.GetOrdinal("Barcode");
                    int CurrentPriceColumnNumber = rdr.GetOrdinal("CurrentPrice");
                    int CurrentUnitCountColumnNumber = rdr.GetOrdinal("CurrentUnitCount");

                    BaranKalaDATA BaranKalaData = new BaranKalaDATA();

                    // A NULL column leaves that property at whatever default BaranKalaDATA gives
                    // it.
                    if (!rdr.IsDBNull(NameColumnNumber))
                    {
                        BaranKalaData.Name = Convert.ToString(rdr[NameColumnNumber]);

                    }
                    if (!rdr.IsDBNull(BarcodeColumnNumber))
                    {
                        BaranKalaData.Barcode = Convert.ToString(rdr[BarcodeColumnNumber]);

                    }

                    if (!rdr.IsDBNull(CurrentPriceColumnNumber))
                    {
                        BaranKalaData.CurrentPrice = Convert.ToDecimal(rdr[CurrentPriceColumnNumber]);

                    }
                    if (!rdr.IsDBNull(CurrentUnitCountColumnNumber))
                    {
                        BaranKalaData.CurrentUnitCount = Convert.ToDecimal(rdr[CurrentUnitCountColumnNumber]);

                    }

                    ItemList.Add(BaranKalaData);
                }
                rdr.Close();
            }
            catch (Exception ex)
            {
                // The read error is shown and swallowed, so the caller receives the items added
                // before the failure.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید");
                rdr.Close();
            }
            finally
            {
                // Runs on both the success and the caught-error path, closing the connection
                // before returning.
                m_sqlconn.Close();
            }
            
            return ItemList;
        }

    }
}
