/*
 * Manages rows of dbo.RemotePrinter, each pairing a remote printer name with a printer, a paper
 * name and a FewPrint count. The connection string is the one SplashForm.ConStr holds when the
 * instance is built. Insert goes through the InsertToRemotePrinter stored procedure and returns
 * the id it reports, while reads, updates and deletes use inline SQL. GetById also loads the
 * myTimeStamp row version, and Update compares that value with the caller's copy before writing,
 * so the object a caller edits should come from GetById. Every method opens and disposes its own
 * connection and reports errors through a right-to-left message box rather than by throwing.
 */
namespace Telbelor.DA
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI.Forms;
    


    public class RemotePrinterDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor; a later change to SplashForm.ConStr
        /// does not reach instances that already exist.
        /// </summary>
        string _ConSTR;
        public RemotePrinterDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the value the stored procedure yields as the first column of its first result
        /// row. The result stays 0 when the call throws, and a null scalar from an empty result
        /// also converts to 0, so 0 means no id came back.
        /// </summary>
        public  int Insert(RemotePrinterDATA RemotePrinter_Data)
        {
            int RemotePrinterId = 0;
           
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = @"InsertToRemotePrinter";
                    
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@RemotePrinterName", RemotePrinter_Data.RemotePrinterName);
                    cmd.Parameters.AddWithValue("@Description", RemotePrinter_Data.Description);
                    cmd.Parameters.AddWithValue("@PrinterName", RemotePrinter_Data.PrinterName);
                    cmd.Parameters.AddWithValue("@PaperName", RemotePrinter_Data.PaperName);
                    cmd.Parameters.AddWithValue("@FewPrint", RemotePrinter_Data.FewPrint);
                    
                    try
                    {
                        con.Open();
                       
                         // Convert.ToInt32 rather than a cast lets the scalar arrive as any
                         // numeric type; for example, a decimal 12 becomes the int 12.
                         RemotePrinterId = Convert.ToInt32(cmd.ExecuteScalar());
                        

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                             "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                               | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return RemotePrinterId;
        }

        /// <summary>
        /// Returns the id, name and description of every row the query yields. Criteria is appended
        /// directly after the FROM clause, so it must either be empty, which returns all rows, or
        /// begin with a space and hold a complete clause such as " WHERE RemotePrinterId &gt; 5".
        /// On a failure the message is shown and any rows already read are still returned.
        /// </summary>
        public IList<RemotePrinterDTO> FindDTO(string Criteria)
        {
            IList<RemotePrinterDTO> DTO_List = new List<RemotePrinterDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT  RemotePrinterId,RemotePrinterName,Description "
                                + " FROM   dbo.RemotePrinter";

                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {

                            while (reader.Read())
                            {
                                RemotePrinterDTO DTO_Object = new RemotePrinterDTO();
                                // The direct cast requires the id column to arrive as an int.
                                // ToString on the other two columns turns a DBNull into an empty
                                // string instead of failing.
                                DTO_Object.RemotePrinterId = (int)reader["RemotePrinterId"];
                                DTO_Object.RemotePrinterName = reader["RemotePrinterName"].ToString();
                                DTO_Object.Description = reader["Description"].ToString();
                          
                                DTO_List.Add(DTO_Object);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return DTO_List;
        }

        /// <summary>
        /// Loads one full row, including the myTimeStamp version that Update checks, and sets the
        /// id from the argument rather than from the row. When no row matches, Read returns false
        /// and the first IsDBNull call throws, so the catch shows the message and the method
        /// returns null. A null column leaves the matching property at its default.
        /// </summary>
        public  RemotePrinterDATA GetById(int RemotePrinter_Id)
        {
            RemotePrinterDATA RemotePrinterData = new RemotePrinterDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" select * from RemotePrinter where RemotePrinterId=@RemotePrinterId";
                    
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RemotePrinterId", RemotePrinter_Id);

                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            // Ordinals are looked up once by name, so the reads below do not
                            // depend on the column order that select * produces.
                            int _RemotePrinterName = reader.GetOrdinal("RemotePrinterName");
                            int _Description = reader.GetOrdinal("Description");
                            int _PrinterName = reader.GetOrdinal("PrinterName");
                            int _PaperName = reader.GetOrdinal("PaperName");
                            int _FewPrint = reader.GetOrdinal("FewPrint");
                            int _MyTimeStamp = reader.GetOrdinal("myTimeStamp");


                            RemotePrinterData.RemotePrinterId = RemotePrinter_Id;

                            if (!reader.IsDBNull(_RemotePrinterName))
                            {
                                RemotePrinterData.RemotePrinterName = reader.GetString(_RemotePrinterName);
                            }
                            if (!reader.IsDBNull(_Description))
                            {
                                RemotePrinterData.Description = reader.GetString(_Description);
                            }
                            if (!reader.IsDBNull(_PrinterName))
                            {
                                RemotePrinterData.PrinterName = reader.GetString(_PrinterName);
                            }
                            if (!reader.IsDBNull(_PaperName))
                            {
                                RemotePrinterData.PaperName = reader.GetString(_PaperName);
                            }
                            if (!reader.IsDBNull(_FewPrint))
                            {
                                // Convert.ToInt32 accepts FewPrint whether the column arrives as
                                // int, smallint or tinyint; GetInt32 accepts only int.
                                RemotePrinterData.FewPrint =  Convert.ToInt32(reader[_FewPrint]);
                            }
                            if (!reader.IsDBNull(_MyTimeStamp))
                            {
                                // The row version comes back as a byte array, which Update
                                // compares byte by byte with the caller's copy.
                                RemotePrinterData.MyTimeStamp = (byte[])reader[_MyTimeStamp];
                            }



                        }

                    }
                    catch (Exception ex)
                    {
                        RemotePrinterData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                             "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                               | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return RemotePrinterData;
        }

        /// <summary>
        /// Writes the caller's values only when the stored row still carries the same myTimeStamp
        /// the caller read. NetWorkCode reports the outcome: -1 when GetById returns null, 1 when
        /// the versions differ, and 0 otherwise. A failure of the UPDATE itself is only shown and
        /// still leaves 0.
        /// </summary>
        public void Update(RemotePrinterDATA RemotePrinterData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            RemotePrinterDATA itemData = GetById(RemotePrinterData.RemotePrinterId);
            if (itemData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the stored version's length and compares each byte as text. For
            // example, stored {0,0,0,0,0,0,8,17} against the caller's {0,0,0,0,0,0,8,16} stops at
            // index 7 with code 1, while equal arrays fall through to the update.
            int length = itemData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                string t1 = RemotePrinterData.MyTimeStamp.GetValue(i).ToString();
                string t2 = itemData.MyTimeStamp.GetValue(i).ToString();

                if (t1 != t2)
                {
                    NetWorkCode = 1;
                    return;
                }

            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" update RemotePrinter set RemotePrinterName=@RemotePrinterName, Description=@Description, PrinterName=@PrinterName,PaperName=@PaperName,FewPrint=@FewPrint where RemotePrinterId=@RemotePrinterId";
                    
                    cmd.Parameters.Clear();

                    // Parameters bind by name, so @RemotePrinterId can be added in the middle even
                    // though it appears last in the text.
                    cmd.Parameters.AddWithValue("@RemotePrinterName", RemotePrinterData.RemotePrinterName);
                    cmd.Parameters.AddWithValue("@Description", RemotePrinterData.Description);
                    cmd.Parameters.AddWithValue("@RemotePrinterId", RemotePrinterData.RemotePrinterId);
                    cmd.Parameters.AddWithValue("@PrinterName", RemotePrinterData.PrinterName);
                    cmd.Parameters.AddWithValue("@PaperName", RemotePrinterData.PaperName);
                    cmd.Parameters.AddWithValue("@FewPrint", RemotePrinterData.FewPrint);
                    
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                             "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                               | MessageBoxOptions.RtlReading);
                    }
                }
            }


        }

        /// <summary>
        /// Returns true once the DELETE runs without an exception, whether or not a row had that
        /// id, because the affected-row count from ExecuteNonQuery is ignored.
        /// </summary>
        public bool Delete(int RemotePrinter_Id)
        {
            bool IsDeleted = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" Delete From RemotePrinter  where RemotePrinterId=@RemotePrinterId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RemotePrinterId", RemotePrinter_Id);
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                        IsDeleted = true;
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                             "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                               | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return IsDeleted;
        }

        /// <summary>
        /// Fills a DataSet table named RemotePrinter with the id and name of every printer. On
        /// failure the message is shown and the empty DataSet is returned.
        /// </summary>
        public DataSet FindAllRemotePrinter()
        {
            DataSet RemotePrinter_Ds = new DataSet();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row, and the ORDER BY sorts them by
                    // RemotePrinterId.
                    cmd.CommandText = @" SELECT     TOP (100) PERCENT RemotePrinterId, RemotePrinterName "
                                    + " FROM         dbo.RemotePrinter "
                                    + " ORDER BY RemotePrinterId";
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            // A CommandTimeout of 0 removes the time limit, so a slow query keeps
                            // waiting instead of failing after the default 30 seconds.
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(RemotePrinter_Ds, "RemotePrinter");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                             "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign
                               | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return RemotePrinter_Ds;
        }
    }
}
