/*
 * Keeps, per machine, a set of PPC_ProductMenuCategoryId values in the PcCategory table, keyed by
 * PcName. Insert and Delete always key on the local host name, trimmed and lowercased.
 * FindAllCategoryOfPC instead takes the name as an argument, so a caller must pass it in the same
 * form to see rows Insert wrote. Each method opens and disposes its own connection, and failures
 * are shown in a right-to-left error box instead of being thrown. A caller therefore gets no
 * signal that a call failed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
    public class PcCategoryDA
    {
        string _ConSTR;
        public PcCategoryDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet with one table named PCCategory holding a single id column. If the
        /// query fails, the DataSet comes back without that table.
        /// </summary>
        public DataSet FindAllCategoryOfPC(string _PcName)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // The name is matched exactly as given. For example, "Office-PC" finds rows
                    // stored as "office-pc" only if the column's collation ignores case.
                    cmd.CommandText = " SELECT PPC_ProductMenuCategoryId  FROM         dbo.PcCategory WHERE PcName=@PcName ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PcName", _PcName);
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 tells ADO.NET to wait without limit for the query.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill uses the connection opened above and leaves it open. It is
                            // closed when Conn is disposed.
                            da.Fill(_DataSet, "PCCategory");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _DataSet;
        }

        public void Delete(int PPC_ProductMenuCategoryId)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // Both conditions are needed. Only this machine's row for the category is
                    // removed, and rows other machines hold with the same id stay.
                    cmd.CommandText = "Delete From PcCategory  Where PcName=@PcName AND PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId ";
                    cmd.Parameters.Clear();
                    // Uses the same normalization as Insert, so a row this machine inserted is
                    // found again. For example, a host name "Office-PC" becomes "office-pc".
                    cmd.Parameters.AddWithValue("@PcName", System.Net.Dns.GetHostName().Trim().ToLower());
                    cmd.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuCategoryId);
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
        public void Insert(int PPC_ProductMenuCategoryId)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Insert Into PcCategory  (PcName,PPC_ProductMenuCategoryId) values (@PcName,@PPC_ProductMenuCategoryId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PcName", System.Net.Dns.GetHostName().Trim().ToLower());
                    cmd.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuCategoryId);
                    try
                    {
                        Conn.Open();
                        // Any error from executing the insert is ignored without a message. If the
                        // table rejects a repeated pair, the table stays unchanged and the caller
                        // sees nothing. Only a failure to open the connection reaches the error
                        // box.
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
