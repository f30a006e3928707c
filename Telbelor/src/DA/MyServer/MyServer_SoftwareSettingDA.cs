/*
 * Reads named software settings from the Setup1 table, each row holding a name and one value
 * column per type, into a list of MyServer_SoftwareSettingDATA. The caller supplies the SQL tail
 * that filters or sorts the rows. If anything fails, the error is shown and an empty list is
 * returned.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data.MyServer;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA.MyServer
{
    /// <summary>
    /// Holds only the connection string, so every call works on its own connection.
    /// </summary>
    public class MyServer_SoftwareSettingDA
    {
        private string _ConSTR;
        /// <summary>
        /// The connection string is copied from SplashForm.ConStr when the instance is created.
        /// </summary>
        public MyServer_SoftwareSettingDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is appended directly to the SELECT, so it must be a full SQL tail that begins
        /// with whitespace or ends the query, for example " WHERE Name = 'x'", or an empty string
        /// for all settings.
        /// </summary>
        public IList<MyServer_SoftwareSettingDATA> FindAllSoftwareSetting(string Criteria)
        {
            IList<MyServer_SoftwareSettingDATA> list = new List<MyServer_SoftwareSettingDATA>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "SELECT   Name,BooleanValue, IntegerValue, DecimalValue, stringValue,DateValue  FROM         dbo.Setup1 ";
                    //شرط سمت SERVER
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader oReader = cmd.ExecuteReader())
                        {
                            int NameIndex = oReader.GetOrdinal("Name");
                            int BooleanValueIndex = oReader.GetOrdinal("BooleanValue");
                            int IntegerValueIndex = oReader.GetOrdinal("IntegerValue");
                            int DecimalValueIndex = oReader.GetOrdinal("DecimalValue");
                            int stringValueIndex = oReader.GetOrdinal("stringValue");
                            int DateValueIndex = oReader.GetOrdinal("DateValue");

                            // Each row becomes one setting object. Value columns that are NULL
                            // leave that property at its default, so callers read whichever typed
                            // column a given setting uses.
                            while (oReader.Read())
                            {
                                var myServer_SoftwareSettingDATA = new MyServer_SoftwareSettingDATA();
                                if (!oReader.IsDBNull(NameIndex)) myServer_SoftwareSettingDATA.Name = System.Convert.ToString(oReader[NameIndex]);
                                if (!oReader.IsDBNull(BooleanValueIndex)) myServer_SoftwareSettingDATA.BooleanValue = System.Convert.ToBoolean(oReader[BooleanValueIndex]);
                                if (!oReader.IsDBNull(IntegerValueIndex)) myServer_SoftwareSettingDATA.IntegerValue = System.Convert.ToInt32(oReader[IntegerValueIndex]);
                                if (!oReader.IsDBNull(DecimalValueIndex)) myServer_SoftwareSettingDATA.DecimalValue = System.Convert.ToDecimal(oReader[DecimalValueIndex]);
                                if (!oReader.IsDBNull(stringValueIndex)) myServer_SoftwareSettingDATA.StringValue = System.Convert.ToString(oReader[stringValueIndex]);
                                if (!oReader.IsDBNull(DateValueIndex)) myServer_SoftwareSettingDATA.DateValue = System.Convert.ToDateTime(oReader[DateValueIndex]);

                                list.Add(myServer_SoftwareSettingDATA);
                            }
                        }

                    }
                    catch (System.Exception exp)
                    {
                        // The list is cleared before the error is shown, so the caller never
                        // receives a partial set of settings.
                        list.Clear();
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return list;
        }
    }
}
