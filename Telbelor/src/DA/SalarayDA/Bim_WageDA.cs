/*
 * Reads, inserts, updates and lists Bim_Wage rows, keyed by Per_ID together with Per_YY and
 * Per_MM, each holding Per_Wage and Per_RMaz amounts. All methods share one SqlCommand and one
 * SqlConnection created in the constructor, opening the connection before each statement and
 * closing it in finally, so calls on one instance must not overlap. Update first reads the current
 * row through GetById and compares its myTimeStamp with the caller's copy before writing,
 * reporting the outcome through NetWorkCode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data.SalaryData;
using Telbelor.Model.DTO.SalaryDTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA.SalarayDA
{
    public class Bim_WageDA
    {
        /// <summary>
        /// Reused by every method; each call clears the parameters and replaces CommandText, so
        /// nothing carries over between calls except the connection binding set in the constructor.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;


        public Bim_WageDA()
        {
            m_sqlcommand = new System.Data.SqlClient.SqlCommand();
            m_sqlconn = new System.Data.SqlClient.SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }


        /// <summary>
        /// Open and ExecuteReader sit outside the try, so a connection or query failure propagates
        /// to the caller. Once the reader is open, any failure, including a missing row making
        /// IsDBNull throw, yields null. Null year or month strings are sent as DBNull, and NULL
        /// amount columns leave the property at its default.
        /// </summary>
        public Bim_WageDATA GetById(long Per_ID, string Per_YY, string Per_MM)
        {
            Bim_WageDATA myBim_WageData = new Bim_WageDATA();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "select * from Bim_Wage where (Per_ID=@Per_ID) AND (Per_YY=@Per_YY) AND (Per_MM=@Per_MM) ";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_YY", (object)Per_YY ?? DBNull.Value);
            m_sqlcommand.Parameters.AddWithValue("@Per_MM", (object)Per_MM ?? DBNull.Value);

            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader m_sqlreader = m_sqlcommand.ExecuteReader();
            try
            {
                m_sqlreader.Read();
                int istrPer_Wage = m_sqlreader.GetOrdinal("Per_Wage");
                int istrPer_RMaz = m_sqlreader.GetOrdinal("Per_RMaz");
                int istrmyTimeStamp = m_sqlreader.GetOrdinal("myTimeStamp");

                myBim_WageData.Per_ID = Per_ID;
                myBim_WageData.Per_YY = Per_YY;
                myBim_WageData.Per_MM = Per_MM;

                if (!m_sqlreader.IsDBNull(istrPer_Wage))
                {
                    myBim_WageData.Per_Wage = Convert.ToDecimal(m_sqlreader[istrPer_Wage]);
                }
                if (!m_sqlreader.IsDBNull(istrPer_RMaz))
                {
                    myBim_WageData.Per_RMaz = Convert.ToDecimal(m_sqlreader[istrPer_RMaz]);
                }

                if (!m_sqlreader.IsDBNull(istrmyTimeStamp))
                {
                    myBim_WageData.MyTimeStamp = (byte[])m_sqlreader[istrmyTimeStamp];
                }

                m_sqlreader.Close();
            }
            catch (System.Exception)
            {
                m_sqlreader.Close();
                myBim_WageData = null;
            }
            finally
            {
                m_sqlconn.Close();
            }
            return myBim_WageData;
        }


        /// <summary>
        /// A failed insert is shown in a message box and not reported further; the method returns
        /// normally either way. Opening the connection is outside the try, so that failure
        /// propagates.
        /// </summary>
        public void Insert(Bim_WageDATA Bim_WageData)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText =
                    @"Insert Into Bim_Wage  (Per_ID,Per_YY,Per_MM,Per_Wage,Per_RMaz)  
                      values     (@Per_ID,@Per_YY,@Per_MM,@Per_Wage,@Per_RMaz)    ";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Bim_WageData.Per_ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_YY", Bim_WageData.Per_YY);
            m_sqlcommand.Parameters.AddWithValue("@Per_MM", Bim_WageData.Per_MM);
            m_sqlcommand.Parameters.AddWithValue("@Per_Wage", Bim_WageData.Per_Wage);
            m_sqlcommand.Parameters.AddWithValue("@Per_RMaz", Bim_WageData.Per_RMaz);
            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
        }


        /// <summary>
        /// NetWorkCode is 0 on success, -1 when the old row is not found or the update throws, and
        /// 1 when the stored myTimeStamp differs from the caller's, in which case nothing is
        /// written. The old year and month locate the row, and the new ones from Bim_WageData may
        /// move it to another period.
        /// </summary>
        public void Update(string Old_Per_YY, string Old_Per_MM, Bim_WageDATA Bim_WageData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // GetById opens and closes the shared connection itself, so it must finish before this
            // method reopens it below.
            Bim_WageDATA theBim_WageData = GetById(Bim_WageData.Per_ID, Old_Per_YY, Old_Per_MM);
            if (theBim_WageData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares byte by byte over the stored stamp's length; e.g. if the stored last byte
            // is 209 and the caller's is 208, the two strings differ and NetWorkCode becomes 1.
            int theArrayLen = theBim_WageData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < theArrayLen; i++)
            {
                string sourceVersion = Bim_WageData.MyTimeStamp.GetValue(i).ToString();
                string currentVersion = theBim_WageData.MyTimeStamp.GetValue(i).ToString();
                if (sourceVersion != currentVersion)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText =
                         " update Bim_Wage set Per_YY=@Per_YY,Per_MM=@Per_MM,Per_Wage=@Per_Wage,Per_RMaz=@Per_RMaz  " +
                         " where (Per_ID=@Per_ID) AND (Per_YY=@Per_YY1) AND (Per_MM=@Per_MM1) ";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Bim_WageData.Per_ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_YY1", Old_Per_YY);
            m_sqlcommand.Parameters.AddWithValue("@Per_MM1", Old_Per_MM);
            m_sqlcommand.Parameters.AddWithValue("@Per_YY", Bim_WageData.Per_YY);
            m_sqlcommand.Parameters.AddWithValue("@Per_MM", Bim_WageData.Per_MM);
            m_sqlcommand.Parameters.AddWithValue("@Per_Wage", Bim_WageData.Per_Wage);
            m_sqlcommand.Parameters.AddWithValue("@Per_RMaz", Bim_WageData.Per_RMaz);

            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                NetWorkCode = -1;
            }
            finally
            {
                m_sqlconn.Close();
            }
        }





        /// <summary>
        /// Criteria follows the FROM clause verbatim; an empty string lists every row. Per_ID is
        /// cast straight to long, so the column must hold a bigint; a failed cast or a NULL column
        /// shows the message and returns the rows read so far.
        /// </summary>
        public IList<Bim_WageDTO> FindDTO(string Criteria)
        {
            IList<Bim_WageDTO> myIList = new List<Bim_WageDTO>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
                @"SELECT     Per_ID,  Per_YY,Per_MM,Per_Wage ,Per_RMaz  FROM         dbo.Bim_Wage ";
            m_sqlcommand.CommandText += Criteria;

            m_sqlconn.Open();
            SqlDataReader myRead = m_sqlcommand.ExecuteReader();
            try
            {
                while (myRead.Read())
                {
                    Bim_WageDTO myBim_WageDTO = new Bim_WageDTO();
                    myBim_WageDTO.Per_ID = (long)myRead["Per_ID"];
                    myBim_WageDTO.Per_YY = myRead["Per_YY"].ToString();
                    myBim_WageDTO.Per_MM = myRead["Per_MM"].ToString();
                    myBim_WageDTO.Per_Wage = Convert.ToDecimal(myRead["Per_Wage"]);
                    myBim_WageDTO.Per_RMaz = Convert.ToDecimal(myRead["Per_RMaz"]);
                    myIList.Add(myBim_WageDTO);
                }
                myRead.Close();
            }
            catch (System.Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                myRead.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return myIList;
        }
    }
}
