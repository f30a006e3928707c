/*
 * Loads Tab_Job rows, either one full record by Job_Id or a list of Job_Id, Job_Code and Job_Desc
 * filtered by a clause the caller supplies. Each instance owns one command and one connection,
 * built in the constructor and reused by both methods, which open and close the connection on each
 * call. If creating the reader fails, the connection is closed and the exception is rethrown. If
 * reading fails, the user sees a right-to-left error box and the method returns null or the rows
 * read so far.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using Telbelor.Model.Data;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI;

namespace Telbelor.DA.SalarayDA
{
    public class Tab_JobDA
    {
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;

        /// <summary>
        /// The connection string is copied from SplashForm.ConStr when the instance is built.
        /// </summary>
        public Tab_JobDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
            
        }
        /// <summary>
        /// A missing Job_Id makes the reads after Read() fail for lack of a current row, so the
        /// user sees the error box and the method returns null.
        /// </summary>
        public Model.Data.SalaryData.Tab_JobDATA GetById(int Job_Id)
        {
            Model.Data.SalaryData.Tab_JobDATA data = new Model.Data.SalaryData.Tab_JobDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from Tab_Job where Job_Id=@Job_Id";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Job_Id", Job_Id);
            m_sqlconn.Open();
            SqlDataReader m_reader;
            // ExecuteReader is wrapped separately so that a failing query still closes the
            // connection before the exception is rethrown to the caller.
            try
            {
                m_reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try 
            {
                m_reader.Read();
                #region Set values
                int colJob_Code = m_reader.GetOrdinal("Job_Code");
				int colJob_Desc = m_reader.GetOrdinal("Job_Desc");
				int colMyTimeStamp = m_reader.GetOrdinal("myTimeStamp");
				data.Job_Id = Job_Id;
				if(!m_reader.IsDBNull(colJob_Code))
				{
					// GetString needs the column to be a character type. Any other type throws,
					// and the catch below handles it.
					data.Job_Code = m_reader.GetString(colJob_Code);
				}
				if(!m_reader.IsDBNull(colJob_Desc))
				{
					data.Job_Desc = m_reader.GetString(colJob_Desc);
				}
				if(!m_reader.IsDBNull(colMyTimeStamp))
				{
					// The myTimeStamp value is kept as the raw byte array read from the row.
					data.MyTimeStamp = (byte[])m_reader[colMyTimeStamp];
				}
				#endregion
                m_reader.Close();
                
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                m_reader.Close();
                data = null;
            }
            finally
            {
                m_sqlconn.Close();
            }
            return data;
            
        }

        /// <summary>
        /// Criteria is appended right after the table name, so it must begin with a space and a
        /// full clause such as " where ..." or " order by ...". An empty string returns every row.
        /// </summary>
        public IList<Model.DTO.SalaryDTO.Tab_JobDTO> FindDTO(string Criteria)
        {
               IList<Model.DTO.SalaryDTO.Tab_JobDTO> rs
                        = new List<Model.DTO.SalaryDTO.Tab_JobDTO>();
               m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = @"SELECT  Job_Id,Job_Code,Job_Desc  FROM   dbo.Tab_Job";
            m_sqlcommand.CommandText += Criteria;
            m_sqlconn.Open();
            SqlDataReader m_reader;
            try
            {
                m_reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try 
            {
                while (m_reader.Read())
                {
                    Model.DTO.SalaryDTO.Tab_JobDTO data = new Model.DTO.SalaryDTO.Tab_JobDTO();
                    // The direct cast requires Job_Id to be a non-NULL int. For the text columns,
                    // ToString turns a NULL into an empty string instead of throwing.
                    data.Job_Id = (int)m_reader["Job_Id"];
					data.Job_Code =m_reader["Job_Code"].ToString();
					data.Job_Desc =m_reader["Job_Desc"].ToString();
                    rs.Add(data);
                }
                m_reader.Close();
                
            }
            catch (Exception ex)
            {
                // After a mid-read failure, rows already added stay in rs and are still returned.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                m_reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return rs;

        }
    }
}
