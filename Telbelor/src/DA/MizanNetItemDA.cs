/*
 * Stores the PLU records for networked scales in MizanNetItem and flags every scale in
 * MizanNetScale as having PLUs to load. Insert and Update share one private Execute that binds the
 * same ten parameters, so adding a column means changing both SQL texts and Execute. All methods
 * open their own connection and show errors in a message box instead of throwing.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>PLU items sent to the networked scales (table MizanNetItem), keyed by ItemClassCode and PluNo.</summary>
    public class MizanNetItemDA
    {
        string _ConSTR;
        public MizanNetItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>The item, or null.</summary>
        public MizanNetItemDATA GetByCode(string ItemClassCode, int PluNo)
        {
            // Stays null when no row matches or when the query fails.
            MizanNetItemDATA D = null;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand("SELECT * FROM MizanNetItem WHERE ItemClassCode=@ItemClassCode AND PluNo=@PluNo", cn))
            {
                cmd.Parameters.AddWithValue("@ItemClassCode", ItemClassCode);
                cmd.Parameters.AddWithValue("@PluNo", PluNo);
                try
                {
                    cn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            D = new MizanNetItemDATA();
                            D.ItemClassCode = Convert.ToString(dr["ItemClassCode"]);
                            D.PluNo = Convert.ToInt32(dr["PluNo"]);
                            // Nullable numeric columns are read as 0 when NULL, so callers see
                            // NULL and 0 as the same value.
                            D.WeightUnit = dr["WeightUnit"] == DBNull.Value ? 0 : Convert.ToInt32(dr["WeightUnit"]);
                            D.UPriceOverride = dr["UPriceOverride"] == DBNull.Value ? 0 : Convert.ToInt32(dr["UPriceOverride"]);
                            D.UPrice = dr["UPrice"] == DBNull.Value ? 0 : Convert.ToInt32(dr["UPrice"]);
                            D.BarFormat = dr["BarFormat"] == DBNull.Value ? 0 : Convert.ToInt32(dr["BarFormat"]);
                            D.BarFlags = dr["BarFlags"] == DBNull.Value ? 0 : Convert.ToInt32(dr["BarFlags"]);
                            D.BarItemCode = Convert.ToString(dr["BarItemCode"]);
                            D.CommodityName = Convert.ToString(dr["CommodityName"]);
                            D.CommodityFSize = dr["CommodityFSize"] == DBNull.Value ? 0 : Convert.ToInt32(dr["CommodityFSize"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return D;
        }

        public void Insert(MizanNetItemDATA D)
        {
            Execute("Insert Into MizanNetItem (ItemClassCode,PluNo,WeightUnit,UPriceOverride,UPrice,BarFormat,BarFlags,BarItemCode,CommodityName,CommodityFSize) " +
                    " values (@ItemClassCode,@PluNo,@WeightUnit,@UPriceOverride,@UPrice,@BarFormat,@BarFlags,@BarItemCode,@CommodityName,@CommodityFSize)", D);
        }

        /// <summary>
        /// ItemClassCode and PluNo form the WHERE key and are not in the SET list, so they cannot
        /// be changed here. When no row matches, nothing is updated and no error is raised.
        /// </summary>
        public void Update(MizanNetItemDATA D)
        {
            Execute("Update MizanNetItem Set WeightUnit=@WeightUnit,UPriceOverride=@UPriceOverride,UPrice=@UPrice,BarFormat=@BarFormat,BarFlags=@BarFlags, " +
                    " BarItemCode=@BarItemCode,CommodityName=@CommodityName,CommodityFSize=@CommodityFSize Where ItemClassCode=@ItemClassCode AND PluNo=@PluNo", D);
        }

        /// <summary>Marks every scale as having PLUs to load, as MizanNetShopnameDA marks the shop name (MizanNetScale.ShopnameFlag).</summary>
        public void InsertToMizanNetCommand()
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand("Update MizanNetScale Set PluFlag=@PluFlag", cn))
            {
                // There is no WHERE clause, so every row in MizanNetScale gets PluFlag set,
                // whichever items changed.
                cmd.Parameters.AddWithValue("@PluFlag", "1");
                try
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        void Execute(string Sql, MizanNetItemDATA D)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand(Sql, cn))
            {
                // A null ItemClassCode is sent as "0", and null text fields are sent as empty
                // strings, so the statement never receives null for these columns.
                cmd.Parameters.AddWithValue("@ItemClassCode", (object)D.ItemClassCode ?? "0");
                cmd.Parameters.AddWithValue("@PluNo", D.PluNo);
                cmd.Parameters.AddWithValue("@WeightUnit", D.WeightUnit);
                cmd.Parameters.AddWithValue("@UPriceOverride", D.UPriceOverride);
                cmd.Parameters.AddWithValue("@UPrice", D.UPrice);
                cmd.Parameters.AddWithValue("@BarFormat", D.BarFormat);
                cmd.Parameters.AddWithValue("@BarFlags", D.BarFlags);
                cmd.Parameters.AddWithValue("@BarItemCode", (object)D.BarItemCode ?? "");
                cmd.Parameters.AddWithValue("@CommodityName", (object)D.CommodityName ?? "");
                cmd.Parameters.AddWithValue("@CommodityFSize", D.CommodityFSize);
                try
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Errors are only shown, so callers of Insert and Update cannot tell whether
                    // the row was written.
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
