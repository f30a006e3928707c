/*
 * Reads and writes rows of the Machin table in SQL Server for a Windows Forms client. Each method
 * opens its own connection from the string captured at construction, runs one text command and
 * maps the columns onto a DataSet, a MachinDATA entity or a list of MachinDTO rows. GetById also
 * loads the linked driver through CustomerDA. Update calls GetById first, compares its timestamp
 * bytes with the caller's copy, and writes only when they match. Errors are caught and shown in a
 * dialog, so callers get an empty or fallback result rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class MachinDA
    {
        /// <summary>
        /// The connection string is copied once in the constructor. If SplashForm.ConStr is
        /// reassigned later, an existing instance keeps using the old string.
        /// </summary>
        private string _ConSTR;
        public MachinDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet with one table named "Machin" that holds an id and a display text for
        /// each machine. It suits a lookup list. On any error the dialog is shown and the DataSet
        /// comes back with no table filled.
        /// </summary>
        public DataSet FindAllMachin()
        {
            DataSet MachinDataSet = new DataSet();

            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = CommandType.Text;
                    // MachinSpec joins name and plate with a single space, so "Truck" and "12A345"
                    // give "Truck 12A345". Under SQL Server's default null-concatenation setting,
                    // a NULL in either column makes MachinSpec NULL. TOP (100) PERCENT returns
                    // every row, and the outer ORDER BY sorts them by MachinId.
                    My_SqlCommand.CommandText = " SELECT     TOP (100) PERCENT   MachinId, MachinName + ' ' + MachinPelak AS MachinSpec " 
                                    + "  FROM         dbo.Machin "
                                    + "  ORDER BY MachinId";
                    My_SqlCommand.Parameters.Clear();

                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataAdapter My_SqlDataAdapter = new SqlDataAdapter(My_SqlCommand))
                        {
                            My_SqlDataAdapter.SelectCommand = My_SqlCommand;
                            // A CommandTimeout of 0 makes the adapter wait with no time limit
                            // instead of the default 30 seconds.
                            My_SqlDataAdapter.SelectCommand.CommandTimeout = 0;

                            // The connection is already open here, so Fill leaves it open. The
                            // enclosing using block closes it.
                            My_SqlDataAdapter.Fill(MachinDataSet, "Machin");

                        }
                    }
                    catch (System.Exception ex)
                    {
                        // The exception is not rethrown. The caller only sees the result that was
                        // returned, and no separate error signal.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }

            return MachinDataSet;
        }

        /// <summary>
        /// Builds one MachinDATA from the row with the given id. MachinId is copied from the
        /// argument, not read from the row. NULL columns leave the entity's defaults in place. The
        /// method returns null when reading fails.
        /// </summary>
        public MachinDATA GetById(int MachinId)
        {
            CustomerDA My_CustomerDA = new CustomerDA();

            MachinDATA My_MachinMachinDATA = new MachinDATA();
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = CommandType.Text;
                    My_SqlCommand.CommandText = " select MachinName, MachinCode, MachinPelak, MachinDriver, MachinEmptyWeight, Description, myTimeStamp  from Machin "
                                             + " where MachinId=@MachinId";

                    My_SqlCommand.Parameters.Clear();
                    My_SqlCommand.Parameters.AddWithValue("@MachinId", MachinId);

                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataReader My_SqlDataReader = My_SqlCommand.ExecuteReader())
                        {
                           
                            // The result of Read is not checked. When no row matches, the first
                            // IsDBNull call throws because no row is present. The catch then turns
                            // that into a null return, and Update relies on this null to report a
                            // deleted record.
                            My_SqlDataReader.Read();

                            int MachinName_Col = My_SqlDataReader.GetOrdinal("MachinName");
                            int MachinCode_Col = My_SqlDataReader.GetOrdinal("MachinCode");
                            int MachinPelak_Col = My_SqlDataReader.GetOrdinal("MachinPelak");
                            int MachinDriver_Col = My_SqlDataReader.GetOrdinal("MachinDriver");
                            int MachinEmptyWeight_Col = My_SqlDataReader.GetOrdinal("MachinEmptyWeight");
                            int Description_Col = My_SqlDataReader.GetOrdinal("Description");
                            int myTimeStamp_Col = My_SqlDataReader.GetOrdinal("myTimeStamp");
                             
                            My_MachinMachinDATA.MachinId = MachinId;
                            if (!My_SqlDataReader.IsDBNull(MachinName_Col)) My_MachinMachinDATA.MachinName = Convert.ToString(My_SqlDataReader[MachinName_Col]);
                            if (!My_SqlDataReader.IsDBNull(MachinCode_Col)) My_MachinMachinDATA.MachinCode = Convert.ToString(My_SqlDataReader[MachinCode_Col]);
                            if (!My_SqlDataReader.IsDBNull(MachinPelak_Col)) My_MachinMachinDATA.MachinPelak = Convert.ToString(My_SqlDataReader[MachinPelak_Col]);
                            if (!My_SqlDataReader.IsDBNull(MachinDriver_Col)) My_MachinMachinDATA.MachinDriver = Convert.ToInt32(My_SqlDataReader[MachinDriver_Col]);
                            if (!My_SqlDataReader.IsDBNull(MachinEmptyWeight_Col)) My_MachinMachinDATA.MachinEmptyWeight = Convert.ToDecimal(My_SqlDataReader[MachinEmptyWeight_Col]);
                            if (!My_SqlDataReader.IsDBNull(Description_Col)) My_MachinMachinDATA.Description = Convert.ToString(My_SqlDataReader[Description_Col]);
                            // The rowversion is kept as raw bytes so that Update can compare it
                            // byte by byte later.
                            if (!My_SqlDataReader.IsDBNull(myTimeStamp_Col)) My_MachinMachinDATA.MyTimeStamp = (byte[])My_SqlDataReader[myTimeStamp_Col];
                            // A driver id of 0, which is also the default when the column is NULL,
                            // skips the lookup and leaves TheMachinDriver unset. The lookup runs
                            // while this reader is still open, so it needs its own connection.
                            if (My_MachinMachinDATA.MachinDriver > 0)
                                My_MachinMachinDATA.TheMachinDriver = My_CustomerDA.GetById(My_MachinMachinDATA.MachinDriver);

                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Any failure, including a missing row, discards the entity that was
                        // partly filled, so callers never receive half-loaded data.
                        My_MachinMachinDATA = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return My_MachinMachinDATA;
        }

        /// <summary>
        /// Inserts a machine and returns its new identity value. The method returns 0 when the
        /// insert fails. The timestamp is not sent because the database generates it.
        /// </summary>
        public int Insert(MachinDATA My_Machin)
        {
            int My_MachinId = 0;
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = CommandType.Text;
                    // The batch ends with a SELECT of scope_identity(). That SELECT produces the
                    // only result set, because the INSERT returns none, so ExecuteScalar reads the
                    // id of the row this batch just inserted.
                    My_SqlCommand.CommandText = "Insert Into Machin "
                              + "  (MachinName, MachinCode, MachinPelak, MachinDriver, MachinEmptyWeight, Description) values "

                              + "                             (@MachinName, @MachinCode, @MachinPelak, @MachinDriver, @MachinEmptyWeight, @Description) " 

                              + "      select scope_identity() as AnbarId";
                    My_SqlCommand.Parameters.Clear();
                    My_SqlCommand.Parameters.AddWithValue("@MachinName", My_Machin.MachinName);
                    My_SqlCommand.Parameters.AddWithValue("@MachinCode", My_Machin.MachinCode);
                    My_SqlCommand.Parameters.AddWithValue("@MachinPelak", My_Machin.MachinPelak);
                    My_SqlCommand.Parameters.AddWithValue("@MachinDriver", My_Machin.MachinDriver);
                    My_SqlCommand.Parameters.AddWithValue("@MachinEmptyWeight", My_Machin.MachinEmptyWeight);
                    My_SqlCommand.Parameters.AddWithValue("@Description", My_Machin.Description);
                    try
                    {
                        My_SqlConnection.Open();
                         // scope_identity() comes back as a decimal, so Convert.ToInt32 narrows
                         // it. A new row with id 57 returns 57.
                         My_MachinId = Convert.ToInt32(My_SqlCommand.ExecuteScalar());
                    }
                    catch (System.Exception ex)
                    {
                        My_MachinId = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return My_MachinId;
        }

        /// <summary>
        /// NetWorkCode reports the outcome of the concurrency check. It is 0 when the check passes
        /// and the UPDATE is attempted, -1 when GetById returns null, and 1 when the stored
        /// timestamp differs from the caller's copy. A failure inside the UPDATE itself only shows
        /// the dialog and leaves NetWorkCode at 0.
        /// </summary>
        public void Update(MachinDATA My_Machin, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // The current database row is read first. It is the only source of the latest
            // timestamp, and its null result marks a missing row.
            MachinDATA My_MachinFromDB = this.GetById(My_Machin.MachinId);

            if (My_MachinFromDB == null)
            {
                NetWorkCode = -1; //  حذف شده توسط کاربر دیگر
                return;
            }

            // Each byte is compared through its decimal text form. If the last byte is 209 in the
            // caller's copy and 210 in the database, "209" differs from "210" and the method sets
            // NetWorkCode to 1 and stops before writing. The loop length comes from the database
            // copy, so the caller's array must be at least that long.
            for (int i = 0; i < My_MachinFromDB.MyTimeStamp.GetLength(0); i++)
            {
                string s = My_Machin.MyTimeStamp.GetValue(i).ToString();
                string s1 = My_MachinFromDB.MyTimeStamp.GetValue(i).ToString();
                if (s != s1)
                {
                    NetWorkCode = 1; // ویرایش شده توسط کاربر دیگر
                    return;
                }
            }

            // The UPDATE's WHERE clause filters on MachinId only. The timestamp check has already
            // happened in the separate query above.
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = CommandType.Text;
                    My_SqlCommand.CommandText = " update Machin set MachinName=@MachinName,MachinCode=@MachinCode,MachinPelak=@MachinPelak,MachinDriver=@MachinDriver,MachinEmptyWeight=@MachinEmptyWeight,Description=@Description"
                                            + "  where MachinId=@MachinId";
                    My_SqlCommand.Parameters.Clear();

                    My_SqlCommand.Parameters.AddWithValue("@MachinName", My_Machin.MachinName);
                    My_SqlCommand.Parameters.AddWithValue("@MachinCode", My_Machin.MachinCode);
                    My_SqlCommand.Parameters.AddWithValue("@MachinPelak", My_Machin.MachinPelak);
                    My_SqlCommand.Parameters.AddWithValue("@MachinDriver", My_Machin.MachinDriver);
                    My_SqlCommand.Parameters.AddWithValue("@MachinEmptyWeight", My_Machin.MachinEmptyWeight);
                    My_SqlCommand.Parameters.AddWithValue("@Description", My_Machin.Description);
                    My_SqlCommand.Parameters.AddWithValue("@MachinId", My_Machin.MachinId);
                    try
                    {
                        My_SqlConnection.Open();
                        My_SqlCommand.ExecuteNonQuery();
                    }
                    catch (System.Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

        /// <summary>
        /// Returns flat rows for display, with the driver's full name in place of the driver id.
        /// Criteria is appended verbatim after the join. It must start with a space and may hold
        /// WHERE and ORDER BY clauses, for example " WHERE dbo.Machin.MachinId &gt; 10 ORDER BY
        /// dbo.Machin.MachinName".
        /// </summary>
        public IList<MachinDTO> FindDTO(string Criteria)
        {
            IList<MachinDTO> My_MachinDTO_List = new List<MachinDTO>();
            using (SqlConnection My_SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_SqlCommand = new SqlCommand())
                {
                    My_SqlCommand.Connection = My_SqlConnection;
                    My_SqlCommand.CommandType = CommandType.Text;
                    // The INNER JOIN drops machines whose MachinDriver matches no CustomerId, such
                    // as a driver id of 0, so they never appear in this list.
                    My_SqlCommand.CommandText =  "SELECT     dbo.Machin.MachinId, dbo.Machin.MachinName, dbo.Machin.MachinCode, " 
                               + " dbo.Machin.MachinPelak, dbo.Customer.FullName AS DriverName,  "
                               + "  dbo.Machin.MachinEmptyWeight, dbo.Machin.Description " 
                               + " FROM         dbo.Machin INNER JOIN " 
                               + " dbo.Customer ON dbo.Machin.MachinDriver = dbo.Customer.CustomerId ";
                    // The text of Criteria becomes part of the SQL itself, because no parameters
                    // are added.
                    My_SqlCommand.CommandText += Criteria;
                    My_SqlCommand.Parameters.Clear();

                    try
                    {
                        My_SqlConnection.Open();
                        using (SqlDataReader My_SqlDataReader = My_SqlCommand.ExecuteReader())
                        {
                            while (My_SqlDataReader.Read())
                            {
                                MachinDTO DTO = new MachinDTO();

                                // The ordinals are looked up again for every row. This is slower
                                // but gives the same values each time.
                                int MachinId_Col = My_SqlDataReader.GetOrdinal("MachinId");
                                int MachinName_Col = My_SqlDataReader.GetOrdinal("MachinName");
                                int MachinCode_Col = My_SqlDataReader.GetOrdinal("MachinCode");
                                int MachinPelak_Col = My_SqlDataReader.GetOrdinal("MachinPelak");
                                int DriverName_Col = My_SqlDataReader.GetOrdinal("DriverName");
                                int MachinEmptyWeight_Col = My_SqlDataReader.GetOrdinal("MachinEmptyWeight");
                                int Description_Col = My_SqlDataReader.GetOrdinal("Description");
                             
                                if (!My_SqlDataReader.IsDBNull(MachinId_Col)) DTO.MachinId = Convert.ToInt32(My_SqlDataReader[MachinId_Col]);
                                if (!My_SqlDataReader.IsDBNull(MachinName_Col)) DTO.MachinName = Convert.ToString(My_SqlDataReader[MachinName_Col]);
                                if (!My_SqlDataReader.IsDBNull(MachinCode_Col)) DTO.MachinCode = Convert.ToString(My_SqlDataReader[MachinCode_Col]);
                                if (!My_SqlDataReader.IsDBNull(MachinPelak_Col)) DTO.MachinPelak = Convert.ToString(My_SqlDataReader[MachinPelak_Col]);
                                if (!My_SqlDataReader.IsDBNull(DriverName_Col)) DTO.DriverName = Convert.ToString(My_SqlDataReader[DriverName_Col]);
                                if (!My_SqlDataReader.IsDBNull(MachinEmptyWeight_Col)) DTO.MachinEmptyWeight = Convert.ToDecimal(My_SqlDataReader[MachinEmptyWeight_Col]);
                                if (!My_SqlDataReader.IsDBNull(Description_Col)) DTO.Description = Convert.ToString(My_SqlDataReader[Description_Col]);
                               
                                My_MachinDTO_List.Add(DTO);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // A plain MessageBox is used here instead of MsgBox. Rows read before the
                        // error stay in the returned list.
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return My_MachinDTO_List;
        }

    }
}
