/*
 * Reads goods (name, barcode and three prices) from a separately named local database into
 * PishgamanKalaDATA objects. Unlike the other classes here, the connection and command are fields
 * created once in the constructor and reused by every GetAllKala call. Each call opens that
 * connection at its start and closes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using SqlDbType = System.Data.SqlDbType;
using Telbelor.WinUI.Forms;
using System.Data;
using System.Windows.Forms;

using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class PishgamanDA
    {
        private System.Data.SqlClient.SqlCommand m_sqlcommand;
        private System.Data.SqlClient.SqlConnection m_sqlconn;
        /// <summary>
        /// The connection string uses the local server with the instance suffix from
        /// SplashForm._SQLInstance, the given catalog and Windows authentication.
        /// </summary>
        public PishgamanDA(string _PishgamanDBName)
        {
            m_sqlcommand = new System.Data.SqlClient.SqlCommand();
            m_sqlconn = new System.Data.SqlClient.SqlConnection();
            m_sqlconn.ConnectionString = "Data Source=." + SplashForm._SQLInstance + ";"
             + "Initial Catalog=" + _PishgamanDBName + ";" + "Integrated Security=SSPI;";
            m_sqlcommand.Connection = m_sqlconn;

        }
        /// <summary>
        /// Criteria is appended verbatim to the SELECT, so it must be a full clause such as a WHERE
        /// condition. An empty string reads all goods.
        /// </summary>
        public IList<PishgamanKalaDATA> GetAllKala(string Criteria)
        {
            IList<PishgamanKalaDATA> list = new List<PishgamanKalaDATA>();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText =

          @"SELECT     Name, Barcode, Nerkh_foroosh, Main_price ,day_kharid_price FROM         dbo.goods ";


            m_sqlcommand.CommandText += Criteria;
            // An exception from Open propagates straight to the caller.
            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader reader;
            // If the query itself fails, the connection is closed and the exception is rethrown,
            // so such errors reach the caller, unlike errors while reading rows below.
            try
            {
                reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (reader.Read())
                {
                    // The ordinals are looked up again on every row and give the same values each
                    // time.
                    int NameIndex = reader.GetOrdinal("Name");
                    int BarcodeIndex = reader.GetOrdinal("Barcode");
                    int Nerkh_foroosh = reader.GetOrdinal("Nerkh_foroosh");
                    int Main_price = reader.GetOrdinal("Main_price");
                    int day_kharid_price = reader.GetOrdinal("day_kharid_price");

                    PishgamanKalaDATA PishgamanKalaData = new PishgamanKalaDATA();
                    if (!reader.IsDBNull(NameIndex))
                    {
                        PishgamanKalaData.Name = Convert.ToString(reader[NameIndex]);
                    }
                    if (!reader.IsDBNull(BarcodeIndex))
                    {
                        PishgamanKalaData.Barcode = Convert.ToString(reader[BarcodeIndex]);
                    }
                    if (!reader.IsDBNull(Nerkh_foroosh))
                    {
                        PishgamanKalaData.Nerkh_foroosh = Convert.ToDecimal(reader[Nerkh_foroosh]);
                    }
                    if (!reader.IsDBNull(Main_price))
                    {
                        PishgamanKalaData.Main_price = Convert.ToDecimal(reader[Main_price]);
                    }
                    if (!reader.IsDBNull(day_kharid_price))
                    {
                        PishgamanKalaData.Day_kharid_price = Convert.ToDecimal(reader[day_kharid_price]);
                    }
                    list.Add(PishgamanKalaData);
                }
                reader.Close();

            }
            catch (Exception ex)
            {
                // A failure while reading rows is shown in a right-to-left message box, and the
                // rows read so far are still returned.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                reader.Close();
            }
            finally
            {
                // Runs on every path once the reader has opened, closing the shared connection so
                // that the next call can open it again.
                m_sqlconn.Close();
            }
            return list;
        }
    }
}
