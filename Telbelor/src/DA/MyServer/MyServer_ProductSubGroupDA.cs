/*
 * Loads rows of dbo.ProductSubGroup, including each row's parent ProductMainGroupId and its
 * myTimeStamp bytes, into MyServer_ProductSubGroupDATA objects. The connection string is taken
 * from SplashForm.ConStr when the object is built. FindAllProductSubGroup opens a fresh connection
 * for each call and builds its SQL from a fixed column list plus caller-supplied Criteria text.
 * Exceptions never leave the method: the message is shown and an empty list is returned.
 */
namespace Telbelor.DA.MyServer
{
    using System;
    using System.Collections.Generic;
    using Telbelor.Model.Data.MyServer;
    using System.Data;
    using System.Data.SqlClient;
    using Telbelor.WinUI.Forms;

    public class MyServer_ProductSubGroupDA
    {
        /// <summary>
        /// Set only in the constructor. Each query opens and disposes its own connection with this
        /// string.
        /// </summary>
        private string _ConSTR;

        public MyServer_ProductSubGroupDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }

        public IList<MyServer_ProductSubGroupDATA> FindAllProductSubGroup(string Criteria)
        {
            IList<MyServer_ProductSubGroupDATA> tempList = new List<MyServer_ProductSubGroupDATA>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // select : انتخاب
                    cmd.CommandText = "SELECT   ProductMainGroupId,ProductSubGroupId, ProductSubGroupName, ProductSubGroupCode,  myTimeStamp " +
                                      " FROM         dbo.ProductSubGroup ";
                    // Criteria goes straight after "FROM dbo.ProductSubGroup ". For example,
                    // "WHERE ProductMainGroupId = 4" returns only that group's subgroups, and an
                    // empty string returns them all.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // GetOrdinal needs only the result schema, so these lookups succeed
                            // before any row is read and are reused on every iteration.
                            int ProductMainGroupIdIndex = dr.GetOrdinal("ProductMainGroupId");
                            int ProductSubGroupIdIndex = dr.GetOrdinal("ProductSubGroupId");
                            int ProductSubGroupNameIndex = dr.GetOrdinal("ProductSubGroupName");
                            int ProductSubGroupCodeIndex = dr.GetOrdinal("ProductSubGroupCode");
                            int myTimeStampIndex = dr.GetOrdinal("myTimeStamp");
                            while (dr.Read())
                            {
                                MyServer_ProductSubGroupDATA temp = new MyServer_ProductSubGroupDATA();
                                // Fill temporary Data
                                if (!dr.IsDBNull(ProductMainGroupIdIndex)) temp.ProductMainGroupId = Convert.ToInt32(dr[ProductMainGroupIdIndex]);
                                if (!dr.IsDBNull(ProductSubGroupIdIndex)) temp.ProductSubGroupId = Convert.ToInt32(dr[ProductSubGroupIdIndex]);
                                if (!dr.IsDBNull(ProductSubGroupNameIndex)) temp.ProductSubGroupName = Convert.ToString(dr[ProductSubGroupNameIndex]);
                                if (!dr.IsDBNull(ProductSubGroupCodeIndex)) temp.ProductSubGroupCode = Convert.ToString(dr[ProductSubGroupCodeIndex]);
                                // The cast assumes the column arrives as a byte array, as SQL
                                // Server timestamp or rowversion columns do. Any other type throws
                                // InvalidCastException, which empties the list through the catch.
                                if (!dr.IsDBNull(myTimeStampIndex)) temp.MyTimeStamp = (byte[])dr[myTimeStampIndex];

                                tempList.Add(temp);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Emptying the list means a failure part-way through never returns only
                        // some of the rows.
                        tempList.Clear();
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }

            }
            return tempList;
        }

    }
}
