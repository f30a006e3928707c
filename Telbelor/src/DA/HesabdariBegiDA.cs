/*
 * Reads rows from the twsuratjalaseh table of a database chosen at construction, not from the
 * SplashForm connection string the other data classes use. The constructor builds a
 * Windows-authentication connection string from an instance name and a database name.
 * GetAllSooratjalaseh opens a fresh connection on each call, runs a fixed SELECT followed by the
 * caller's criteria text, and maps each row to a SooratJalasehOldDTO.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Windows.Forms;
using Telbelor.Model.DTO;
namespace Telbelor.DA 
{
    public class HesabdariBegiDA 
    {

        string _ConSTR;
        public HesabdariBegiDA(string InstanceName, string _DBName)
        {
            // Integrated Security=SSPI makes the connection log in as the current Windows user, so
            // no user name or password is kept in the string.
            _ConSTR = "Data Source=" + InstanceName + ";Initial Catalog=" + _DBName + ";Integrated Security=SSPI;";
        }
        #region GetAllSooratjalaseh
        /// <summary>
        /// Criteria is appended right after the table name, so it must begin with its own WHERE or
        /// ORDER BY keyword. Only shomareh, tar and sharh are read, and a NULL in any of them
        /// leaves the DTO's default for that property.
        /// </summary>
        public IList<SooratJalasehOldDTO> GetAllSooratjalaseh(string Criteria)
        {
            IList<SooratJalasehOldDTO> Sooratjalaseh_Coll = new List<SooratJalasehOldDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    
                    command.Connection = conn;
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "SELECT  shomareh,tar,sharh FROM   dbo.twsuratjalaseh ";
                    command.CommandText += Criteria;
                    command.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop, since the three columns
                            // are fixed by the SELECT above.
                            int shomarehIndex = dr.GetOrdinal("shomareh");
                            int tarIndex = dr.GetOrdinal("tar");
                            int sharhIndex = dr.GetOrdinal("sharh");
                            while (dr.Read())
                            {
                                SooratJalasehOldDTO Sooratjalaseh_dto = new SooratJalasehOldDTO();
                                if (!dr.IsDBNull(shomarehIndex))
                                {
                                    Sooratjalaseh_dto.Shomareh = System.Convert.ToInt32(dr[shomarehIndex]);
                                }
                                if (!dr.IsDBNull(tarIndex))
                                {
                                    Sooratjalaseh_dto.Tar = System.Convert.ToString(dr[tarIndex]);
                                }
                                if (!dr.IsDBNull(sharhIndex))
                                {
                                    Sooratjalaseh_dto.Sharh = System.Convert.ToString(dr[sharhIndex]);
                                }
                                Sooratjalaseh_Coll.Add(Sooratjalaseh_dto);
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        // The error is only shown and not rethrown; the method then returns the
                        // rows collected so far.
                        MessageBox.Show(exc.Message);
                    }
                }
            }
            return Sooratjalaseh_Coll;
        }
        #endregion //GetAllSooratjalaseh

      

    }
}
