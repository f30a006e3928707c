/*
 * Reads and writes Adjustment rows in SQL Server for the WinForms client, using one connection and
 * one command object that every method reconfigures before use. Lookups return one of three
 * things: DTO lists joined to Sarfasl for its name, a single AdjustmentDATA for editing, or
 * DataSets for binding. The Criteria strings that callers pass are appended to the SQL text
 * exactly as written. Update calls GetById to fetch the stored row version, compares it byte by
 * byte with the one the caller holds, and reports the outcome through NetWorkCode. Delete refuses
 * rows still referenced from InvoiceAdjustment, and most failures appear as an error dialog rather
 * than an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class AdjustmentDA
    {
        /// <summary>
        /// Every method uses this command. Its CommandText, CommandType and Parameters persist
        /// between calls, so each method sets all three before executing. Calls on one instance
        /// must not overlap, because they all use the same connection.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlCommand m_sqlcommand2;
        /// <summary>
        /// Opened at the start of each database call and closed in a finally block or right after
        /// Fill, so it is not held open between calls.
        /// </summary>
        private SqlConnection m_sqlconn;

        public AdjustmentDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlcommand2 = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is read from SplashForm.ConStr once, at construction, so a
            // value assigned later is not seen by an existing instance.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
            m_sqlcommand2.Connection = m_sqlconn;
            
        }
        /// <summary>
        /// Returns one DTO per Adjustment row, with SarfaslName taken from the joined Sarfasl row.
        /// Adjustments whose SarfaslId has no match in Sarfasl are dropped by the inner join.
        /// Criteria is appended directly after the join condition, so it must start with a space,
        /// e.g. " WHERE dbo.Adjustment.AdjustmentTypeId = 2".
        /// </summary>
        public IList<AdjustmentDTO> FindDTO(string Criteria)
        {
            IList<AdjustmentDTO> Adjustments = new List<AdjustmentDTO>();
            m_sqlcommand.CommandType = CommandType.Text; ;
            m_sqlcommand.CommandText = "SELECT     dbo.Adjustment.AdjustmentId, dbo.Adjustment.AdjustmentTypeId, dbo.Sarfasl.SarfaslName, dbo.Adjustment.AdjustmentName "
                                     + " ,dbo.Adjustment.AdjustmentAliasName "
                                     + " FROM         dbo.Adjustment INNER JOIN "
                                     + "      dbo.Sarfasl ON dbo.Adjustment.SarfaslId = dbo.Sarfasl.SarfaslId";
            m_sqlcommand.CommandText += Criteria;
            
            
            m_sqlconn.Open();
            SqlDataReader resultSet = m_sqlcommand.ExecuteReader();
            try
            {
                // The int casts need AdjustmentId and AdjustmentTypeId to be non-null ints. If a
                // cast fails, the catch shows the message and the returned list holds only the
                // rows read before that point.
                while (resultSet.Read())
                {
                    AdjustmentDTO Adjustment = new AdjustmentDTO();
                    Adjustment.AdjustmentId = (int)(resultSet["AdjustmentId"]);
                    Adjustment.AdjustmentTypeId = (int)(resultSet["AdjustmentTypeId"]);
                    Adjustment.AdjustmentName = resultSet["AdjustmentName"].ToString();
                    Adjustment.AdjustmentAliasName = resultSet["AdjustmentAliasName"].ToString();
                    Adjustment.SarfaslName = resultSet["SarfaslName"].ToString();                    
                    Adjustments.Add(Adjustment);

                }
                resultSet.Close();
            }
            catch (Exception SQLException)
            {
                // Errors are shown to the user, not rethrown, so callers cannot tell an empty
                // result from a failed query.
                MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                resultSet.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }

            return Adjustments;
        }
     
        /// <summary>
        /// Loads one Adjustment with the columns needed for editing, including myTimeStamp, which
        /// Update uses to detect concurrent changes. Columns that are NULL leave the matching
        /// property at its default. Returns null only when reading throws. When no row has that id,
        /// the result is an object with only AdjustmentId set.
        /// </summary>
        public AdjustmentDATA GetById(int Adjustment_Id)
        {
            AdjustmentDATA Adjustment_Data = new AdjustmentDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT      AdjustmentTypeId, SarfaslId, AdjustmentName"
                            + ",AdjustmentAliasName  , IsPercent , BaseValue, myTimeStamp "
                            + " FROM         dbo.Adjustment "
                            + " WHERE     (AdjustmentId = @AdjustmentId)";
            // Cleared because the shared command still holds the parameters from the previous
            // call.
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@AdjustmentId", Adjustment_Id);

            SqlDataReader resultSet;
            m_sqlconn.Open();
            resultSet = m_sqlcommand.ExecuteReader();
            try
            {

                // Only the first row is read.
                resultSet.Read();
                // HasRows reports whether the query returned any row at all, which covers the case
                // where Read found nothing.
                if (resultSet.HasRows)
                {

                    // Ordinals are looked up by name, so the column order in the SELECT can change
                    // without breaking the reads below.
                    int AdjustmentTypeId = resultSet.GetOrdinal("AdjustmentTypeId");
                    int SarfaslId = resultSet.GetOrdinal("SarfaslId");
                    int AdjustmentName = resultSet.GetOrdinal("AdjustmentName");
                    int AdjustmentAliasName = resultSet.GetOrdinal("AdjustmentAliasName");
                    int IsPercent = resultSet.GetOrdinal("IsPercent");
                    int BaseValue = resultSet.GetOrdinal("BaseValue");

                    int MyTimeStamp = resultSet.GetOrdinal("myTimeStamp");
                   
                    Adjustment_Data.AdjustmentId = Adjustment_Id;
                    if (!resultSet.IsDBNull(AdjustmentTypeId))
                    {
                        Adjustment_Data.AdjustmentTypeId = Convert.ToInt32((resultSet[AdjustmentTypeId]));
                    }
                    if (!resultSet.IsDBNull(SarfaslId))
                    {
                        Adjustment_Data.SarfaslId = Convert.ToInt32((resultSet[SarfaslId]));
                    }
                    if (!resultSet.IsDBNull(AdjustmentName))
                    {
                        Adjustment_Data.AdjustmentName = Convert.ToString(resultSet[AdjustmentName]);
                    }
                    if (!resultSet.IsDBNull(AdjustmentAliasName))
                    {
                        Adjustment_Data.AdjustmentAliasName = Convert.ToString (resultSet[AdjustmentAliasName]);
                    }
                    if (!resultSet.IsDBNull(IsPercent))
                    {
                        Adjustment_Data.IsPercent = Convert.ToBoolean(resultSet[IsPercent]);
                    }
                    if (!resultSet.IsDBNull(BaseValue))
                    {
                        Adjustment_Data.BaseValue = Convert.ToDecimal ((resultSet[BaseValue]));
                    }
                    if (!resultSet.IsDBNull(MyTimeStamp))
                    {
                        // The row version is kept as raw bytes for the comparison in Update.
                        Adjustment_Data.MyTimeStamp = (byte[])(resultSet[MyTimeStamp]);
                    }
                    resultSet.Close();
                }
                else
                {
                    resultSet.Close();
                }

            }
            catch (Exception SQLException)
            {
                MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                resultSet.Close();
                // Null tells Update that the row could not be read, which it reports as
                // NetWorkCode -1.
                Adjustment_Data = null;
            }
            finally
            {
                m_sqlconn.Close();
            }
            return Adjustment_Data;

        }
        /// <summary>
        /// Adds an Adjustment through the InsertToAdjustment procedure and returns the first column
        /// of its first result row as the new id. If the procedure returns no result set,
        /// ExecuteScalar gives null and Convert.ToInt32 turns that into 0. There is no catch here,
        /// so database errors reach the caller once finally has closed the connection.
        /// </summary>
        public int Insert(AdjustmentDATA Adjustment_Data)
        {
            int NewId = 0;

            
                m_sqlcommand.CommandType = CommandType.StoredProcedure;
                m_sqlcommand.CommandText = "InsertToAdjustment";
                m_sqlcommand.Parameters.Clear();
                m_sqlcommand.Parameters.AddWithValue("@AdjustmentTypeId", Adjustment_Data.AdjustmentTypeId);
                m_sqlcommand.Parameters.AddWithValue("@SarfaslId", Adjustment_Data.SarfaslId);
                m_sqlcommand.Parameters.AddWithValue("@AdjustmentName", Adjustment_Data.AdjustmentName);
                m_sqlcommand.Parameters.AddWithValue("@AdjustmentAliasName", Adjustment_Data.AdjustmentAliasName);
                m_sqlcommand.Parameters.AddWithValue("@IsPercent", Adjustment_Data.IsPercent);
                m_sqlcommand.Parameters.AddWithValue("@BaseValue", Adjustment_Data.BaseValue);
                m_sqlconn.Open();
                try
                {
                    NewId = Convert.ToInt32(m_sqlcommand.ExecuteScalar());
                }
                finally
                {
                    m_sqlconn.Close();
                }
           


            return NewId;
        }
        /// <summary>
        /// Writes the caller's edits only if the row is unchanged since the caller read it.
        /// NetWorkCode is 0 when the update ran and -1 when the stored row or its timestamp could
        /// not be read. It is 1 when the stored timestamp differs from the one in Adjustment_Data,
        /// in which case nothing is written.
        /// </summary>
        public void Update(AdjustmentDATA Adjustment_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;

            
            // GetById opens and closes the shared connection itself, so it must finish before this
            // method opens the connection again below.
            AdjustmentDATA Old_Data = GetById(Adjustment_Data.AdjustmentId);
            if (Old_Data == null || Old_Data.MyTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }
            int ArrayLenght1 = 0;
            ArrayLenght1 = Old_Data.MyTimeStamp.GetLength(0);

            // Each byte is compared as its decimal text. For example, a held byte 208 against a
            // stored 209 gives "208" != "209", so NetWorkCode becomes 1 and the method returns
            // before any SQL runs.
            for (int i = 0; i < ArrayLenght1; i++)
            {
                string value1, value2;
                value1 = Adjustment_Data.MyTimeStamp.GetValue(i).ToString();
                value2 = Old_Data.MyTimeStamp.GetValue(i).ToString();
                if (value1 != value2)
                {
                    NetWorkCode = 1;
                    return;

                }
            }

            
            m_sqlcommand.CommandType = CommandType.Text;
            // AdjustmentId only identifies the row; it is not among the columns changed.
            m_sqlcommand.CommandText = "update Adjustment set AdjustmentTypeId=@AdjustmentTypeId,SarfaslId=@SarfaslId,AdjustmentName=@AdjustmentName, AdjustmentAliasName=@AdjustmentAliasName " 
                + " , IsPercent=@IsPercent,BaseValue=@BaseValue "
                + " where AdjustmentId=@AdjustmentId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@AdjustmentTypeId", Adjustment_Data.AdjustmentTypeId);
            m_sqlcommand.Parameters.AddWithValue("@SarfaslId", Adjustment_Data.SarfaslId);
            m_sqlcommand.Parameters.AddWithValue("@AdjustmentName", Adjustment_Data.AdjustmentName);
            m_sqlcommand.Parameters.AddWithValue("@AdjustmentAliasName", Adjustment_Data.AdjustmentAliasName);
            m_sqlcommand.Parameters.AddWithValue("@AdjustmentId", Adjustment_Data.AdjustmentId);
            m_sqlcommand.Parameters.AddWithValue("@IsPercent", Adjustment_Data.IsPercent);
            m_sqlcommand.Parameters.AddWithValue("@BaseValue", Adjustment_Data.BaseValue);
                
            m_sqlconn.Open();
            try
            {
                // Exceptions from the update are not caught here and reach the caller after the
                // connection is closed.
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }

        }
        /// <summary>
        /// Deletes the Adjustment only if no InvoiceAdjustment row refers to it, and returns true
        /// in that case. It returns false when a reference exists or when an error occurred, which
        /// is shown in a dialog.
        /// </summary>
        public bool Delete(int Adjustment_Id)
        {
            bool result = false;
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = " SELECT     AdjustmentId  "
                                     + " FROM         dbo.InvoiceAdjustment  "
                                     + " WHERE     (AdjustmentId = @AdjustmentId) ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@AdjustmentId", Adjustment_Id);

            m_sqlconn.Open();
            SqlDataReader resultSet = m_sqlcommand.ExecuteReader();
            try
            {
                resultSet.Read();
                if (!resultSet.HasRows)
                {
                    // The reader must be closed before the same connection can run the DELETE,
                    // since a SqlConnection allows one open reader at a time unless MARS is
                    // enabled.
                    resultSet.Close();
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = "Delete From Adjustment  where AdjustmentId=@AdjustmentId";
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@AdjustmentId", Adjustment_Id);
                    m_sqlcommand.ExecuteNonQuery();
                    result = true;
                }
                else
                {

                    resultSet.Close();

                }
            }
            catch (Exception SQLException)
            {
                MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                resultSet.Close();

            }
            finally
            {
                m_sqlconn.Close();
            }

            return result;
        }

        /// <summary>
        /// Fills a DataSet table named Adjustment with AdjustmentId and AdjustmentAliasName for
        /// binding. TOP (100) PERCENT returns every row. Criteria is appended after the join and
        /// may add a WHERE or ORDER BY clause.
        /// </summary>
        public DataSet FindAdjustmentDataSet(string Criteria)
        {
            DataSet AdjustmentDataSet = new DataSet();
            SqlDataAdapter ResultData = new SqlDataAdapter();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Adjustment.AdjustmentId,  dbo.Adjustment.AdjustmentAliasName  "
                                     + " FROM         dbo.Adjustment INNER JOIN "
                                     + "      dbo.Sarfasl ON dbo.Adjustment.SarfaslId = dbo.Sarfasl.SarfaslId " + Criteria;
            m_sqlcommand.Parameters.Clear();
            // Fill uses the connection already opened here and leaves it open, so the explicit
            // Close afterwards is what releases it.
            ResultData.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            ResultData.Fill(AdjustmentDataSet, "Adjustment");
            m_sqlconn.Close();
            return AdjustmentDataSet;
        }

        /// <summary>
        /// Same as FindAdjustmentDataSet, except that it returns AdjustmentName instead of the
        /// alias.
        /// </summary>
        public DataSet FindAdjustmentDataSetFullName(string Criteria)
        {
            DataSet AdjustmentDataSet = new DataSet();
            SqlDataAdapter ResultData = new SqlDataAdapter();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Adjustment.AdjustmentId,  dbo.Adjustment.AdjustmentName  "
                                     + " FROM         dbo.Adjustment INNER JOIN "
                                     + "      dbo.Sarfasl ON dbo.Adjustment.SarfaslId = dbo.Sarfasl.SarfaslId " + Criteria;
            m_sqlcommand.Parameters.Clear();
            ResultData.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            ResultData.Fill(AdjustmentDataSet, "Adjustment");
            m_sqlconn.Close();
            return AdjustmentDataSet;
        }
    }
}
