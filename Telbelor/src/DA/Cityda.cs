/*
 * Reads city and state rows from the dbo.City table on SQL Server. Each method opens its own
 * connection using the connection string captured when the object is built. GetByCityCode maps one
 * row into a CityDATA, while FindAllState and FindAllCityOfState each fill a DataSet table named
 * City. Any exception is shown to the user in a right-to-left message box instead of being thrown
 * to the caller.
 */
using System;
using Telbelor.Model;
using Telbelor.Model.Data;
using System.Data;
using System.Data.SqlClient;
using System.Windows;

namespace Telbelor.DA
{
    public class CityDA
    {

        #region property

        /// <summary>
        /// Copied once from the splash form's static ConStr in the constructor, so ConStr must be
        /// set before any CityDA is created, and later changes to it do not reach existing
        /// instances.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region Constructor

        public CityDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region GetByCityCode
        /// <summary>
        /// Returns a CityDATA for the given code; on any exception it shows the message and returns
        /// null, so callers must check for null.
        /// </summary>
        public CityDATA GetByCityCode(int CityCode)
        {
            CityDATA Tmp = new CityDATA();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand com = new SqlCommand())
            {
                com.Connection = cn;
                com.CommandType = CommandType.Text;
                com.CommandText = "SELECT     CityName, StateCode, StateName " +
                                     " FROM         dbo.City " +
                                    " where CityCode=@CityCode ";

                com.Parameters.Clear();

                // The code is sent as a typed parameter rather than being concatenated into the
                // SQL text.
                com.Parameters.AddWithValue("@CityCode", CityCode);

                try
                {
                    cn.Open();

                    using (SqlDataReader dr = com.ExecuteReader())
                    {
                        // Only the first row is read; if several rows share the code, the rest are
                        // ignored.
                        dr.Read();

                        // Ordinals are looked up by name, so the reads below do not depend on the
                        // column order in the SELECT.
                        int i_CityName = dr.GetOrdinal("CityName");
                        int i_StateCode = dr.GetOrdinal("StateCode");
                        int i_StateName = dr.GetOrdinal("StateName");


                        // CityCode comes from the argument, not the query, and any null column
                        // leaves that CityDATA property at its default.
                        Tmp.CityCode = CityCode;

                        if (!dr.IsDBNull(i_CityName))
                        {
                            Tmp.CityName = Convert.ToString(dr[i_CityName]);
                        }

                        if (!dr.IsDBNull(i_StateCode))
                        {
                            Tmp.StateCode = Convert.ToInt32(dr[i_StateCode]);
                        }

                        if (!dr.IsDBNull(i_StateName))
                        {
                            Tmp.StateName = Convert.ToString(dr[i_StateName]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Tmp = null;
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
                return Tmp;
            }
        }
        #endregion

        #region FindAllState
        /// <summary>
        /// Loads distinct StateCode and StateName pairs sorted by name. On failure it still returns
        /// a non-null DataSet, which may lack a City table, so an error cannot be detected by
        /// checking for null.
        /// </summary>
        public DataSet FindAllState()
        {
            DataSet DS = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand com = new SqlCommand())
            {
                com.Connection = cn;
                com.CommandType = CommandType.Text;
                com.CommandText = " SELECT DISTINCT TOP (100) PERCENT StateCode, StateName " +
                                    "   FROM         dbo.City " +
                                    "   ORDER BY StateName ";

                com.Parameters.Clear();

                try
                {
                    // Because the connection is already open, Fill leaves it open afterwards, and
                    // the using block closes it.
                    cn.Open();

                    using (SqlDataAdapter da = new SqlDataAdapter(com))
                    {
                        da.SelectCommand = com;
                        // A timeout of 0 makes the command wait with no time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(DS, "City");
                    }

                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
                return DS;
            }
        }
        #endregion

        #region FindAllCityOfState
        /// <summary>
        /// Loads CityCode and CityName for one state, ordered by name; a state code with no cities
        /// yields an empty City table, and errors behave as in FindAllState.
        /// </summary>
        public DataSet FindAllCityOfState(int StateCode)
        {
            DataSet DS = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand com = new SqlCommand())
            {
                com.Connection = cn;
                com.CommandType = CommandType.Text;
                com.CommandText = " SELECT     TOP (100) PERCENT CityCode, CityName " +
                                    "    FROM         dbo.City " +
                                    "     WHERE     (StateCode = @StateCode) " +
                                    "     ORDER BY CityName ";

                com.Parameters.Clear();
                com.Parameters.AddWithValue("@StateCode", StateCode);

                try
                {
                    cn.Open();

                    using (SqlDataAdapter da = new SqlDataAdapter(com))
                    {
                        da.SelectCommand = com;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(DS, "City");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
                return DS;
            }
        }
        #endregion

    }
}
