/*
 * Reads rows from dbo.ProductCodes into MyServer_ProductCodesDATA objects. The constructor
 * captures the connection string. Each FindAllProductCodes call opens its own connection, appends
 * the caller's Criteria to a fixed SELECT and maps each row by column ordinal. A failure is shown
 * in a message box and returns an empty list, so an empty result means either no matching rows or
 * an error the user has already seen.
 */
namespace Telbelor.DA.MyServer
{
    using System;
    using System.Collections.Generic;
    using Telbelor.Model.Data.MyServer;
    using System.Data;
    using System.Data.SqlClient;
    using Telbelor.WinUI.Forms;

    public class MyServer_ProductCodesDA
    {
        /// <summary>
        /// Copied once in the constructor, so a later change to SplashForm.ConStr does not reach an
        /// instance that already exists.
        /// </summary>
        private string _ConSTR;

        public MyServer_ProductCodesDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }

        public IList<MyServer_ProductCodesDATA> FindAllProductCodes(string Criteria)
        {
            IList<MyServer_ProductCodesDATA> tempList = new List<MyServer_ProductCodesDATA>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // select : انتخاب
                    cmd.CommandText = "SELECT   ProductCodeId, AnbarId, ProductId,  ProductCode, OriginalProductCode  " +
                                      " FROM         dbo.ProductCodes ";
                    // Criteria is appended as-is after the FROM clause, which ends in a space. For
                    // example, "WHERE AnbarId = 2 ORDER BY ProductCode" gives a filtered, sorted
                    // query, and an empty or null Criteria returns every row.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop, so each row is read by
                            // index. A column missing from the result makes GetOrdinal throw, and
                            // the catch returns an empty list.
                            int ProductCodeIdIndex = dr.GetOrdinal("ProductCodeId");
                            int AnbarIdIndex = dr.GetOrdinal("AnbarId");
                            int ProductIdIndex = dr.GetOrdinal("ProductId");
                            int ProductCodeIndex = dr.GetOrdinal("ProductCode");
                            int OriginalProductCodeIndex = dr.GetOrdinal("OriginalProductCode");
                            while (dr.Read())
                            {
                                // A NULL column is skipped and its property keeps the object's
                                // default, but the row is still added. For example, a row whose
                                // OriginalProductCode is NULL is kept with that property left at
                                // its default.
                                MyServer_ProductCodesDATA temp = new MyServer_ProductCodesDATA();
                                // Fill temporary Data
                                if (!dr.IsDBNull(ProductCodeIdIndex)) temp.ProductCodeId = Convert.ToInt32(dr[ProductCodeIdIndex]);
                                if (!dr.IsDBNull(AnbarIdIndex)) temp.AnbarId = Convert.ToInt32(dr[AnbarIdIndex]);
                                if (!dr.IsDBNull(ProductIdIndex)) temp.ProductId = Convert.ToInt32(dr[ProductIdIndex]);
                                if (!dr.IsDBNull(ProductCodeIndex)) temp.ProductCode = Convert.ToString(dr[ProductCodeIndex]);
                                if (!dr.IsDBNull(OriginalProductCodeIndex)) temp.OriginalProductCode = Convert.ToString(dr[OriginalProductCodeIndex]);

                                tempList.Add(temp);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Rows read before the error are discarded, so the caller gets either
                        // every row or none.
                        tempList.Clear();
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }

            }
            return tempList;
        }

    }
}
