/*
 * Reads every customer row from a separately named local SQL Server database into a DataSet. The
 * connection string is built once in the constructor, and each call opens its own short-lived
 * connection.
 */
using System;
using System.Data.SqlClient;
using SqlDbType = System.Data.SqlDbType;
using Telbelor.WinUI.Forms;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class MarjanCustomerDA
    {
        string _ConSTR;
        /// <summary>
        /// The server is the local machine ("." plus the instance suffix from
        /// SplashForm._SQLInstance) with Windows authentication. Only the catalog changes from one
        /// instance to another.
        /// </summary>
        public MarjanCustomerDA(string _MarjanDBName)
        {
            _ConSTR = "Data Source=." + SplashForm._SQLInstance + ";"
             + "Initial Catalog=" + _MarjanDBName + ";" + "Integrated Security=SSPI;";
      
        }
        /// <summary>
        /// Returns a DataSet holding a "Customer" table in which a null Name becomes an empty
        /// string. On any failure the message is shown and the DataSet may come back without that
        /// table, so callers must check for it before use.
        /// </summary>
        public DataSet FindAllCustomer()
        {
            DataSet ds = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @" SELECT     ID, Code, isnull(Name,'') as Name, LastName, Telephone, Address, Telephone2, Comment
                           FROM         Customer ";

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the fill wait without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Customer");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return ds;
        }
    }
}
