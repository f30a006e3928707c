/*
 * Reads product rows, barcodes, summed quantities and prices from a separate SQL Server database,
 * whose name the constructor receives, using Windows authentication on a fixed local instance.
 * GetAllProduct and GetOtherProductCode work on one SqlConnection and SqlCommand owned by the
 * object. They open and close that connection within each call, so calls on one instance must not
 * overlap. GetTedadFromArta and GetSalePriceFromArta build a fresh connection per call from the
 * same string, and GetAllProduct calls both for every product it reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using System.Data.Sql;


namespace Telbelor.DA
{
    public class ArtaProductDA
    {
        /// <summary>
        /// Shared by GetAllProduct and GetOtherProductCode; each call rewrites the command text
        /// before use.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        string _ConSTR;
        public ArtaProductDA(string _ArtaDBName)
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // A database that does not exist is only noticed when a method first opens a
            // connection.
            m_sqlconn.ConnectionString = @"Data Source=.\SERVER2008;Initial Catalog=" + _ArtaDBName + ";Integrated Security=SSPI;";
            // Holds the same string as m_sqlconn, kept for the methods that open their own
            // connection per call.
            _ConSTR =@"Data Source=.\SERVER2008;Initial Catalog=" + _ArtaDBName + ";Integrated Security=SSPI;";
            m_sqlcommand.Connection = m_sqlconn;

        }
        /// <summary>
        /// Every product read costs two more queries, one for SalePrice and one for Tedad, so 40
        /// products mean 80 extra connections. An error from ExecuteReader is rethrown after the
        /// connection is closed. An error while reading is shown, and the rows read so far are
        /// still priced and returned.
        /// </summary>
        public IList<Model.Data.ArtaProductDATA> GetAllProduct(string Criteria)
        {
            IList<Model.Data.ArtaProductDATA> _list = new List<Model.Data.ArtaProductDATA>();
          
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     cod1, disp1, barcode "
                                     + "  FROM         dbo.dcol3 "
                                     + "  WHERE     (cod1 LIKE '170%') ";
            // Criteria follows the closing parenthesis of the fixed WHERE, so it must continue the
            // statement, for example with AND or ORDER BY. It must carry its values as literals,
            // because no parameters are added here.
            m_sqlcommand.CommandText += Criteria;
            m_sqlconn.Open();
            SqlDataReader reader;
            try
            {
                reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // Closing before rethrowing leaves the shared connection closed, so the next
                // call's Open does not run into a connection that is already open.
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (reader.Read())
                {
                    int cod1 = reader.GetOrdinal("cod1");
                    int disp1 = reader.GetOrdinal("disp1");
                    int barcode = reader.GetOrdinal("barcode");
                    
                    Model.Data.ArtaProductDATA _ArtaProductDATA = new Model.Data.ArtaProductDATA();
                    if (!reader.IsDBNull(cod1))
                    {
                        _ArtaProductDATA.Cod1 = Convert.ToString(reader[cod1]);
                    }
                    if (!reader.IsDBNull(disp1))
                    {
                        _ArtaProductDATA.Disp1 = Convert.ToString(reader[disp1]);
                    }
                    if (!reader.IsDBNull(barcode))
                    {
                        _ArtaProductDATA.Barcode =Convert.ToString( reader[barcode]);
                    }
  

                    _list.Add(_ArtaProductDATA);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                
                reader.Close();
            }
            finally
            {
                // The finally runs on both paths, so the shared connection is closed before the
                // per-product queries below start.
                m_sqlconn.Close();
            }
            for (int i = 0; i < _list.Count; i++)
            {
                _list[i].SalePrice = GetSalePriceFromArta(_list[i].Cod1);
                _list[i].Tedad = GetTedadFromArta(_list[i].Cod1);
            }
            return _list;
        }
        /// <summary>
        /// A NULL barcode is added as an empty string rather than skipped, so the list has one
        /// entry per distinct row returned.
        /// </summary>
        public IList<string> GetOtherProductCode(string cod1)
        {
            IList<string> _list = new List<string>();            
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT    DISTINCT  barcode"
                                     + "  FROM         chand_barcode"
                                     + "  WHERE     (cod1 = @cod1)";
            // Clearing drops any parameter an earlier call left on the shared command before @cod1
            // is added.
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@cod1", cod1);
            m_sqlconn.Open();
            SqlDataReader reader;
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
               
                // GetOrdinal needs only the result's schema, so it works before the first Read.
                int Barcode = reader.GetOrdinal("barcode");
                while (reader.Read())
                {
                    string s = "";
                    if (!reader.IsDBNull(Barcode))
                    {
                        s = Convert.ToString(reader[Barcode]);
                    }
                    _list.Add(s);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return _list;
        }
        /// <summary>
        /// The GROUP BY on a single cod1 yields at most one row. No row, a NULL sum (whose ToString
        /// is empty) and a shown query error all leave the result at 0, so the caller cannot tell
        /// these cases apart.
        /// </summary>
        public decimal GetTedadFromArta(string Cod1)
        {
            decimal _Mojodi = 0;
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     SUM(tedad) AS tedad "
                        +" FROM         buy_order "
                        +" WHERE    (cod1=@Cod1) AND  (sh_sanad = 5)  "
                        + "GROUP BY cod1 ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("Cod1", Cod1);
                   
                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {

                            if (theReader.Read())
                            {
                                string _Mojixodi = theReader["tedad"].ToString();

                                if (_Mojixodi != "")
                                {
                                    _Mojodi = Convert.ToDecimal(theReader["tedad"]);
                                }
                            }

                        }


                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message);

                    }
                }
            }
            return _Mojodi;
        }
        /// <summary>
        /// Only the first returned row is used, and without an ORDER BY the server decides which
        /// row that is. No row, a NULL value or a shown error all give 0.
        /// </summary>
        public decimal GetSalePriceFromArta(string Cod1)
        {
            decimal _result = 0;
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  khordeh_f"
                                              +"  FROM   dbo.mab_forosh "
                                              +"  Where Cod1=@Cod1 ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("Cod1", Cod1);
                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            if (theReader.Read())
                            {
                                string _Price = theReader["khordeh_f"].ToString();
                                if (_Price != "")
                                {
                                    _result = Convert.ToDecimal(theReader["khordeh_f"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _result;
        }
    }
}
