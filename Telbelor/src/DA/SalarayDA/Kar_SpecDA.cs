/*
 * Loads, inserts, updates, deletes and lists workplace rows in Kar_Spec. Each instance creates one
 * SqlCommand and one SqlConnection, and every method shares them. Each method rewrites the
 * command's text and parameters, opens the connection and closes it before returning, so calls on
 * one instance must run one after another; a connection left open would make the next Open throw.
 * Update first calls GetById and compares the stored timestamp bytes with those the caller holds,
 * and it writes nothing if they differ. Delete removes a row only when no Kar_Mon row refers to
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.DTO.SalaryDTO;
using Telbelor.Model.Data.SalaryData;

namespace Telbelor.DA.SalarayDA
{
    public class Kar_SpecDA
    {
        /// <summary>
        /// Shared by all methods; each one resets CommandType, CommandText and the parameters it
        /// needs before executing.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        public Kar_SpecDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Returns null when the id is not found or any read fails. The result of Reader.Read is
        /// not checked: with no row, the first IsDBNull call throws because there is no current
        /// row, the catch shows the message and null is returned, which Update treats as a missing
        /// row.
        /// </summary>
        public Kar_SpecDATA GetById(long Kar_ID)
        {
           Kar_SpecDATA KargahData = new Kar_SpecDATA();

           m_sqlcommand.CommandType = System.Data.CommandType.Text;
           m_sqlcommand.CommandText = "select * from Kar_Spec where Kar_ID=@Kar_ID";
           m_sqlcommand.Parameters.Clear();
           m_sqlcommand.Parameters.AddWithValue("@Kar_ID", Kar_ID);

            // Opened outside the try, so a connection failure reaches the caller directly; from
            // here on the finally always closes the connection.
            m_sqlconn.Open();
           SqlDataReader Reader= m_sqlcommand.ExecuteReader();
            try
            {
                Reader.Read();
                int Kar_CodeIndex = Reader.GetOrdinal("Kar_Code");
                int Kar_NameIndex = Reader.GetOrdinal("Kar_Name");
                int Kar_MangIndex = Reader.GetOrdinal("Kar_Mang");
                int Kar_AdrsIndex = Reader.GetOrdinal("Kar_Adrs");
                int Kar_RateIndex = Reader.GetOrdinal("Kar_Rate");
                int myTimeStampIndex = Reader.GetOrdinal("myTimeStamp");
                
                KargahData.Kar_ID = Kar_ID;
                if (!Reader.IsDBNull(Kar_CodeIndex))
                {
                    KargahData.Kar_Code = Reader.GetString(Kar_CodeIndex);
                }
                if (!Reader.IsDBNull(Kar_NameIndex))
                {
                    KargahData.Kar_Name = Reader.GetString(Kar_NameIndex);
                }
                if (!Reader.IsDBNull(Kar_MangIndex))
                {
                    KargahData.Kar_Mang  = Reader.GetString(Kar_MangIndex);
                }
                if (!Reader.IsDBNull(Kar_AdrsIndex))
                {
                    KargahData.Kar_Adrs = Reader.GetString(Kar_AdrsIndex);
                }
                if (!Reader.IsDBNull(Kar_RateIndex))
                {
                    KargahData.Kar_Rate = Convert.ToInt32(Reader[Kar_RateIndex]);
                }
                if (!Reader.IsDBNull(myTimeStampIndex))
                {
                    // myTimeStamp arrives as a byte array and is kept so Update can compare
                    // versions.
                    KargahData.MyTimeStamp  =  (Byte[])Reader[myTimeStampIndex];
                }
                
                Reader.Close();
               
            }

            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                Reader.Close();
                KargahData = null;
            }
            finally
            {
                m_sqlconn.Close();
            }

           return KargahData;
        }

        /// <summary>
        /// Runs the InsertToKar_Spec procedure and returns the first column of its first result row
        /// as the new Kar_ID. If the procedure returns no rows, ExecuteScalar yields null, which
        /// Convert.ToInt64 turns into 0. Errors are not caught here; the finally only closes the
        /// connection and the exception reaches the caller.
        /// </summary>
        public long Insert(Kar_SpecDATA KargahData)
        {
            long Kar_ID = 0;

            m_sqlcommand.CommandType = System.Data.CommandType.StoredProcedure;
            m_sqlcommand.CommandText = "InsertToKar_Spec";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Kar_Code", KargahData.Kar_Code);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Name", KargahData.Kar_Name);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Mang", KargahData.Kar_Mang);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Adrs", KargahData.Kar_Adrs);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Rate", KargahData.Kar_Rate);


            m_sqlconn.Open();
            try
            {
                Kar_ID = Convert.ToInt64(m_sqlcommand.ExecuteScalar());
            }
            finally
            {
                m_sqlconn.Close();
            }
      
            return Kar_ID;

        }
    
        /// <summary>
        /// NetWorkCode is 0 when the update ran, -1 when the row no longer exists, and 1 when the
        /// stored timestamp differs from the one in KargahData, in which case nothing is written.
        /// GetById closes the shared connection in its finally, which is why the Open further down
        /// can succeed.
        /// </summary>
        public void Update(Kar_SpecDATA KargahData,out int NetWorkCode)
        {
            NetWorkCode = 0;
            Kar_SpecDATA oKar_SpecDATA = GetById(KargahData.Kar_ID);

            #region NetWork Version Check Controler
            if (oKar_SpecDATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares byte by byte over the stored timestamp's length. For example, held bytes
            // ending in 208 against stored bytes ending in 209 differ at the last position, so
            // NetWorkCode becomes 1 and the method returns.
            int Count = oKar_SpecDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Count; i++)
            {
                string Cur_VersionNumber = KargahData.MyTimeStamp.GetValue(i).ToString();
                string DB_VersionNumber = oKar_SpecDATA.MyTimeStamp.GetValue(i).ToString();
                if (Cur_VersionNumber != DB_VersionNumber)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            #endregion
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            // Kar_ID only selects the row and is not changed. The timestamp is not part of the
            // WHERE clause; the version comparison happens only in the loop above.
            m_sqlcommand.CommandText = "update Kar_Spec set Kar_Code=@Kar_Code,Kar_Name=@Kar_Name,Kar_Mang=@Kar_Mang,Kar_Adrs=@Kar_Adrs,Kar_Rate=@Kar_Rate  where Kar_ID=@Kar_ID";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Kar_Code", KargahData.Kar_Code);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Name", KargahData.Kar_Name);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Mang", KargahData.Kar_Mang);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Adrs", KargahData.Kar_Adrs);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Rate", KargahData.Kar_Rate);
            m_sqlcommand.Parameters.AddWithValue("@Kar_ID", KargahData.Kar_ID);

            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Returns true once the delete statement has run, even if no Kar_Spec row had that id,
        /// because the ExecuteNonQuery count is not checked. Returns false when Kar_Mon has rows
        /// for this workplace, or when an error occurs after it has been shown in a message box.
        /// </summary>
        public bool Delete(long Kar_ID)
        {
            bool result = false; 

            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " SELECT     *" +
                                       " FROM  dbo.Kar_Mon "+
                                       " WHERE     (Mon_Kar_ID = @Kar_ID)";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Kar_ID", Kar_ID);

            m_sqlconn.Open();
            SqlDataReader Reader = m_sqlcommand.ExecuteReader();
            try
            {
                Reader.Read();
                // HasRows reports whether the query produced any row, whatever the Read call above
                // returned; any Kar_Mon row that references this Kar_ID blocks the delete.
                if (!Reader.HasRows)
                {
                    // The reader must be closed before the same connection can run the delete,
                    // because a connection cannot execute another command while a reader is open
                    // on it.
                    Reader.Close();
                     
                    m_sqlcommand.CommandType = System.Data.CommandType.Text;
                    m_sqlcommand.CommandText = "Delete From Kar_Spec  where Kar_ID=@Kar_ID";
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@Kar_ID", Kar_ID);
                    m_sqlcommand.ExecuteNonQuery();

                    result = true;
                }
                else
                {
                        Reader.Close();
                        
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                Reader.Close();

            }
            finally
            {
                m_sqlconn.Close();
            }

            return result;
        }

        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, so it must start with a space and
        /// hold a complete clause, such as a WHERE or ORDER BY, or be empty to return every row.
        /// </summary>
        public IList<Kar_SpecDTO> FindDTO(string Criteria)
        {
            IList<Kar_SpecDTO> KargahDTOList = new List<Kar_SpecDTO>();

            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "SELECT  Kar_ID,Kar_Code,Kar_Name,Kar_Mang,Kar_Adrs,Kar_Rate "+
                                       "  FROM   dbo.Kar_Spec";

            m_sqlcommand.CommandText += Criteria;

            m_sqlconn.Open();
            SqlDataReader Reader;
            try
            {
                // If the query fails, the connection is closed here and the exception is rethrown,
                // because the try below and its finally are never reached.
                Reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (Reader.Read())
                {
                    Kar_SpecDTO KargahDTO = new  Kar_SpecDTO();
                    // The direct casts need Kar_ID stored as bigint and Kar_Rate as int. A NULL or
                    // another type in either column throws, and the catch then returns only the
                    // rows read before that one.
                    KargahDTO.Kar_ID = (long)Reader["Kar_ID"];
                    KargahDTO.Kar_Code = Reader["Kar_Code"].ToString();
                    KargahDTO.Kar_Name = Reader["Kar_Name"].ToString();
                    KargahDTO.Kar_Mang = Reader["Kar_Mang"].ToString();
                    KargahDTO.Kar_Adrs = Reader["Kar_Adrs"].ToString();
                    KargahDTO.Kar_Rate = (int)Reader["Kar_Rate"];

                    KargahDTOList.Add(KargahDTO);
                }
                Reader.Close();
            }
            catch (Exception ex)
            {
               MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                Reader.Close();


            }
            finally
            {
                m_sqlconn.Close();
            }

            return KargahDTOList;
        }

    }
}
