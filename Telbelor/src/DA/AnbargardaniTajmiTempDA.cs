/*
 * Keeps per-PcName rows in the AnbargardaniTajmiTemp table and reads them back. Insert and
 * InsertNotExist both start by deleting every row whose PcName matches the first list item, then
 * add one row per item, each on its own connection with no surrounding transaction.
 * SumAllSimilarByProductId reads a PcName's rows back grouped with summed Shomaresh and joined to
 * Product for the codes. GetAllProductIdForNotExit returns the Product_Anbar ids for one AnbarId
 * that have nonzero Exist and are not yet in the table for that PcName. Every database error is
 * caught and passed to a dialog rather than thrown, so callers get normal returns even when work
 * failed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Windows.Forms;
using System.Data;
using Telbelor.Model.Data;


namespace Telbelor.DA
{
    /// <summary>
    /// Each method opens and disposes its own connections, so an instance holds no open resources
    /// between calls.
    /// </summary>
    public class AnbargardaniTajmiTempDA
    {
        /// <summary>
        /// Connection string used by every command in this class.
        /// </summary>
        private string _ConSTR;

        public AnbargardaniTajmiTempDA()
        {
            // The static value is read once here, so reassigning SplashForm.ConStr later does not
            // change an instance that already exists.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Replaces all rows for one PcName with the given list. Callers should pass items that
        /// share a PcName, because only the first item's PcName is cleared.
        /// </summary>
        public void Insert(IList<AnbargardaniTajmiTempDATA> myList)
        {

            using (SqlConnection sqlConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = sqlConn;
                    sqlComm.CommandType = CommandType.Text;
                    sqlComm.CommandText = "Delete From [AnbargardaniTajmiTemp]  where PcName=@PcName ";
                    sqlComm.Parameters.Clear();
                    // This runs before the try, so an empty list throws
                    // ArgumentOutOfRangeException straight to the caller and nothing is deleted.
                    sqlComm.Parameters.AddWithValue("@PcName", myList[0].PcName);

                    try
                    {
                        sqlConn.Open();
                        sqlComm.ExecuteNonQuery();


                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        // If the delete fails, no inserts run, so new rows are never added on top
                        // of the old ones.
                        return;
                    }
                }
            }


            // Each row has its own connection and try block. A failed row shows a dialog and the
            // loop goes on, so the method can return with the old rows deleted and only some new
            // rows written.
            for (int i = 0; i < myList.Count; i++)
            {
                using (SqlConnection sqlConn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand sqlComm = new SqlCommand())
                    {
                        sqlComm.Connection = sqlConn;
                        sqlComm.CommandType = CommandType.Text;
                        // All nine columns come from the item. Shomaresh is stored per row and is
                        // not summed until SumAllSimilarByProductId reads it back.
                        sqlComm.CommandText = "Insert Into [AnbargardaniTajmiTemp]  (PcName,ProductId,ProductMainGroupName,ProductSubGroupName,ProductCode,ProductFanniCode,ProductName,Exist,Shomaresh)  Values  (@PcName,@ProductId,@ProductMainGroupName,@ProductSubGroupName,@ProductCode,@ProductFanniCode,@ProductName,@Exist,@Shomaresh)";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@PcName", myList[i].PcName);
                        sqlComm.Parameters.AddWithValue("@ProductId", myList[i].ProductId);
                        sqlComm.Parameters.AddWithValue("@ProductMainGroupName", myList[i].ProductMainGroupName);
                        sqlComm.Parameters.AddWithValue("@ProductSubGroupName", myList[i].ProductSubGroupName);
                        sqlComm.Parameters.AddWithValue("@ProductCode", myList[i].ProductCode);
                        sqlComm.Parameters.AddWithValue("@ProductFanniCode", myList[i].ProductFanniCode);
                        sqlComm.Parameters.AddWithValue("@ProductName", myList[i].ProductName);
                        sqlComm.Parameters.AddWithValue("@Exist", myList[i].Exist);
                        sqlComm.Parameters.AddWithValue("@Shomaresh", myList[i].Shomaresh);

                        try
                        {
                            sqlConn.Open();
                            sqlComm.ExecuteNonQuery();

                        }
                        catch (Exception err)
                        {
                            MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }

            }
        }

        /// <summary>
        /// Returns one line per group of the PcName's rows, with Shomaresh summed and ProductCode
        /// and ProductFanniCode taken from Product. The ProductDA created below is not used by this
        /// method.
        /// </summary>
        public IList<AnbargardaniTajmiTempDATA> SumAllSimilarByProductId(string pcName)
        {
            ProductDA productDA = new ProductDA();

            IList<AnbargardaniTajmiTempDATA> myList = new List<AnbargardaniTajmiTempDATA>();

            using (SqlConnection sqlConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = sqlConn;
                    sqlComm.CommandType = CommandType.Text;
                    // The inner query groups on ProductId, both group names, ProductName and
                    // Exist. For example, two rows for product 5 that both have Exist 10 and
                    // Shomaresh 3 and 4 become one row with Shomaresh 7. If Exist differs between
                    // the two rows, they stay separate. The INNER JOIN drops any row whose
                    // ProductId has no match in Product.
                    sqlComm.CommandText = "SELECT  dbo.Product.ProductId, t.ProductMainGroupName, t.ProductSubGroupName, t.ProductName, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, t.Exist, t.Shomaresh " +
                                          " FROM         (SELECT     ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, Exist, SUM(Shomaresh) AS Shomaresh " +
                                         " FROM         dbo.AnbargardaniTajmiTemp " +
                                         " WHERE     (PcName = @PcName) " +
                                         " GROUP BY ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, Exist) AS t INNER JOIN " +
                                          " dbo.Product ON dbo.Product.ProductId = t.ProductId ";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@PcName", pcName);

                    try
                    {
                        sqlConn.Open();
                        using (SqlDataReader reader = sqlComm.ExecuteReader())
                        {
                            // Column ordinals are looked up once, before the loop, rather than for
                            // every row.
                            int colProductId = reader.GetOrdinal("ProductId");
                            int colProductMainGroupName = reader.GetOrdinal("ProductMainGroupName");
                            int colProductSubGroupName = reader.GetOrdinal("ProductSubGroupName");
                            int colProductName = reader.GetOrdinal("ProductName");
                            int colProductCode = reader.GetOrdinal("ProductCode");
                            int colProductFanniCode = reader.GetOrdinal("ProductFanniCode");
                            int colExist = reader.GetOrdinal("Exist");
                            int colShomaresh = reader.GetOrdinal("Shomaresh");
                            while (reader.Read())
                            {
                                AnbargardaniTajmiTempDATA anbargardaniTajmiTempDATA = new AnbargardaniTajmiTempDATA();

                                // A NULL column leaves that property at its default value. Rows
                                // written by InsertNotExist have NULL Shomaresh, and SUM over only
                                // NULLs is NULL, so their Shomaresh stays at the default.
                                if (!reader.IsDBNull(colProductId))
                                {
                                    anbargardaniTajmiTempDATA.ProductId = Convert.ToInt32(reader[colProductId]);
                                }
                                if (!reader.IsDBNull(colProductMainGroupName))
                                {
                                    anbargardaniTajmiTempDATA.ProductMainGroupName = Convert.ToString(reader[colProductMainGroupName]);
                                }
                                if (!reader.IsDBNull(colProductSubGroupName))
                                {
                                    anbargardaniTajmiTempDATA.ProductSubGroupName = Convert.ToString(reader[colProductSubGroupName]);
                                }
                                if (!reader.IsDBNull(colProductName))
                                {
                                    anbargardaniTajmiTempDATA.ProductName = Convert.ToString(reader[colProductName]);
                                }
                                if (!reader.IsDBNull(colProductCode))
                                {
                                    anbargardaniTajmiTempDATA.ProductCode = Convert.ToString(reader[colProductCode]);
                                }
                                if (!reader.IsDBNull(colProductFanniCode))
                                {
                                    anbargardaniTajmiTempDATA.ProductFanniCode = Convert.ToString(reader[colProductFanniCode]);
                                }
                                if (!reader.IsDBNull(colExist))
                                {
                                    anbargardaniTajmiTempDATA.Exist = Convert.ToDecimal(reader[colExist]);
                                }
                                if (!reader.IsDBNull(colShomaresh))
                                {
                                    anbargardaniTajmiTempDATA.Shomaresh = Convert.ToDecimal(reader[colShomaresh]);
                                }


                                myList.Add(anbargardaniTajmiTempDATA);
                            }
                        }

                    }
                    catch (Exception err) { MessageBox.Show(err.Message); }
                }
            }

            // If the query fails partway, the list holds the rows read before the error, possibly
            // none, and the caller cannot tell this from a short result.
            return myList;

        }

        /// <summary>
        /// Removes every row for pcName. A failure is shown in a dialog and the method returns
        /// normally.
        /// </summary>
        public void Delete(string pcName)
        {
            using (SqlConnection sqlConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = sqlConn;
                    sqlComm.CommandType = CommandType.Text;
                    sqlComm.CommandText = "Delete From [AnbargardaniTajmiTemp]  where PcName=@PcName ";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@PcName", pcName);

                    try
                    {
                        sqlConn.Open();
                        sqlComm.ExecuteNonQuery();


                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }

        /// <summary>
        /// Works like Insert, including the empty-list exception and the delete-first step, but
        /// writes only PcName and ProductId. The other columns get whatever the table supplies when
        /// a column is omitted.
        /// </summary>
        public void InsertNotExist(IList<AnbargardaniTajmiTempDATA> myList)
        {

            using (SqlConnection sqlConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = sqlConn;
                    sqlComm.CommandType = CommandType.Text;
                    sqlComm.CommandText = "Delete From [AnbargardaniTajmiTemp]  where PcName=@PcName ";
                    sqlComm.Parameters.Clear();
                    // Because this clears the same PcName, calling InsertNotExist after Insert
                    // discards the rows that Insert wrote.
                    sqlComm.Parameters.AddWithValue("@PcName", myList[0].PcName);

                    try
                    {
                        sqlConn.Open();
                        sqlComm.ExecuteNonQuery();


                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                }
            }


            // Rows are inserted one connection at a time, and a failing row does not stop the
            // rest.
            for (int i = 0; i < myList.Count; i++)
            {
                using (SqlConnection sqlConn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand sqlComm = new SqlCommand())
                    {
                        sqlComm.Connection = sqlConn;
                        sqlComm.CommandType = CommandType.Text;
                        sqlComm.CommandText = "Insert Into [AnbargardaniTajmiTemp]  (PcName,ProductId)  Values  (@PcName,@ProductId)";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@PcName", myList[i].PcName);
                        sqlComm.Parameters.AddWithValue("@ProductId", myList[i].ProductId);
                 

                        try
                        {
                            sqlConn.Open();
                            sqlComm.ExecuteNonQuery();

                        }
                        catch (Exception err)
                        {
                            MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }

            }
        }

        /// <summary>
        /// Lists products held in warehouse AnbarId with nonzero Exist that have no row yet for
        /// pcName. The result can be passed as ProductIds to InsertNotExist.
        /// </summary>
        public IList<int> GetAllProductIdForNotExit(string pcName, int AnbarId)
        {

            IList<int> myList = new List<int>();

            using (SqlConnection sqlConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = sqlConn;
                    sqlComm.CommandType = CommandType.Text;
                    // This uses SQL NOT IN. If any row for that PcName has a NULL ProductId, the
                    // subquery contains NULL, NOT IN matches nothing, and the result is empty.
                    sqlComm.CommandText = "SELECT     ProductId " +
                                           " FROM         dbo.Product_Anbar " +
                                           " WHERE     (AnbarId = @AnbarId) AND (Exist <> 0) AND  (ProductId NOT IN " +
                                            " (SELECT     ProductId " +
                                             " FROM         dbo.AnbargardaniTajmiTemp " +
                                             " WHERE     (PcName = @PcName)))";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@AnbarId", AnbarId);
                    sqlComm.Parameters.AddWithValue("@PcName", pcName);

                    try
                    {
                        sqlConn.Open();
                        using (SqlDataReader reader = sqlComm.ExecuteReader())
                        {
                            int colProductId = reader.GetOrdinal("ProductId");
                            while (reader.Read())
                            {
                                // A NULL ProductId from Product_Anbar is added as 0 rather than
                                // being skipped.
                                Int32 productId = 0;
                                if (!reader.IsDBNull(colProductId))
                                {
                                    productId = Convert.ToInt32(reader[colProductId]);
                                }


                                myList.Add(productId);
                            }
                        }

                    }
                    catch (Exception err) { MessageBox.Show(err.Message); }
                }
            }

            // After an error the list holds only the ids read before it failed.
            return myList;

        }
    }
}
