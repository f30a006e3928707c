/*
 * Keeps, per machine, a set of integer Shenaseh values in the PCShenaseh table, keyed by PcName.
 * Insert and Delete build the key from the local host name, trimmed and lowercased.
 * FindAllShenasehOfPC uses whatever name it is given, so callers must normalize it the same way to
 * read back this machine's rows. Every method opens and disposes its own connection. Errors are
 * shown to the user in a right-to-left box and never thrown, so callers can't tell success from
 * failure.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
    public class PcShenasehDA
    {
        string _ConSTR;
        public PcShenasehDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet whose table PCShenaseh has one Shenaseh column. On failure the DataSet
        /// has no table.
        /// </summary>
        public DataSet FindAllShenasehOfPC(string _PcName)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT Shenaseh  FROM         dbo.PCShenaseh WHERE PcName=@PcName ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PcName", _PcName);
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 means the query may run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(_DataSet, "PCShenaseh");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message box stands in for an exception. The empty or partly filled
                        // DataSet is still returned below.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _DataSet;
        }

        public void Delete(int _Shenaseh)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // The PcName condition confines the delete to this machine. The same Shenaseh
                    // held by other machines is untouched. Matching no row is not an error.
                    cmd.CommandText = "Delete From PCShenaseh  Where PcName=@PcName AND Shenaseh=@Shenaseh ";
                    cmd.Parameters.Clear();
                    // Must match the normalization in Insert, or rows this machine added would not
                    // be deleted.
                    cmd.Parameters.AddWithValue("@PcName", System.Net.Dns.GetHostName().Trim().ToLower());
                    cmd.Parameters.AddWithValue("@Shenaseh", _Shenaseh);
                    try
                    {
                        Conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }
        public void Insert(int _Shenaseh)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Insert Into PCShenaseh  (PcName,Shenaseh) values (@PcName,@Shenaseh)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PcName", System.Net.Dns.GetHostName().Trim().ToLower());
                    cmd.Parameters.AddWithValue("@Shenaseh", _Shenaseh);
                    try
                    {
                        Conn.Open();
                        // Every error from the insert itself is swallowed. If the table refuses a
                        // repeated pair, the call simply does nothing. Connection failures still
                        // reach the outer handler and its message box.
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception) { } //---اگر تکراری باشد هیچ کاری نکن
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

    }
}
