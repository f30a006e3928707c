using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;
using System;
namespace Telbelor.DA
{
    public class VisitorsLocationsDA
    {
        #region - Fields -
        string _ConSTR;
        #endregion

        #region - Constructor -
        public VisitorsLocationsDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }
        #endregion

        #region - Methods -

        public IList<VisitorsLocationsDATA> FindVisitorMasirList(string Criteria)
        {
            IList<VisitorsLocationsDATA> AList = new List<VisitorsLocationsDATA>();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    cmd.CommandText = "SELECT DISTINCT TOP (100) PERCENT SabtDate,SabtTime,Latitude, Longitude  FROM         dbo.VisitorsLocations " + Criteria + " ORDER BY SabtDate, SabtTime ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            int ifLatitude = dr.GetOrdinal("Latitude");
                            int ifLongitude = dr.GetOrdinal("Longitude");
                            
                            while (dr.Read())
                            {
                                VisitorsLocationsDATA aVisitorsLocationsData = new VisitorsLocationsDATA();
                                
                                if (!dr.IsDBNull(ifLatitude)) aVisitorsLocationsData.Latitude = Convert.ToDecimal(dr[ifLatitude]);
                                if (!dr.IsDBNull(ifLongitude)) aVisitorsLocationsData.Longitude = Convert.ToDecimal(dr[ifLongitude]);
                                AList.Add(aVisitorsLocationsData);
                            }
                        }

                    }
                    catch (Exception Exp) { System.Windows.Forms.MessageBox.Show(Exp.Message); }
                }
            }
            return AList;
        }
        #endregion
    }
}
