/*
 * Reads and writes Bim_Spec rows in SQL Server and maps them to Bim_SpecDATA models or to the
 * lighter Bim_SpecDTO and Bim_SpecDownDTO lists. Every method reuses one SqlCommand and one
 * SqlConnection: it sets the command text, clears and re-adds parameters, opens the connection and
 * closes it in a finally block. So an instance serves one call at a time, and a method may call
 * another, as Update calls GetById, only because each call closes the connection before the next
 * opens it. GetById, Delete and the two Find methods show read errors in a message box and return
 * null, false or a partial list; Insert and Update let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.Data.SalaryData;
using Telbelor.Model.DTO.SalaryDTO;


namespace Telbelor.DA.SalarayDA
{
    public class Bim_SpecDA
    {
        /// <summary>
        /// Shared by every method; each call replaces CommandText and parameters, so nothing set by
        /// an earlier call carries over.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        /// <summary>
        /// Wires the command to a connection that uses the application-wide connection string; the
        /// connection is opened only inside each method.
        /// </summary>
        public Bim_SpecDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Loads one row by key, then attaches the related customer and job. Returns null when the
        /// row can't be read, and Update treats that null as "not found".
        /// </summary>
        public Bim_SpecDATA GetById(long Per_ID)
        {
            Bim_SpecDATA TheBim_SpecDATA = new Bim_SpecDATA();
            this.m_sqlcommand.CommandType = CommandType.Text;
            this.m_sqlcommand.CommandText = "select * from Bim_Spec where Per_ID=@Per_ID";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
            // The first try only guards ExecuteReader, so the connection is closed before the
            // exception is rethrown; the second try/finally takes over once a reader exists.
            m_sqlconn.Open();
            SqlDataReader reader;
            try
            {
                reader = this.m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // Read's result isn't checked: when no row matches, the IsDBNull calls below
                // throw, and the catch turns that into a null return.
                reader.Read();
                #region GetOrdinal
                int ordCustomerId = reader.GetOrdinal("CustomerId");
                int ordPer_Bim = reader.GetOrdinal("Per_Bim");
                int ordPer_Pers = reader.GetOrdinal("Per_Pers");
                int ordPer_DName = reader.GetOrdinal("Per_DName");
                int ordPer_IdNo = reader.GetOrdinal("Per_IdNo");
                int ordPer_IdPl1 = reader.GetOrdinal("Per_IdPl1");
                int ordPer_BDate = reader.GetOrdinal("Per_BDate");
                int ordPer_Sex = reader.GetOrdinal("Per_Sex");
                int ordPer_Nat = reader.GetOrdinal("Per_Nat");
                int ordJob_Id = reader.GetOrdinal("Job_Id");
                int ordmyTimeStamp = reader.GetOrdinal("myTimeStamp");
                #endregion
                // Per_ID comes from the argument rather than the row; every other field stays at
                // its model default when the column is NULL.
                TheBim_SpecDATA.Per_ID = Per_ID;
                #region Fill Field
                if (!reader.IsDBNull(ordCustomerId)) TheBim_SpecDATA.CustomerId = Convert.ToInt32(reader[ordCustomerId]);
                if (!reader.IsDBNull(ordPer_Bim)) TheBim_SpecDATA.Per_Bim = reader.GetString(ordPer_Bim);
                if (!reader.IsDBNull(ordPer_Pers)) TheBim_SpecDATA.Per_Pers = reader.GetString(ordPer_Pers);
                if (!reader.IsDBNull(ordPer_DName)) TheBim_SpecDATA.Per_DName = reader.GetString(ordPer_DName);
                if (!reader.IsDBNull(ordPer_IdNo)) TheBim_SpecDATA.Per_IdNo = Convert.ToString(reader[ordPer_IdNo]);
                if (!reader.IsDBNull(ordPer_IdPl1)) TheBim_SpecDATA.Per_IdPl1 = Convert.ToString(reader[ordPer_IdPl1]);
                if (!reader.IsDBNull(ordPer_BDate)) TheBim_SpecDATA.Per_BDate = Convert.ToDateTime(reader[ordPer_BDate]);
                if (!reader.IsDBNull(ordPer_Sex)) TheBim_SpecDATA.Per_Sex = Convert.ToBoolean(reader[ordPer_Sex]);
                if (!reader.IsDBNull(ordPer_Nat)) TheBim_SpecDATA.Per_Nat = Convert.ToBoolean(reader[ordPer_Nat]);
                if (!reader.IsDBNull(ordJob_Id)) TheBim_SpecDATA.Job_Id = Convert.ToInt32(reader[ordJob_Id]);
                // The row-version bytes are kept so that Update can compare them later for
                // optimistic concurrency.
                if (!reader.IsDBNull(ordmyTimeStamp)) TheBim_SpecDATA.MyTimeStamp = (byte[])reader[ordmyTimeStamp];
                #endregion
                reader.Close();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                reader.Close();
                TheBim_SpecDATA = null;
            }
            finally
            {
                // The related lookups run after this connection is closed and use their own DA
                // objects. They are skipped when loading failed (null) or when the key is 0 or
                // negative.
                m_sqlconn.Close();
                if (TheBim_SpecDATA != null && TheBim_SpecDATA.CustomerId > 0)
                {
                    CustomerDA ObjCustomer = new CustomerDA();
                    TheBim_SpecDATA.TheCustomer = ObjCustomer.GetById(TheBim_SpecDATA.CustomerId);
                }
                if (TheBim_SpecDATA != null && TheBim_SpecDATA.Job_Id > 0)
                {
                    Tab_JobDA ObjTab_Job = new Tab_JobDA();
                    TheBim_SpecDATA.TheTab_Job = ObjTab_Job.GetById(TheBim_SpecDATA.Job_Id);
                }
            }
            return TheBim_SpecDATA;
        }

        /// <summary>
        /// Inserts a row and returns its new identity value. scope_identity() in the same batch
        /// returns the identity created by this insert and not one created by triggers.
        /// </summary>
        public Int64 Insert(Bim_SpecDATA Bim_SpecData)
        {
            Int64 ReturnID = 0;
            this.m_sqlcommand.CommandType = CommandType.Text;
            this.m_sqlcommand.CommandText = @"Insert Into Bim_Spec
                              (CustomerId,Per_Bim,Per_Pers,Per_DName,Per_IdNo,Per_IdPl1,Per_BDate,Per_Sex,Per_Nat,Job_Id)
                               values 
                            (@CustomerId,@Per_Bim,@Per_Pers,@Per_DName,@Per_IdNo,@Per_IdPl1,@Per_BDate,@Per_Sex,@Per_Nat,@Job_Id)
                       select scope_identity() as Per_ID ";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlcommand.Parameters.AddWithValue("@CustomerId", Bim_SpecData.CustomerId);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Bim", Bim_SpecData.Per_Bim);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Pers", Bim_SpecData.Per_Pers);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_DName", Bim_SpecData.Per_DName);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_IdNo", Bim_SpecData.Per_IdNo);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_IdPl1", Bim_SpecData.Per_IdPl1);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_BDate", Bim_SpecData.Per_BDate);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Sex", Bim_SpecData.Per_Sex);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Nat", Bim_SpecData.Per_Nat);
            this.m_sqlcommand.Parameters.AddWithValue("@Job_Id", Bim_SpecData.Job_Id);
            m_sqlconn.Open();
            try
            {
                // ExecuteScalar returns the first column of the first row, the scope_identity()
                // value. That value is numeric, so it is converted rather than cast to Int64.
                ReturnID = Convert.ToInt64(this.m_sqlcommand.ExecuteScalar());
            }
            finally
            {
                m_sqlconn.Close();
            }
            return ReturnID;
        }

        /// <summary>
        /// NetWorkCode reports the outcome: 0 means updated, -1 means the row couldn't be reloaded,
        /// and 1 means its row version differs from the caller's copy, so nothing is written.
        /// </summary>
        public void Update(Bim_SpecDATA Bim_SpecData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reloads the current row to get its latest row version; this uses and closes the
            // shared connection before the update below reuses it.
            Bim_SpecDATA TheOriginalBim_SpecDATA = GetById(Bim_SpecData.Per_ID);
            if (TheOriginalBim_SpecDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Byte-by-byte comparison of the stored and supplied stamps. For example, if they
            // differ only in the last byte (…05 stored against …04 supplied), the loop exits at
            // that index with code 1. An empty stored stamp skips the check.
            if (TheOriginalBim_SpecDATA.MyTimeStamp.GetLength(0) > 0)
            {
                int i = 0;
                int count = TheOriginalBim_SpecDATA.MyTimeStamp.GetLength(0);
                for (; i < count; i++)
                {
                    string strStampparameter = Bim_SpecData.MyTimeStamp.GetValue(i).ToString();
                    string strStampWebServiceValue = TheOriginalBim_SpecDATA.MyTimeStamp.GetValue(i).ToString();
                    if (strStampparameter == strStampWebServiceValue)
                    {
                    }
                    else
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            this.m_sqlcommand.CommandType = CommandType.Text;
            // CustomerId isn't in the SET list, so an update never changes which customer a row
            // belongs to.
            this.m_sqlcommand.CommandText = "update Bim_Spec set Per_Bim=@Per_Bim,Per_Pers=@Per_Pers,Per_DName=@Per_DName,Per_IdNo=@Per_IdNo,Per_IdPl1=@Per_IdPl1,Per_BDate=@Per_BDate, Per_Sex=@Per_Sex,Per_Nat=@Per_Nat,Job_Id=@Job_Id " +
                 " where Per_ID=@Per_ID";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Bim", Bim_SpecData.Per_Bim);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Pers", Bim_SpecData.Per_Pers);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_DName", Bim_SpecData.Per_DName);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_IdNo", Bim_SpecData.Per_IdNo);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_IdPl1", Bim_SpecData.Per_IdPl1);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_BDate", Bim_SpecData.Per_BDate);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Sex", Bim_SpecData.Per_Sex);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Nat", Bim_SpecData.Per_Nat);
            this.m_sqlcommand.Parameters.AddWithValue("@Job_Id", Bim_SpecData.Job_Id);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_ID", Bim_SpecData.Per_ID);
            m_sqlconn.Open();
            try
            {
                this.m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Deletes only when no Bim_Wage and no Kar_Work rows refer to this Per_ID. Returns true
        /// only when the delete command was run.
        /// </summary>
        public Boolean Delete(Int64 Per_ID)
        {
            Boolean Isvalid = false;
            this.m_sqlcommand.CommandType = CommandType.Text;
            this.m_sqlcommand.CommandText = " SELECT     *  FROM  dbo.Bim_Wage  " +
             "  WHERE     (Per_ID = @Per_ID)";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
            m_sqlconn.Open();
            SqlDataReader reader = this.m_sqlcommand.ExecuteReader();
            try
            {
                // HasRows alone decides whether dependants exist; the Read call doesn't affect the
                // outcome.
                reader.Read();
                if (!reader.HasRows)
                {
                    // Each reader is closed before the command is reused, because a connection
                    // normally allows only one open reader.
                    reader.Close();
                    this.m_sqlcommand.CommandType = CommandType.Text;
                    this.m_sqlcommand.CommandText = " SELECT     *  FROM  dbo.Kar_Work  " +
                    " WHERE     (Per_ID = @Per_ID)";
                    this.m_sqlcommand.Parameters.Clear();
                    this.m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
                    reader = this.m_sqlcommand.ExecuteReader();
                    reader.Read();
                    if (!reader.HasRows)
                    {
                        reader.Close();
                        this.m_sqlcommand.CommandType = CommandType.Text;
                        this.m_sqlcommand.CommandText = "Delete From Bim_Spec  where Per_ID=@Per_ID";
                        this.m_sqlcommand.Parameters.Clear();
                        this.m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
                        // Runs on the same open connection, after both dependency checks found no
                        // rows.
                        this.m_sqlcommand.ExecuteNonQuery();
                        Isvalid = true;
                    }
                    else
                    {
                        reader.Close();
                    }
                }
                else
                {
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                // Any failure in the checks or the delete is shown to the user and leaves the
                // result false.
                reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return Isvalid;
        }

        /// <summary>
        /// Returns summary rows for lists. Criteria is appended verbatim after the joins, so it
        /// must start with its own clause (for example a WHERE or ORDER BY) written in SQL.
        /// </summary>
        public IList<Bim_SpecDTO> FindDTO(String Criteria)
        {
            IList<Model.DTO.SalaryDTO.Bim_SpecDTO> TheBim_SpecDTO = new List<Model.DTO.SalaryDTO.Bim_SpecDTO>();
            this.m_sqlcommand.CommandType = CommandType.Text;
            // The inner joins drop Bim_Spec rows with no matching Customer or Tab_Job. ISNULL
            // turns a missing NationCode into an empty string.
            this.m_sqlcommand.CommandText = "SELECT     dbo.Bim_Spec.Per_ID,  dbo.Bim_Spec.Per_Bim, " +
                   "  dbo.Bim_Spec.Per_Pers, dbo.Customer.LastName as Per_LName , " +
                    " dbo.Customer.FirstName AS Per_FName, dbo.Tab_Job.Job_Desc," +
                    "ISNULL(dbo.Customer.NationCode,'') AS NationCode " +
                    " FROM         dbo.Bim_Spec INNER JOIN " +
                   "        dbo.Customer ON dbo.Bim_Spec.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                    "       dbo.Tab_Job ON dbo.Bim_Spec.Job_Id = dbo.Tab_Job.Job_Id ";
            // The base text ends with a space, so a Criteria string needs no leading space of its
            // own.
            this.m_sqlcommand.CommandText += Criteria;
            m_sqlconn.Open();
            SqlDataReader reader;
            try
            {
                reader = this.m_sqlcommand.ExecuteReader();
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
                    Bim_SpecDTO TheBim_SpecDATA = new Bim_SpecDTO();
                    // The unboxing cast requires Per_ID to come back as a bigint; the other
                    // columns go through ToString, which turns NULL into an empty string.
                    TheBim_SpecDATA.Per_ID = (Int64)(reader["Per_ID"]);
                    TheBim_SpecDATA.Per_Bim = reader["Per_Bim"].ToString();
                    TheBim_SpecDATA.Per_Pers = reader["Per_Pers"].ToString();
                    TheBim_SpecDATA.Per_LName = reader["Per_LName"].ToString();
                    TheBim_SpecDATA.Per_FName = reader["Per_FName"].ToString();
                    TheBim_SpecDATA.Job_Desc = reader["Job_Desc"].ToString();
                    TheBim_SpecDATA.NationCode = reader["NationCode"].ToString();
                    TheBim_SpecDTO.Add(TheBim_SpecDATA);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                // A failure while reading shows the message and returns the rows read up to that
                // point.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return TheBim_SpecDTO;
        }

        /// <summary>
        /// Returns display-ready rows. Sex and nationality are turned into text labels by the SQL
        /// itself, so the DTO holds strings, not flags.
        /// </summary>
        public IList<Bim_SpecDownDTO> FindDownDTO(String Criteria)
        {
            IList<Bim_SpecDownDTO> TheBim_SpecDownDTO = new List<Bim_SpecDownDTO>();
            this.m_sqlcommand.CommandType = CommandType.Text;
            this.m_sqlcommand.CommandText = "SELECT     Per_DName, Per_IdNo, Per_IdPl1, " +
                    " Per_BDate,  dbo.Customer.NationCode AS Per_NatCod, CASE WHEN Per_Sex = 1 THEN 'مرد' ELSE 'زن' END AS Per_Sex, " +
                    " CASE WHEN Per_Nat = '1' THEN 'ایرانی' ELSE 'غیر ایرانی' END AS Per_Nat " +
                    " FROM         dbo.Bim_Spec " +
                    " INNER JOIN     dbo.Customer ON dbo.Bim_Spec.CustomerId = dbo.Customer.CustomerId ";
            // As in FindDTO, Criteria is appended directly after the join and must supply its own
            // WHERE or ORDER BY text.
            this.m_sqlcommand.CommandText += Criteria;
            m_sqlconn.Open();
            SqlDataReader reader;
            try
            {
                reader = this.m_sqlcommand.ExecuteReader();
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
                    Bim_SpecDownDTO TheBim_SpecDownDTO_1 = new Bim_SpecDownDTO();
                    TheBim_SpecDownDTO_1.Per_DName = reader["Per_DName"].ToString();
                    TheBim_SpecDownDTO_1.Per_IdNo = reader["Per_IdNo"].ToString();
                    TheBim_SpecDownDTO_1.Per_IdPl1 = reader["Per_IdPl1"].ToString();
                    // Convert.ToDateTime throws on a NULL birth date. The catch then ends the
                    // loop, so the list holds only the rows before that one.
                    TheBim_SpecDownDTO_1.Per_BDate = Convert.ToDateTime((reader["Per_BDate"]));
                    // NationCode has no ISNULL here; a NULL still becomes an empty string through
                    // ToString.
                    TheBim_SpecDownDTO_1.Per_NatCod = reader["Per_NatCod"].ToString();
                    TheBim_SpecDownDTO_1.Per_Sex = reader["Per_Sex"].ToString();
                    TheBim_SpecDownDTO_1.Per_Nat = reader["Per_Nat"].ToString();
                    TheBim_SpecDownDTO.Add(TheBim_SpecDownDTO_1);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                reader.Close();
            }
            finally
            {
                // The connection is closed whether reading finished or failed, so the shared
                // command is ready for the next call.
                m_sqlconn.Close();
            }
            return TheBim_SpecDownDTO;
        }

    }
}
