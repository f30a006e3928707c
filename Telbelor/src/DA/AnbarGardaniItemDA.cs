/*
 * Reads and writes rows of the AnbarGardaniItem table in SQL Server through ADO.NET. Delete and
 * Insert run on a SqlCommand that the caller passes in, so the caller owns the connection, any
 * transaction and the order of calls. Calling Delete for one AnbarGardaniId and then Insert once
 * per row replaces the whole set of rows for that id. The read methods each open their own
 * connection from the string captured in the constructor and copy non-NULL columns onto DATA or
 * DTO objects. They show any exception in a message box instead of throwing, and return whatever
 * rows were gathered before the failure. FillAnbarGardaniList also attaches a Product_Anbar record
 * to each row once its own connection is closed.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds no state except the connection string, so every call stands alone and the instance can
    /// be reused.
    /// </summary>
    public class AnbarGardaniItemDA
    {
        /// <summary>
        /// Used only by the methods that open their own connection; Delete and Insert ignore it and
        /// work on whatever connection is already set on the command they receive.
        /// </summary>
        string _ConSTR = "";
        public AnbarGardaniItemDA()
        {
            // Copied once at construction, so a later change to SplashForm.ConStr does not reach
            // an instance that already exists.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Removes every item row of one AnbarGardaniId in a single statement, and finding no
        /// matching rows is not an error. The command must already have an open connection, and its
        /// transaction if one is in use, because this method neither opens nor closes anything.
        /// Exceptions are not caught here.
        /// </summary>
        public void Delete(int AnbarGardaniId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
               "Delete From AnbarGardaniItem Where  AnbarGardaniId=@AnbarGardaniId ";
            // The same command object can be passed to Delete and then to Insert many times.
            // Without this clear, a leftover @AnbarGardaniId from an earlier call would be added a
            // second time under the same name.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds one item row using the caller's command, connection and transaction.
        /// AnbarGardaniItemId is not in the column list, so its value is left to the table
        /// definition. Exceptions are not caught here, so they reach the caller while its
        /// transaction is still open.
        /// </summary>
        public void Insert(AnbarGardaniItemDATA AnbarGardaniItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                        " Insert Into AnbarGardaniItem " +
                        " (AnbarGardaniId,AnbarId, " +
                        " ProductId,ProductCode,ProductFanniCode,Exist,Shomaresh) " +
                        "  values " +
                        "  (@AnbarGardaniId,@AnbarId, " +
                        "  @ProductId,@ProductCode,@ProductFanniCode,@Exist,@Shomaresh ) ";
            // Drops the parameters bound by the previous call on the shared command, so each row
            // binds only its own seven values.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniItemData.AnbarGardaniId);
            theCommand.Parameters.AddWithValue("@AnbarId", AnbarGardaniItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", AnbarGardaniItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", AnbarGardaniItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@ProductFanniCode", AnbarGardaniItemData.ProductFanniCode);

            theCommand.Parameters.AddWithValue("@Exist", AnbarGardaniItemData.Exist);

            theCommand.Parameters.AddWithValue("@Shomaresh", AnbarGardaniItemData.Shomaresh);
            
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads the items of one AnbarGardaniId and then attaches the Product_Anbar record for
        /// each item's AnbarId and ProductId pair. With no matching rows the list is empty, never
        /// null. After a database error the rows read before the failure are still returned, and
        /// they are still enriched.
        /// </summary>
        public IList<AnbarGardaniItemDATA> FillAnbarGardaniList(int AnbarGardaniId )
        {
            IList<AnbarGardaniItemDATA> cList = new List<AnbarGardaniItemDATA>();
            // The using blocks close the connection and the command before the Product_Anbar
            // lookups below, so those lookups never share this connection.
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = System.Data.CommandType.Text;
                    // AnbarGardaniId is not selected because it is the filter value; it is set
                    // from the argument further down.
                    mySqlCommand.CommandText =
                    "SELECT     AnbarGardaniItemId, AnbarId, " +
                    " ProductId, ProductCode, ProductFanniCode, Exist, Shomaresh " +
                    " FROM         dbo.AnbarGardaniItem " +
                    " WHERE     (AnbarGardaniId = @AnbarGardaniId)";

                    mySqlCommand.Parameters.Clear();

                    mySqlCommand.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);
                  
                    try
                    {
                        mySqlConnection.Open();
                        using (SqlDataReader myData = mySqlCommand.ExecuteReader())
                        {
                            while (myData.Read())
                            {
                                AnbarGardaniItemDATA AnbarGardaniItemData = new AnbarGardaniItemDATA();
                                // Columns are found by name, so the mapping does not depend on the
                                // order of the SELECT list.
                                int cAnbarGardaniItemId = myData.GetOrdinal("AnbarGardaniItemId");
                                int cAnbarId = myData.GetOrdinal("AnbarId");

                                int cProductId = myData.GetOrdinal("ProductId");
                                int cProductCode = myData.GetOrdinal("ProductCode");
                                int cProductFanniCode = myData.GetOrdinal("ProductFanniCode");
                                int cExist = myData.GetOrdinal("Exist");
                                int cShomaresh = myData.GetOrdinal("Shomaresh");

                                AnbarGardaniItemData.AnbarGardaniId = AnbarGardaniId;

                                // Each property is set only when its column is not NULL. A NULL
                                // leaves the property at whatever value the DATA object starts
                                // with.
                                if (!myData.IsDBNull(cAnbarGardaniItemId))
                                {
                                    AnbarGardaniItemData.AnbarGardaniItemId = Convert.ToInt32(myData[cAnbarGardaniItemId]);
                                }
                                if (!myData.IsDBNull(cAnbarId))
                                {
                                    AnbarGardaniItemData.AnbarId = Convert.ToInt32(myData[cAnbarId]);
                                }

                                if (!myData.IsDBNull(cProductId))
                                {
                                    AnbarGardaniItemData.ProductId = Convert.ToInt32(myData[cProductId]);
                                }
                                if (!myData.IsDBNull(cProductCode))
                                {
                                    AnbarGardaniItemData.ProductCode = Convert.ToString(myData[cProductCode]);
                                }
                                if (!myData.IsDBNull(cProductFanniCode))
                                {
                                    AnbarGardaniItemData.ProductFanniCode = Convert.ToString(myData[cProductFanniCode]);
                                }
                                if (!myData.IsDBNull(cExist))
                                {
                                    // Convert.ToDecimal accepts any numeric column type; for
                                    // example, an int column value of 5 becomes 5m.
                                    AnbarGardaniItemData.Exist = Convert.ToDecimal(myData[cExist]);
                                }
                                if (!myData.IsDBNull(cShomaresh))
                                {
                                    AnbarGardaniItemData.Shomaresh = Convert.ToDecimal(myData[cShomaresh]);
                                }
                                cList.Add(AnbarGardaniItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and swallowed, and the method carries on with the
                        // partial list.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            
            //پر کردن موجودی انبار برای این ردیفها
            Product_AnbarDA Product_AnbarDA = new Product_AnbarDA();
            // Makes one GetByAnbarIdProductId call per row, so n rows cost n further lookups. What
            // is stored for a pair that has no match depends on that method.
            for (int i = 0; i < cList.Count; i++)
            {
                cList[i].TheProduct_Anbar = Product_AnbarDA.GetByAnbarIdProductId(cList[i].AnbarId, cList[i].ProductId);
            }

            return cList;
        }

        /// <summary>
        /// Returns a flat display view of the items, joined through Product_Anbar, Product,
        /// ProductSubGroup, ProductMainGroup and Anbar. Because every join is INNER, an item is
        /// left out when its AnbarId and ProductId pair has no Product_Anbar row, or when its
        /// product has no sub group or main group.
        /// </summary>
        public IList<AnbarGardaniItemDTO> FindDTO(string Criteria)
        {
            IList<AnbarGardaniItemDTO> cList = new List<AnbarGardaniItemDTO>();
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = System.Data.CommandType.Text;
                    mySqlCommand.CommandText =
                    "SELECT     dbo.AnbarGardaniItem.AnbarGardaniId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                    "  dbo.ProductSubGroup.ProductSubGroupName, dbo.AnbarGardaniItem.ProductCode, dbo.AnbarGardaniItem.ProductFanniCode,  " +
                    "  dbo.Product.ProductName, dbo.AnbarGardaniItem.Exist, dbo.AnbarGardaniItem.Shomaresh " +
                    " FROM         dbo.AnbarGardaniItem INNER JOIN " +
                    "  dbo.Product_Anbar ON dbo.AnbarGardaniItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                    "  dbo.AnbarGardaniItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                    "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                    "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // Criteria is appended as written after the last join, which already ends in a
                    // space. It must therefore be a complete WHERE or ORDER BY clause, and an
                    // empty string returns every joined row.
                    mySqlCommand.CommandText += Criteria;
                    // No parameters are bound, so any value inside Criteria has to be written into
                    // it as literal SQL text.
                    mySqlCommand.Parameters.Clear();
                    try
                    {
                        mySqlConnection.Open();
                        using (SqlDataReader myData = mySqlCommand.ExecuteReader())
                        {
                            while (myData.Read())
                            {
                                AnbarGardaniItemDTO AnbarGardaniItemData = new AnbarGardaniItemDTO();
                                // Each column is found by name, so the output does not depend on
                                // the column order of the joined query.
                                int cAnbarGardaniId = myData.GetOrdinal("AnbarGardaniId");
                                int cAnbarName = myData.GetOrdinal("AnbarName");
                                int cProductMainGroupName = myData.GetOrdinal("ProductMainGroupName");
                                int cProductSubGroupName = myData.GetOrdinal("ProductSubGroupName");
                                int cProductCode = myData.GetOrdinal("ProductCode");
                                int cProductFanniCode = myData.GetOrdinal("ProductFanniCode");
                                int cProductName = myData.GetOrdinal("ProductName");
                                int cExist = myData.GetOrdinal("Exist");
                                int cShomaresh = myData.GetOrdinal("Shomaresh");
                                

                                if (!myData.IsDBNull(cAnbarGardaniId))
                                {
                                    AnbarGardaniItemData.AnbarGardaniId = Convert.ToInt32(myData[cAnbarGardaniId]);
                                }
                                if (!myData.IsDBNull(cAnbarName))
                                {
                                    AnbarGardaniItemData.AnbarName = Convert.ToString(myData[cAnbarName]);
                                }
                                if (!myData.IsDBNull(cProductMainGroupName))
                                {
                                    AnbarGardaniItemData.ProductMainGroupName = Convert.ToString(myData[cProductMainGroupName]);
                                }
                                if (!myData.IsDBNull(cProductSubGroupName))
                                {
                                    AnbarGardaniItemData.ProductSubGroupName = Convert.ToString(myData[cProductSubGroupName]);
                                }
                                if (!myData.IsDBNull(cProductCode))
                                {
                                    AnbarGardaniItemData.ProductCode = Convert.ToString(myData[cProductCode]);
                                }
                                if (!myData.IsDBNull(cProductFanniCode))
                                {
                                    AnbarGardaniItemData.ProductFanniCode = Convert.ToString(myData[cProductFanniCode]);
                                }
                                if (!myData.IsDBNull(cProductName))
                                {
                                    AnbarGardaniItemData.ProductName = Convert.ToString(myData[cProductName]);
                                }
                                if (!myData.IsDBNull(cExist))
                                {
                                    AnbarGardaniItemData.Exist = Convert.ToDecimal(myData[cExist]);
                                }
                                if (!myData.IsDBNull(cShomaresh))
                                {
                                    AnbarGardaniItemData.Shomaresh = Convert.ToDecimal(myData[cShomaresh]);
                                }
                                 
                                
                                cList.Add(AnbarGardaniItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown instead of thrown, and the rows read up to that point
                        // are returned.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return cList;
        }

        /// <summary>
        /// Returns how many AnbarGardaniItem rows have both this AnbarId and this ProductId. The
        /// query uses COUNT(*), not a total of Exist; for example, three matching rows return 3. It
        /// also returns 0 on any error.
        /// </summary>
        public int SumExistProductInAnbarGardaniItemTable(int _AnbarId, int _ProductId)
        {
            int Result = 0;

            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;

                    mySqlCommand.CommandType = System.Data.CommandType.Text;
                    mySqlCommand.CommandText =
                        "SELECT     COUNT(*) AS Few " +
                        "   FROM         dbo.AnbarGardaniItem " +
                        "   WHERE     (AnbarId = @AnbarId) AND (ProductId = @ProductId)";

                    mySqlCommand.Parameters.Clear();
                    // Parameters are matched by name, so binding @ProductId before @AnbarId has no
                    // effect on the result.
                    mySqlCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    mySqlCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);

                    try
                    {
                        mySqlConnection.Open();
                        using (SqlDataReader myData = mySqlCommand.ExecuteReader())
                        {

                            // COUNT(*) always yields exactly one row, so this Read succeeds
                            // whenever the query runs.
                            if (myData.Read())
                            {
                                string z = myData["Few"].ToString();
                                // DBNull.ToString() gives an empty string, so this check stops
                                // Convert.ToInt32 from being given a NULL.
                                if (z != "")
                                {
                                    Result = Convert.ToInt32(myData["Few"]);
                                }

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Failure reports 0, the same value as "no matching rows", so callers
                        // cannot tell the two apart from the return value.
                        Result = 0;
                        MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                        "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
            return Result;
        }

    }
}
