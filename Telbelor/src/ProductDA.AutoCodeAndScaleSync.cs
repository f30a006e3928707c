/*
 * Adds product queries and updates to ProductDA, each opening its own SqlConnection from _ConSTR.
 * They cover stock value sums, builders for automatic product codes, bulk edits of sub group,
 * kitchen, tax flags and sale prices, and product lists for scale sync. Several methods append a
 * caller-supplied Criteria string straight onto their SQL, so that text must begin with a clause
 * that fits where it lands. Errors are caught inside each method, shown in a message box and then
 * swallowed. The method then returns its default, so callers can detect failure only through the
 * two bool results.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor
{
    public partial class ProductDA
    {
        #region " Methods "

        /// <summary>
        /// Returns SUM(AvePurchasePrice * Exist) over Product_Anbar rows joined to the Product row
        /// with the same ProductId and AnbarId. Criteria comes right after the join, so it must
        /// start with WHERE or be empty, and an empty Criteria sums everything. Example: rows
        /// priced 10 with Exist 3 and priced 5 with Exist 4 give 30 + 20 = 50.
        /// </summary>
        public decimal SumProductPrice_AveDarExist(string Criteria)
        {
            decimal mandeh = 0;
            // A new connection is opened for each call, and the using blocks dispose of it even
            // when the catch runs.
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT SUM(dbo.Product.AvePurchasePrice * dbo.Product_Anbar.Exist) AS Mandeh "
                                + "FROM         dbo.Product_Anbar INNER JOIN   "
                                + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId AND   "
                                + "dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        // Unless Criteria adds a GROUP BY, the aggregate returns exactly one row,
                        // so only that first row is read.
                        using (System.Data.SqlClient.SqlDataReader msg = cmd.ExecuteReader())
                        {
                            if (msg.Read())
                            {
                                // A SUM over no rows gives NULL, and DBNull turns into an empty
                                // string. That case keeps mandeh at 0 instead of passing DBNull to
                                // Convert.ToDecimal, which would throw.
                                string aa = msg["Mandeh"].ToString();
                                if (aa != "")
                                {
                                    mandeh = System.Convert.ToDecimal(msg["Mandeh"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // The error is shown and swallowed, so 0 comes back both on failure and
                        // when no stock matches.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }//Using
            }//Using
            return mandeh;
        }

        /// <summary>
        /// Works like SumProductPrice_AveDarExist but weights Exist by PurchasePrice instead of
        /// AvePurchasePrice, with the same Criteria rule and the same 0 result on NULL or error.
        /// </summary>
        public decimal SumProductPrice_LastKharidDarExist(string Criteria)
        {
            decimal mandeh = 0;
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT SUM(dbo.Product.PurchasePrice * dbo.Product_Anbar.Exist) AS Mandeh "
                                + "FROM         dbo.Product_Anbar INNER JOIN   "
                                + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId AND   "
                                + "dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataReader msg = cmd.ExecuteReader())
                        {
                            if (msg.Read())
                            {
                                // Empty text means the SUM was NULL, for example when Criteria
                                // matched no rows, so mandeh stays 0.
                                string aa = msg["Mandeh"].ToString();
                                if (aa != "")
                                {
                                    mandeh = System.Convert.ToDecimal(msg["Mandeh"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }//Using
            }//Using
            return mandeh;
        }

        /// <summary>
        /// Uses the same join, Criteria rule and NULL handling, but multiplies FirstPurchasePrice
        /// by FirstExist instead of a current price by Exist.
        /// </summary>
        public decimal SumProductPrice_FirstPurchasePriceDarFirstExist(string Criteria)
        {
            decimal mandeh = 0;
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT SUM(dbo.Product.FirstPurchasePrice * dbo.Product_Anbar.FirstExist) AS Mandeh "
                                + "FROM         dbo.Product_Anbar INNER JOIN   "
                                + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId AND   "
                                + "dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataReader msg = cmd.ExecuteReader())
                        {
                            if (msg.Read())
                            {
                                string aa = msg["Mandeh"].ToString();
                                if (aa != "")
                                {
                                    mandeh = System.Convert.ToDecimal(msg["Mandeh"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }//Using
            }//Using
            return mandeh;
        }

        /// <summary>
        /// Builds a code from three parts, each padded to an even length with one leading zero. The
        /// parts are the main group code, then the sub group code, then the next ProductId, which
        /// is MAX(ProductId)+1, or 1 on an empty table. The main group is taken from the sub group
        /// loaded by SubProductId. Example: main code "5", sub code "12" and a current maximum id
        /// of 99 give "05" + "12" + "0100" = "05120100".
        /// </summary>
        public string RetAutoProductCode(int MainProductId, int SubProductId)
        {
            string sReturn = "";
            ProductSubGroupDA theDA = new ProductSubGroupDA();
            // The sub group is loaded before the connection opens. If a group code is null, the
            // Trim calls below throw inside the try, and the catch reports it.
            ProductSubGroupDATA factorDetail = theDA.GetById(SubProductId);
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // ISNULL(...,0)+1 gives 1 as the first id when Product has no rows.
                    cmd.CommandText = "SELECT   ISNULL ( MAX(ProductId),0)+1  AS ProductId   "
                            + "FROM         dbo.Product ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataReader msg = cmd.ExecuteReader())
                        {
                            if (msg.Read())
                            {
                                int MaxPId = System.Convert.ToInt32(msg["ProductId"]);
                                // An odd-length code gets one leading zero so every part has an
                                // even number of digits: "7" becomes "07" and "12" stays as is.
                                if (factorDetail.TheProductMainGroup.ProductMainGroupCode.Trim().Length % 2 != 0)
                                {
                                    sReturn += "0" + factorDetail.TheProductMainGroup.ProductMainGroupCode.Trim();
                                }
                                else
                                {
                                    sReturn += factorDetail.TheProductMainGroup.ProductMainGroupCode.Trim();
                                }

                                if (factorDetail.ProductSubGroupCode.Trim().Length % 2 != 0)
                                {
                                    sReturn += "0" + factorDetail.ProductSubGroupCode.Trim();
                                }
                                else
                                {
                                    sReturn += factorDetail.ProductSubGroupCode.Trim();
                                }
                                // The next id is padded the same way: 100 becomes "0100", while
                                // 1000 stays "1000".
                                if (MaxPId.ToString().Length % 2 != 0)
                                {
                                    sReturn += "0" + MaxPId.ToString();
                                }
                                else
                                {
                                    sReturn += MaxPId.ToString();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the message is shown, and sReturn is returned as built so
                        // far. It is empty if the failure came before the first append.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }//Using
            }//Using
            return sReturn;
        }

        /// <summary>
        /// Proposes the next code for a sub group from MAX(ProductCode)+1 over that sub group's
        /// products. When the result is 1, the code is the main group code, then the sub group
        /// code, then "1". Otherwise the incremented number alone is the code. Finally the
        /// EvenProductCodeInAutoProductCode setting may pad an odd-length result with one zero.
        /// </summary>
        public string RetAutoProductCode_SumSameInProductSubGroup(int ProductSubGroupId)
        {
            string sReturn = "";
            SoftwareSettingDA theSettingDA = new SoftwareSettingDA();
            ProductSubGroupDA theGroupDA = new ProductSubGroupDA();
            ProductSubGroupDATA factorDetail = theGroupDA.GetById(ProductSubGroupId);
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT     ISNULL(MAX(ProductCode),0) + 1 AS MaxProductCode "
                        + "   FROM         dbo.Product "
                        + "   WHERE     (ProductSubGroupId = @ProductSubGroupId) ";
                    cmd.Parameters.Clear();
                    // The sub group id is passed as a parameter here, unlike the Criteria strings
                    // appended elsewhere in this class.
                    cmd.Parameters.AddWithValue("@ProductSubGroupId", ProductSubGroupId);
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataReader msg = cmd.ExecuteReader())
                        {
                            if (msg.Read())
                            {
                                // The value is read as Int64, so numeric codes longer than an int
                                // allows still fit.
                                Int64 MaxId = System.Convert.ToInt64(msg["MaxProductCode"]);
                                // MaxId is 1 when MAX was NULL, because the sub group has no
                                // products with a code, or when the largest code was 0. Only this
                                // first code carries the group prefix: main "3" and sub "15" give
                                // "3151".
                                if (MaxId == 1)
                                {
                                    sReturn = factorDetail.TheProductMainGroup.ProductMainGroupCode.Trim();
                                    sReturn += factorDetail.ProductSubGroupCode.Trim();
                                    sReturn += MaxId.ToString();
                                }
                                else
                                {
                                    // Later codes are only the incremented maximum, so after
                                    // "3151" exists the next call gives "3152" and the prefix
                                    // carries on through the number itself.
                                    sReturn = MaxId.ToString();
                                }

                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any error yields an empty string, which also skips the padding step
                        // below.
                        sReturn = "";
                    }
                }//Using
            }//Using
            if (sReturn != "")
            {
                // The setting is read on every call. When it is true, "315" becomes "0315", while
                // "3152" is already even and is kept.
                Boolean isEven = theSettingDA.GetBoolByName("EvenProductCodeInAutoProductCode");
                if (isEven && sReturn.Length % 2 != 0)
                {
                    sReturn = "0" + sReturn;
                }
            }
            return sReturn;
        }//End

        /// <summary>
        /// Uses the same layout and padding as the two-argument overload, but with the given
        /// ProductId instead of querying the next id. No try/catch guards it, so a null group code
        /// throws to the caller. Example: main "1", sub "2" and ProductId 345 give "01" + "02" +
        /// "0345" = "01020345".
        /// </summary>
        public string RetAutoProductCode(int ProductId, int MainProductId, int SubProductId)
        {
            string sReturn = "";
            ProductSubGroupDA theDA = new ProductSubGroupDA();
            ProductSubGroupDATA factorDetail = theDA.GetById(SubProductId);
            if (factorDetail.TheProductMainGroup.ProductMainGroupCode.Trim().Length % 2 != 0)
            {
                sReturn += "0" + factorDetail.TheProductMainGroup.ProductMainGroupCode.Trim();
            }
            else
            {
                sReturn += factorDetail.TheProductMainGroup.ProductMainGroupCode.Trim();
            }

            if (factorDetail.ProductSubGroupCode.Trim().Length % 2 != 0)
            {
                sReturn += "0" + factorDetail.ProductSubGroupCode.Trim();
            }
            else
            {
                sReturn += factorDetail.ProductSubGroupCode.Trim();
            }
            if (ProductId.ToString().Length % 2 != 0)
            {
                sReturn += "0" + ProductId.ToString();
            }
            else
            {
                sReturn += ProductId.ToString();
            }
            return sReturn;
        }

        /// <summary>
        /// Moves a single product to another sub group by id. An unknown ProductId updates no rows
        /// and raises no error.
        /// </summary>
        public void ChangeProductSubGroupId(int ProductId, int NewSubGroupId)
        {
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "update Product  set ProductSubGroupId=@NewSubGroupId  where ProductId=@ProductId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NewSubGroupId", NewSubGroupId);
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Failures go through MsgBox.ShowMessage with right-aligned, right-to-left
                        // options and are then swallowed. The method returns nothing, so callers
                        // cannot tell that it failed.
                        MsgBox.ShowMessage(0, ex.Message,
        "خطا  ", "تائید", "", "",
        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }//Using
            }//Using
        }//End
        /// <summary>
        /// Sets the product's KitchenId and always sets PlaceId to 2 in the same statement, for the
        /// product matched by ProductId.
        /// </summary>
        public void ChangeProductKitchenId(int ProductId, int KitchenId)
        {
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "update Product  set KitchenId=@KitchenId,PlaceId=2  where ProductId=@ProductId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KitchenId", KitchenId);
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
        "خطا  ", "تائید", "", "",
        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }//Using
            }//Using
        }//End


        /// <summary>
        /// Updates every product matched by Criteria. Criteria follows the SET list, so it must
        /// begin with WHERE or be empty, and an empty Criteria updates the whole Product table.
        /// When Include_MaliatAvarez is true, Maliat and Avarez are written along with the flag;
        /// when it is false, only the flag is cleared and the existing Maliat and Avarez values
        /// stay.
        /// </summary>
        public bool UpdateMaliatAvarez(string Criteria, bool Include_MaliatAvarez, decimal Maliat, decimal Avarez)
        {
            bool bReturn = false;
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    if (Include_MaliatAvarez)
                    {
                        cmd.CommandText = "update Product  set Include_MaliatAvarez=@Include_MaliatAvarez ,Maliat=@Maliat, Avarez=@Avarez ";
                        cmd.CommandText += Criteria;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Include_MaliatAvarez", Include_MaliatAvarez);
                        cmd.Parameters.AddWithValue("@Maliat", Maliat);
                        cmd.Parameters.AddWithValue("@Avarez", Avarez);
                    }
                    else
                    {
                        cmd.CommandText = "update Product  set Include_MaliatAvarez=@Include_MaliatAvarez ";
                        cmd.CommandText += Criteria;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Include_MaliatAvarez", Include_MaliatAvarez);
                    }
                    try
                    {
                        conn.Open();
                        // bReturn turns true only after ExecuteNonQuery succeeds. The affected row
                        // count is not checked, so a Criteria that matches nothing still returns
                        // true.
                        cmd.ExecuteNonQuery(); bReturn = true;
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
        "خطا  ", "تائید", "", "",
        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }//Using
            }//Using
            return bReturn;
        }//End




        /// <summary>
        /// Lists the ids of active products with Tarazoee = 1. Criteria is appended after an
        /// existing WHERE, so it must begin with AND or be empty. On error, the ids read so far are
        /// returned after the message.
        /// </summary>
        public IList<int> FindAllProductIdForSyncDibalOrDigi(string Criteria)
        {
            IList<int> aList = new List<int>();
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId "
                                + " FROM         dbo.Product "
                                + "  WHERE     (dbo.Product.Tarazoee = 1)  AND (dbo.Product.IsActive = 1) ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataReader msg = cmd.ExecuteReader())
                        {
                            // The ordinal is resolved once before the loop, not looked up by name
                            // on every row.
                            int Ordinal_1 = msg.GetOrdinal("ProductId");
                            while (msg.Read())
                            {
                                int Col1 = 0;
                                // A NULL id is added as 0, and the direct int cast needs the
                                // column to be an int.
                                if (!msg.IsDBNull(Ordinal_1)) { Col1 = (int)msg[Ordinal_1]; }
                                aList.Add(Col1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }//Using
            }//Using
            return aList;
        }//End



        /// <summary>
        /// Returns one ProductForDibalDTO per active Tarazoee product, joined to its anbar, sub
        /// group and main group. The INNER JOINs drop products that lack any of these links.
        /// Criteria follows the WHERE and must start with AND.
        /// </summary>
        public IList<ProductForDibalDTO> FindProductForDibalDTO(string Criteria)
        {
            IList<ProductForDibalDTO> aList = new List<ProductForDibalDTO>();
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // ProductType is computed in SQL from weightunit: 0 and 1 map to two fixed
                    // labels, and any other value, NULL included, maps to a third. ISNULL makes
                    // BarcodeForScale an empty string rather than NULL.
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "
                                + "  dbo.Product.ProductCode, dbo.Product.PLUKey, dbo.Product.PluNo,ISNULL(dbo.Product.BarcodeForScale, '') AS BarcodeForScale,  "
                                + "  CASE WHEN weightunit = 0 THEN 'وزنی' WHEN weightunit = 1 THEN 'تعدادی' ELSE 'نامشخص' END AS ProductType, dbo.Product.ProductName,  "
                                + "  dbo.Product.SalePrice "
                                + " FROM         dbo.Product INNER JOIN "
                                + "  dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                                + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId    "
                                + " WHERE     (dbo.Product.Tarazoee = 1) AND (dbo.Product.IsActive = 1) ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataReader msg = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved by column name before the loop. If an alias in
                            // the SELECT is renamed without changing these names, GetOrdinal
                            // throws and the method returns an empty list.
                            int Ordinal_1 = msg.GetOrdinal("AnbarId");
                            int Ordinal_2 = msg.GetOrdinal("ProductId");
                            int Ordinal_3 = msg.GetOrdinal("AnbarName");
                            int Ordinal_4 = msg.GetOrdinal("ProductMainGroupName");
                            int Ordinal_5 = msg.GetOrdinal("ProductSubGroupName");
                            int Ordinal_6 = msg.GetOrdinal("ProductCode");
                            int Ordinal_7 = msg.GetOrdinal("PLUKey");
                            int Ordinal_8 = msg.GetOrdinal("PluNo");
                            int Ordinal_9 = msg.GetOrdinal("BarcodeForScale");
                            int Ordinal_10 = msg.GetOrdinal("ProductType");
                            int Ordinal_11 = msg.GetOrdinal("ProductName");
                            int Ordinal_12 = msg.GetOrdinal("SalePrice");
                            while (msg.Read())
                            {
                                ProductForDibalDTO item = new ProductForDibalDTO();
                                if (!msg.IsDBNull(Ordinal_1)) { item.AnbarId = (int)msg[Ordinal_1]; }
                                if (!msg.IsDBNull(Ordinal_2)) { item.ProductId = (int)msg[Ordinal_2]; }
                                if (!msg.IsDBNull(Ordinal_3)) { item.AnbarName = msg[Ordinal_3].ToString(); }
                                if (!msg.IsDBNull(Ordinal_4)) { item.ProductMainGroupName = msg[Ordinal_4].ToString(); }
                                if (!msg.IsDBNull(Ordinal_5)) { item.ProductSubGroupName = msg[Ordinal_5].ToString(); }
                                if (!msg.IsDBNull(Ordinal_6)) { item.ProductCode = msg[Ordinal_6].ToString(); }
                                // PLUKey and PluNo go through Convert.ToInt32, so any numeric
                                // column type converts. The ids above use a direct cast, which
                                // needs an int column.
                                if (!msg.IsDBNull(Ordinal_7)) { item.PLUKey = Convert.ToInt32(msg[Ordinal_7]); }
                                if (!msg.IsDBNull(Ordinal_8)) { item.PluNo = Convert.ToInt32(msg[Ordinal_8]); }
                                if (!msg.IsDBNull(Ordinal_9)) { item.BarcodeForScale = msg[Ordinal_9].ToString(); }
                                if (!msg.IsDBNull(Ordinal_10)) { item.ProductType = msg[Ordinal_10].ToString(); }
                                if (!msg.IsDBNull(Ordinal_11)) { item.ProductName = msg[Ordinal_11].ToString(); }
                                // The decimal cast needs SalePrice to arrive as a decimal; any
                                // other type throws and ends the read with the message.
                                if (!msg.IsDBNull(Ordinal_12)) { item.SalePrice = (decimal)msg[Ordinal_12]; }
                                aList.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the list read so far is returned, so a failure partway through
                        // yields a partial list and not an empty one.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }//Using
            }//Using
            return aList;
        }//End

        /// <summary>
        /// Uses the same joins, mapping and Criteria rule as FindProductForDibalDTO but has no
        /// PLUKey. It keeps only products whose PluNo is set and above zero.
        /// </summary>
        public IList<ProductForDijiDTO> FindProductForDijiDTO(string Criteria)
        {
            IList<ProductForDijiDTO> aList = new List<ProductForDijiDTO>();
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "
                                + "  dbo.Product.ProductCode, ISNULL(dbo.Product.BarcodeForScale, '') AS BarcodeForScale,  "
                                + "  CASE WHEN weightunit = 0 THEN 'وزنی' WHEN weightunit = 1 THEN 'تعدادی' ELSE 'نامشخص' END AS ProductType, dbo.Product.ProductName,  "
                                + "  dbo.Product.SalePrice ,dbo.Product.PluNo "
                                + " FROM         dbo.Product INNER JOIN "
                                + "  dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                                + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId    "
                                + " WHERE     (dbo.Product.Tarazoee = 1) AND (dbo.Product.IsActive = 1) AND (ISNULL(dbo.Product.PluNo,0) > 0 )";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataReader msg = cmd.ExecuteReader())
                        {
                            int Ordinal_1 = msg.GetOrdinal("AnbarId");
                            int Ordinal_2 = msg.GetOrdinal("ProductId");
                            int Ordinal_3 = msg.GetOrdinal("AnbarName");
                            int Ordinal_4 = msg.GetOrdinal("ProductMainGroupName");
                            int Ordinal_5 = msg.GetOrdinal("ProductSubGroupName");
                            int Ordinal_6 = msg.GetOrdinal("ProductCode");
                            int Ordinal_9 = msg.GetOrdinal("BarcodeForScale");
                            int Ordinal_10 = msg.GetOrdinal("ProductType");
                            int Ordinal_11 = msg.GetOrdinal("ProductName");
                            int Ordinal_12 = msg.GetOrdinal("SalePrice");
                            int Ordinal_13 = msg.GetOrdinal("PluNo");
                            while (msg.Read())
                            {
                                ProductForDijiDTO item = new ProductForDijiDTO();
                                if (!msg.IsDBNull(Ordinal_1)) { item.AnbarId = (int)msg[Ordinal_1]; }
                                if (!msg.IsDBNull(Ordinal_2)) { item.ProductId = (int)msg[Ordinal_2]; }
                                if (!msg.IsDBNull(Ordinal_3)) { item.AnbarName = msg[Ordinal_3].ToString(); }
                                if (!msg.IsDBNull(Ordinal_4)) { item.ProductMainGroupName = msg[Ordinal_4].ToString(); }
                                if (!msg.IsDBNull(Ordinal_5)) { item.ProductSubGroupName = msg[Ordinal_5].ToString(); }
                                if (!msg.IsDBNull(Ordinal_6)) { item.ProductCode = msg[Ordinal_6].ToString(); }

                                if (!msg.IsDBNull(Ordinal_9)) { item.BarcodeForScale = msg[Ordinal_9].ToString(); }
                                if (!msg.IsDBNull(Ordinal_10)) { item.ProductType = msg[Ordinal_10].ToString(); }
                                if (!msg.IsDBNull(Ordinal_11)) { item.ProductName = msg[Ordinal_11].ToString(); }
                                if (!msg.IsDBNull(Ordinal_12)) { item.SalePrice = (decimal)msg[Ordinal_12]; }
                                // PluNo is cast directly to int here, unlike the Convert.ToInt32
                                // in FindProductForDibalDTO, so the column must be an int.
                                if (!msg.IsDBNull(Ordinal_13)) { item.PluNo = (int)msg[Ordinal_13]; }
                                aList.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }//Using
            }//Using
            return aList;
        }//End


        /// <summary>
        /// Runs SQL identical to FindProductForDijiDTO and fills ProductForLSGDTO with the same
        /// mapping. The two copies are separate, so a change to one query does not reach the other.
        /// </summary>
        public IList<ProductForLSGDTO> FindProductForLSGDTO(string Criteria)
        {
            IList<ProductForLSGDTO> aList = new List<ProductForLSGDTO>();
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "
                                + "  dbo.Product.ProductCode, ISNULL(dbo.Product.BarcodeForScale, '') AS BarcodeForScale,  "
                                + "  CASE WHEN weightunit = 0 THEN 'وزنی' WHEN weightunit = 1 THEN 'تعدادی' ELSE 'نامشخص' END AS ProductType, dbo.Product.ProductName,  "
                                + "  dbo.Product.SalePrice ,dbo.Product.PluNo "
                                + " FROM         dbo.Product INNER JOIN "
                                + "  dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                                + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId    "
                                + " WHERE     (dbo.Product.Tarazoee = 1) AND (dbo.Product.IsActive = 1) AND (ISNULL(dbo.Product.PluNo,0) > 0 )";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataReader msg = cmd.ExecuteReader())
                        {
                            int Ordinal_1 = msg.GetOrdinal("AnbarId");
                            int Ordinal_2 = msg.GetOrdinal("ProductId");
                            int Ordinal_3 = msg.GetOrdinal("AnbarName");
                            int Ordinal_4 = msg.GetOrdinal("ProductMainGroupName");
                            int Ordinal_5 = msg.GetOrdinal("ProductSubGroupName");
                            int Ordinal_6 = msg.GetOrdinal("ProductCode");
                            int Ordinal_9 = msg.GetOrdinal("BarcodeForScale");
                            int Ordinal_10 = msg.GetOrdinal("ProductType");
                            int Ordinal_11 = msg.GetOrdinal("ProductName");
                            int Ordinal_12 = msg.GetOrdinal("SalePrice");
                            int Ordinal_13 = msg.GetOrdinal("PluNo");
                            while (msg.Read())
                            {
                                ProductForLSGDTO item = new ProductForLSGDTO();
                                if (!msg.IsDBNull(Ordinal_1)) { item.AnbarId = (int)msg[Ordinal_1]; }
                                if (!msg.IsDBNull(Ordinal_2)) { item.ProductId = (int)msg[Ordinal_2]; }
                                if (!msg.IsDBNull(Ordinal_3)) { item.AnbarName = msg[Ordinal_3].ToString(); }
                                if (!msg.IsDBNull(Ordinal_4)) { item.ProductMainGroupName = msg[Ordinal_4].ToString(); }
                                if (!msg.IsDBNull(Ordinal_5)) { item.ProductSubGroupName = msg[Ordinal_5].ToString(); }
                                if (!msg.IsDBNull(Ordinal_6)) { item.ProductCode = msg[Ordinal_6].ToString(); }

                                if (!msg.IsDBNull(Ordinal_9)) { item.BarcodeForScale = msg[Ordinal_9].ToString(); }
                                if (!msg.IsDBNull(Ordinal_10)) { item.ProductType = msg[Ordinal_10].ToString(); }
                                if (!msg.IsDBNull(Ordinal_11)) { item.ProductName = msg[Ordinal_11].ToString(); }
                                if (!msg.IsDBNull(Ordinal_12)) { item.SalePrice = (decimal)msg[Ordinal_12]; }
                                if (!msg.IsDBNull(Ordinal_13)) { item.PluNo = (int)msg[Ordinal_13]; }
                                aList.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }//Using
            }//Using
            return aList;
        }//End


        /// <summary>
        /// Rewrites SalePrice for a set of products in one UPDATE. _Selected picks the rows: 0 for
        /// all sub groups of main group _MainId, 1 for sub group _SubId, 2 for every product.
        /// _CalcBy picks the base: 0 for SalePrice, 1 for PurchasePrice, 2 for AvePurchasePrice.
        /// _Afzayesh true adds and false subtracts. A positive _Percent applies that share of the
        /// base; otherwise the fixed _Sabet is used. The method returns true when the update
        /// failed.
        /// </summary>
        public bool ChangedGroupedSalePrice(int _CalcBy, int _Selected, int _MainId, int _SubId, bool _Afzayesh, decimal _Percent, decimal _Sabet)
        {
            bool bReturn = false;
            string Criteria = " ";
            string UpdateSet = " ";
            // A _Selected value outside 0 to 2 leaves Criteria blank, so the UPDATE has no WHERE
            // and changes every product.
            switch (_Selected)
            {
                case (1): Criteria = " WHERE dbo.Product.ProductSubGroupId = @SubId ";
                    break;
                case (2): Criteria = " WHERE (1=1) ";
                    break;
                case (0): Criteria = " WHERE dbo.Product.ProductSubGroupId IN (SELECT ProductSubGroupId FROM dbo.ProductSubGroup WHERE ProductMainGroupId = @MainId) ";
                    break;
            }
            string _EA = "+";
            // Subtraction can push prices below zero; ChangeNegativeSalePriceToZero below resets
            // such prices to 0.
            if (!_Afzayesh) { _EA = "-"; };

            // The percentage wins over the fixed amount: with _Percent 10 and _Sabet 500, only the
            // 10 percent is applied.
            if (_Percent <= 0)
            {
                // An unknown _CalcBy leaves UpdateSet blank. The statement then has no assignment,
                // fails in SQL, and the method returns true.
                switch (_CalcBy)
                {
                    case (0): UpdateSet = " SalePrice = SalePrice " + _EA + " @Sabet ";
                        break;
                    case (1): UpdateSet = " SalePrice = PurchasePrice " + _EA + " @Sabet ";
                        break;
                    case (2): UpdateSet = " SalePrice = AvePurchasePrice " + _EA + " @Sabet ";
                        break;
                }

            }
            else
            {
                // Example with _CalcBy 1 and adding: PurchasePrice 200 and _Percent 15 give
                // SalePrice = 200 + (200 * 15) / 100 = 230.
                switch (_CalcBy)
                {
                    case (0): UpdateSet = " SalePrice = SalePrice " + _EA + " ((SalePrice * @Percent)/100) ";
                        break;
                    case (1): UpdateSet = " SalePrice = PurchasePrice " + _EA + " ((PurchasePrice * @Percent)/100) ";
                        break;
                    case (2): UpdateSet = " SalePrice = AvePurchasePrice " + _EA + " ((AvePurchasePrice * @Percent)/100) ";
                        break;
                }

            }
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "update Product  set  " + UpdateSet + Criteria;
                    cmd.Parameters.Clear();
                    // All four parameters are always supplied even though each statement uses only
                    // some of them; SQL Server ignores the unused ones.
                    cmd.Parameters.AddWithValue("@SubId", _SubId);
                    cmd.Parameters.AddWithValue("@MainId", _MainId);
                    cmd.Parameters.AddWithValue("@Sabet", _Sabet);
                    cmd.Parameters.AddWithValue("@Percent", _Percent);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // bReturn marks failure in this method, so true means the update did not
                        // run. This is the opposite of UpdateMaliatAvarez.
                        bReturn = true;
                        MsgBox.ShowMessage(0, ex.Message,
        "خطا  ", "تائید", "", "",
        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }//Using
            }//Using
            return bReturn;
        }
        /// <summary>
        /// Sets every negative SalePrice in Product to 0 in one statement. Prices at or above 0 are
        /// untouched, so calling it again changes nothing.
        /// </summary>
        public void ChangeNegativeSalePriceToZero()
        {
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "update Product  set  SalePrice = 0  WHERE SalePrice < 0 ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
        "خطا  ", "تائید", "", "",
        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }//Using
            }//Using
        }//End
        #endregion
    }
}
