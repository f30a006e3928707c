/*
 * Reads and writes the item rows of a TolidFormula in the TolidFormulaItem table through
 * SqlClient. Insert, Delete and UpdateBaseUOMId run on a SqlCommand the caller supplies, so the
 * caller owns the connection and any transaction and can chain several calls on one command. Each
 * of these methods resets the command type, text and parameters first. The read methods open their
 * own connection from the string captured in the constructor. They show any exception in a
 * MessageBox and return whatever was collected before it. FillTolidFormulaList also loads each
 * item's product, UOM and Anbar objects through the other DA classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Data;

namespace Telbelor.DA
{
    public class TolidFormulaItemDA
    {
        /// <summary>
        /// Connection string used only by the read methods; the write methods ignore it and use the
        /// connection already set on the caller's command.
        /// </summary>
        string _ConSTR;

        public TolidFormulaItemDA()
        {
            // Copies SplashForm.ConStr once, so a later reassignment of that static string is not
            // seen by an instance that is already built.
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Adds one item row through the InsertToTolidFormulaItem procedure on the caller's
        /// command, which must already have an open connection. TolidFormulaItemId is neither sent
        /// nor written back to ItemData. Unlike the read methods, a SQL error propagates to the
        /// caller.
        /// </summary>
        public void Insert(TolidFormulaItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToTolidFormulaItem";

            // Clearing is required because the command may still carry parameters from an earlier
            // call on it; without it a name such as @TolidFormulaId would be added a second time.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TolidFormulaId", ItemData.TolidFormulaId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);

            theCommand.ExecuteNonQuery();


        }

        /// <summary>
        /// Loads every item of one formula in the order the procedure returns them, then fills
        /// their related objects. On a database error the message is shown and the items read
        /// before the error are still returned, so an empty list can mean either no items or an
        /// early failure.
        /// </summary>
        public IList<TolidFormulaItemDATA> FillTolidFormulaList(int TolidFormulaId)
        {
            // One instance per DA type serves every row; aProductDA and aproductDA are separate
            // ProductDA instances, used after and inside the reader loop respectively.
            AnbarDA aAnbarDA = new AnbarDA();
            ProductDA aProductDA = new ProductDA();
            UOMDA aUOMDA = new UOMDA();
            ProductDA aproductDA = new ProductDA();
            Pro_UOMDA aPro_UOMDA = new Pro_UOMDA();

            IList<TolidFormulaItemDATA> _theTolidFormulaList = new List<TolidFormulaItemDATA>();

            using (SqlConnection aSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aSqlCommand = new SqlCommand())
                {
                    aSqlCommand.Connection = aSqlConnection;
                    aSqlCommand.CommandType = CommandType.StoredProcedure;
                    aSqlCommand.CommandText = "usp_Inv_TolidFormulaItem_GetByTolidFormulaId";

                    aSqlCommand.Parameters.Clear();
                    aSqlCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);

                    try
                    {
                        aSqlConnection.Open();
                        using (SqlDataReader aSqlDataReader = aSqlCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop. A column missing from
                            // the procedure's result makes GetOrdinal throw, which lands in the
                            // catch and yields an empty list.
                            int TolidFormulaItemIdIndex = aSqlDataReader.GetOrdinal("TolidFormulaItemId");
                            int TolidFormulaIdIndex = aSqlDataReader.GetOrdinal("TolidFormulaId");
                            int AnbarIdIndex = aSqlDataReader.GetOrdinal("AnbarId");
                            int ProductIdIndex = aSqlDataReader.GetOrdinal("ProductId");
                            int ProductCodeIndex = aSqlDataReader.GetOrdinal("ProductCode");                            
                            int BaseUOMIdIndex = aSqlDataReader.GetOrdinal("BaseUOMId");
                            int UOMIdIndex = aSqlDataReader.GetOrdinal("UOMId");
                            int FewInUOMIndex = aSqlDataReader.GetOrdinal("FewInUOM");
                            int FewIndex = aSqlDataReader.GetOrdinal("Few");                            
                            int DescriptionIndex = aSqlDataReader.GetOrdinal("Description");

                            while (aSqlDataReader.Read())
                            {
                                TolidFormulaItemDATA aTolidFormulaDATA = new TolidFormulaItemDATA();
                                // Each column is copied only when it is not NULL, so a NULL leaves
                                // the property at its default of 0 or null. TolidFormulaItemId is
                                // read as Int64 and the other ids as Int32.
                                if (!aSqlDataReader.IsDBNull(TolidFormulaItemIdIndex))
                                {
                                    aTolidFormulaDATA.TolidFormulaItemId = Convert.ToInt64(aSqlDataReader[TolidFormulaItemIdIndex]);
                                }
                                if (!aSqlDataReader.IsDBNull(TolidFormulaIdIndex))
                                {
                                    aTolidFormulaDATA.TolidFormulaId = Convert.ToInt32(aSqlDataReader[TolidFormulaIdIndex]);
                                }
                                if (!aSqlDataReader.IsDBNull(AnbarIdIndex))
                                {
                                    aTolidFormulaDATA.AnbarId = Convert.ToInt32(aSqlDataReader[AnbarIdIndex]);
                                }
                                if (!aSqlDataReader.IsDBNull(ProductIdIndex))
                                {
                                    aTolidFormulaDATA.ProductId = Convert.ToInt32(aSqlDataReader[ProductIdIndex]);
                                }
                                if (!aSqlDataReader.IsDBNull(ProductCodeIndex))
                                {
                                    aTolidFormulaDATA.ProductCode = Convert.ToString(aSqlDataReader[ProductCodeIndex]);
                                }
                                if (!aSqlDataReader.IsDBNull(BaseUOMIdIndex))
                                {
                                    aTolidFormulaDATA.BaseUOMId = Convert.ToInt32(aSqlDataReader[BaseUOMIdIndex]);
                                }
                                // This block must come after the ProductId block, because the
                                // Pro_UOM lookup uses the ProductId already stored on the item; a
                                // NULL ProductId makes the lookup run with 0.
                                if (!aSqlDataReader.IsDBNull(UOMIdIndex))
                                {
                                    aTolidFormulaDATA.UOMId = Convert.ToInt32(aSqlDataReader[UOMIdIndex]);
                                    // When the returned object's UOMId is 0, the factor becomes 1
                                    // and TheUOM is the unit of UOMId itself. Otherwise the factor
                                    // is ConvertionFactor and TheUOM is the product's own UOM.
                                    // Example: UOMId 7 with a returned row of factor 12 gives
                                    // FewInUOM 12, and TheUOM is loaded from the product's UOMId.
                                    Pro_UOMDATA aPro_UOMData = aPro_UOMDA.GetByProductId_UOMId(aTolidFormulaDATA.ProductId, aTolidFormulaDATA.UOMId);
                                    if (aPro_UOMData.UOMId == 0)
                                    {
                                        aTolidFormulaDATA.FewInUOM = 1;
                                        aTolidFormulaDATA.TheUOM = aUOMDA.GetById(aTolidFormulaDATA.UOMId);
                                    }
                                    else
                                    {
                                        aTolidFormulaDATA.FewInUOM = aPro_UOMData.ConvertionFactor;
                                        ProductData aProductData = aproductDA.GetById(aTolidFormulaDATA.ProductId);
                                        aTolidFormulaDATA.TheUOM = aUOMDA.GetById(aProductData.UOMId);
                                    }
                                }
                                // Runs after the UOM block, so a non-NULL FewInUOM column replaces
                                // the factor chosen there; the derived factor survives only when
                                // the stored value is NULL.
                                if (!aSqlDataReader.IsDBNull(FewInUOMIndex))
                                {
                                    aTolidFormulaDATA.FewInUOM = Convert.ToDecimal(aSqlDataReader[FewInUOMIndex]);                                    
                                }
                                if (!aSqlDataReader.IsDBNull(FewIndex))
                                {
                                    aTolidFormulaDATA.Few = Convert.ToDecimal(aSqlDataReader[FewIndex]);
                                }
                                if (!aSqlDataReader.IsDBNull(DescriptionIndex))
                                {
                                    aTolidFormulaDATA.Description = Convert.ToString(aSqlDataReader[DescriptionIndex]);
                                }
                                _theTolidFormulaList.Add(aTolidFormulaDATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is not rethrown: the message is shown, and execution continues
                        // to the loop below with whatever items were already added.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // Runs after the connection is disposed. Each item makes four GetById calls, so 5
            // items make 20 calls. TheUOM is loaded again here from UOMId, and this value replaces
            // the one set inside the reader loop.
            for (int i = 0; i < _theTolidFormulaList.Count; i++)
            {
                _theTolidFormulaList[i].TheProduct = aProductDA.GetById(_theTolidFormulaList[i].ProductId);
                _theTolidFormulaList[i].TheBaseUOM = aUOMDA.GetById(_theTolidFormulaList[i].BaseUOMId);
                _theTolidFormulaList[i].TheUOM = aUOMDA.GetById(_theTolidFormulaList[i].UOMId);
                _theTolidFormulaList[i].TheAnbar = aAnbarDA.GetById(_theTolidFormulaList[i].AnbarId);
            }
            return _theTolidFormulaList;
        }

        /// <summary>
        /// Removes every item row that belongs to TolidFormulaId, not a single item; matching zero
        /// rows is not an error. Runs on the caller's command and connection, and exceptions reach
        /// the caller.
        /// </summary>
        public void Delete(int TolidFormulaId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from TolidFormulaItem where TolidFormulaId=@TolidFormulaId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns the TolidFormulaId of each item row that passes the joins and Criteria. There is
        /// no DISTINCT, so a formula with three matching items appears three times.
        /// </summary>
        public IList<int> GetTolidFormulaIdByTolidFormulaItems(string Criteria)
        {
            IList<int> TolidFormulaIdList = new List<int>();
            using (SqlConnection aSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aSqlCommand = new SqlCommand())
                {
                    aSqlCommand.Connection = aSqlConnection;
                    aSqlCommand.CommandType = CommandType.Text;
                    // The inner joins drop any item that has no Product_Anbar row for its AnbarId
                    // and ProductId, or no matching Product, Anbar, UOM or base UOM row. Criteria
                    // is appended right after the trailing space. It must therefore start with its
                    // own clause such as WHERE, and it may use columns of dbo.Product, dbo.Anbar,
                    // dbo.UOM and UOM_1. An empty Criteria returns every joined row.
                    aSqlCommand.CommandText = "SELECT  " +
                                              "     dbo.TolidFormulaItem.TolidFormulaId " +
                                              "FROM         dbo.TolidFormulaItem INNER JOIN " +
                                              "   dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                              "   dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                              "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                              "   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                              "   dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                              "   dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId ";
                    aSqlCommand.CommandText += Criteria;
                    aSqlCommand.Parameters.Clear();
                    try
                    {
                        aSqlConnection.Open();
                        using (SqlDataReader aSqlDataReader = aSqlCommand.ExecuteReader())
                        {
                            int TolidFormulaIdIndex = aSqlDataReader.GetOrdinal("TolidFormulaId");
                            while (aSqlDataReader.Read())
                            {
                                // A NULL TolidFormulaId is added as 0 rather than skipped, so the
                                // list count always equals the number of rows read.
                                int TolidFormulaId = 0;
                                if (!aSqlDataReader.IsDBNull(TolidFormulaIdIndex))
                                {
                                    TolidFormulaId = Convert.ToInt32(aSqlDataReader[TolidFormulaIdIndex]);
                                }
                                TolidFormulaIdList.Add(TolidFormulaId);
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message);
                    }
                }
            }
            return TolidFormulaIdList;
        }

        /// <summary>
        /// Returns how many item rows use this ProductId in this AnbarId, not a sum of quantities.
        /// COUNT(*) yields one row even when nothing matches, which gives 0. On an error the
        /// message is shown and 0 is returned.
        /// </summary>
        public int SumExistProductInTolidFormulaItemTable(int _AnbarId, int _ProductId)
        {
            int TolidFormulaItemId = 0;
            using (SqlConnection aSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aSqlCommand = new SqlCommand())
                {
                    aSqlCommand.Connection = aSqlConnection;
                    aSqlCommand.CommandType = CommandType.Text;
                    aSqlCommand.CommandText = "SELECT " +
                                              "    COUNT(*) AS Few " +
                                              "FROM " +
                                              "    dbo.TolidFormulaItem " +
                                              "WHERE " +
                                              "    (AnbarId = @AnbarId) AND (ProductId = @ProductId)";

                    aSqlCommand.Parameters.Clear();
                    // SqlClient matches parameters by name, so adding @ProductId before @AnbarId
                    // does not affect the query.
                    aSqlCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    aSqlCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);

                    try
                    {
                        aSqlConnection.Open();
                        using (SqlDataReader aSqlDataReader = aSqlCommand.ExecuteReader())
                        {
                            if (aSqlDataReader.Read())
                            {
                                string MITotalRowIndex = aSqlDataReader["Few"].ToString();
                                // Converts only when the value's text is non-empty, so a NULL
                                // leaves the result at 0.
                                if (MITotalRowIndex != "")
                                {
                                    TolidFormulaItemId = Convert.ToInt32(aSqlDataReader["Few"]);
                                }
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message);
                    }
                }
            }
            return TolidFormulaItemId;
        }
       
        /// <summary>
        /// Counts item rows of myProductId whose UOMId or BaseUOMId equals myUOMId; it is a row
        /// count, not a sum. AND binds tighter than OR, so the condition reads (UOMId match AND
        /// product) OR (BaseUOMId match AND product). Example: for product 4 and unit 2, rows (4,
        /// UOMId 2, base 1) and (4, UOMId 3, base 2) both count, giving 2, while a row of product 5
        /// with UOMId 2 does not.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int TotalRow = 0;
            using (SqlConnection aSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand aSqlCommand = new SqlCommand())
                {
                    aSqlCommand.Connection = aSqlConnection;
                    aSqlCommand.CommandType = CommandType.Text;
                    aSqlCommand.CommandText = " SELECT     COUNT(*) AS FewUOMId " +
                                              "FROM     dbo.TolidFormulaItem " +
                                              "  WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR " +
                                              "  (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";

                    aSqlCommand.Parameters.Clear();
                    aSqlCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    aSqlCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    // Both unit parameters get the same value, because the query text names them
                    // separately.
                    aSqlCommand.Parameters.AddWithValue("@BaseUOMId", myUOMId);
                    try
                    {
                        aSqlConnection.Open();
                        using (SqlDataReader aSqlDataReader = aSqlCommand.ExecuteReader())
                        {
                            if (aSqlDataReader.Read())
                            {
                                string MITotalRowIndex = aSqlDataReader["FewUOMId"].ToString();
                                if (MITotalRowIndex != "")
                                {
                                    TotalRow = Convert.ToInt32(aSqlDataReader["FewUOMId"]);
                                }
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message);
                    }
                }
            }
            return TotalRow;
        }

        /// <summary>
        /// For every item of Product_Id in every formula, sets both BaseUOMId and UOMId to
        /// BaseUOMId, so any other unit chosen on those rows is replaced. Example: a row with UOMId
        /// 9 and base 3, called with 5, becomes UOMId 5 and base 5. FewInUOM is left unchanged.
        /// Runs on the caller's command.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.TolidFormulaItem  set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId  where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();
        }
    }
}
