/*
 * Reads and deletes the SpeedInvoiceDeletedItem rows linked to a SpeedInvoiceDeletedId. Delete
 * runs on a SqlCommand the caller supplies, so the caller owns the connection and any transaction.
 * FindDTO builds a flat display list from a free-form SQL tail. FillSpeedInvoiceDeletedItem loads
 * full DATA items for one id, then resolves their store, product and two unit objects through
 * other data-access classes. Database errors during a read are shown in a message box, and the
 * rows read so far are returned.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.Data;
namespace Telbelor.DA
{
    /// <summary>فاکتور سرعت حذف شده آیتم</summary>
    public class SpeedInvoiceDeletedItemDA
    {
        /// <summary>
        /// Captured once from SplashForm.ConStr in the constructor and used only by the two read
        /// methods.
        /// </summary>
        private string _ConSTR;
        /// <summary>سازنده</summary>
        public SpeedInvoiceDeletedItemDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>حذف شود</summary>
        /// <param name="SpeedInvoiceDeletedId">فاکتور سرعت حذف شده شماره</param>
        /// <param name="theCommand">فرامين</param>
        public void Delete(Int64 SpeedInvoiceDeletedId, SqlCommand theCommand)
        {
            // Uses the caller's command, which must have an open connection. It removes all items
            // of the given id at once, and zero matching rows is not an error.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " delete from SpeedInvoiceDeletedItem " +
                                     " where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId";
            // Drops parameters left on the shared command by an earlier call, which would
            // otherwise clash with @SpeedInvoiceDeletedId or be sent along with this statement.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>پيدا شود</summary>
        /// <param name="Criteria">روش جستجو</param>
        public IList<SpeedInvoiceDeletedItemDTO> FindDTO(string Criteria)
        {
            // One display DTO per row. After a query error the list is still returned, possibly
            // empty or partial, once the message box has been shown.
            IList<SpeedInvoiceDeletedItemDTO> theList = new List<SpeedInvoiceDeletedItemDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Product_Anbar is joined on both AnbarId and ProductId, but none of its
                    // columns are selected, so it only filters. An item whose store-product pair
                    // has no Product_Anbar row is left out. ProductCode comes from the item row,
                    // not from Product.
                    cmd.CommandText = " SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                          "    dbo.SpeedInvoiceDeletedItem.ProductCode, dbo.Product.ProductName, dbo.SpeedInvoiceDeletedItem.Few, dbo.UOM.UOMName, " +
                          "     dbo.SpeedInvoiceDeletedItem.Price, dbo.SpeedInvoiceDeletedItem.TotalPrice, dbo.SpeedInvoiceDeletedItem.Description " +
                          "     FROM         dbo.SpeedInvoiceDeletedItem INNER JOIN " +
                          "    dbo.Product_Anbar ON dbo.SpeedInvoiceDeletedItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                          "     dbo.SpeedInvoiceDeletedItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          "    dbo.Anbar ON dbo.SpeedInvoiceDeletedItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                          "    dbo.Product ON dbo.SpeedInvoiceDeletedItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                          "    dbo.UOM ON dbo.SpeedInvoiceDeletedItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                          "    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                          "    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // Criteria is appended verbatim after the last JOIN and must supply its own
                    // keyword, e.g. " WHERE dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId =
                    // 7". An empty string lists every item, and nothing is bound as a parameter.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SpeedInvoiceDeletedItemDTO theDTO = new SpeedInvoiceDeletedItemDTO();
                                theDTO.AnbarName = dr["AnbarName"].ToString();
                                theDTO.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                theDTO.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                theDTO.ProductCode = dr["ProductCode"].ToString();
                                theDTO.ProductName = dr["ProductName"].ToString();
                                // Few is kept as text, so a NULL becomes an empty string. Price
                                // and TotalPrice go through Convert.ToDecimal, so a NULL in either
                                // throws and ends the read.
                                theDTO.Few = dr["Few"].ToString();
                                theDTO.UOMName = dr["UOMName"].ToString();
                                theDTO.Price = Convert.ToDecimal(dr["Price"]);
                                theDTO.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                                theDTO.Description = dr["Description"].ToString();
                                theList.Add(theDTO);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }
            return theList;

        }
        
        #region FillSpeedInvoiceDeletedItem

        /// <summary>پر شود فاکتور سرعت حذف شده آیتم لیست</summary>
        /// <param name="SpeedInvoiceDeletedId">فاکتور سرعت حذف شده شماره</param>
        public IList<Model.Data.SpeedInvoiceDeletedItemDATA> FillSpeedInvoiceDeletedItem(Int64 SpeedInvoiceDeletedId)
        {
            // These objects serve the enrichment loop after the read. Creating them before the
            // query lets one instance of each handle every item.
            AnbarDA theAnbarDA = new AnbarDA();
            ProductDA theProductDA = new ProductDA();
            UOMDA theUOMDA = new UOMDA();
            Pro_UOMDA theProUOMDA = new Pro_UOMDA();
            CommonDA theCommonDA = new CommonDA();

            IList<Model.Data.SpeedInvoiceDeletedItemDATA> theList = new List<Model.Data.SpeedInvoiceDeletedItemDATA>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    // The procedure must return all eighteen columns named below. If one is
                    // missing, GetOrdinal throws before any row is read, the error is caught and
                    // shown, and the list stays empty.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "usp_Inv_SpeedInvoiceDeletedItem_GetBySpeedInvoiceDeletedId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the first Read, because the
                            // column layout is the same for every row of the result.
                            int aSpeedInvoiceDeletedItemId = dr.GetOrdinal("SpeedInvoiceDeletedItemId");
                            int aAnbarId = dr.GetOrdinal("AnbarId");
                            int aProductId = dr.GetOrdinal("ProductId");
                            int aProductCode = dr.GetOrdinal("ProductCode");
                            int aBaseUOMId = dr.GetOrdinal("BaseUOMId");
                            int aUOMId = dr.GetOrdinal("UOMId");
                            int aFewInUOM = dr.GetOrdinal("FewInUOM");
                            int aFew = dr.GetOrdinal("Few");
                            int aPrice = dr.GetOrdinal("Price");
                            int aTotalPrice = dr.GetOrdinal("TotalPrice");
                            int aDescription = dr.GetOrdinal("Description");
                            int aPurchasePrice = dr.GetOrdinal("PurchasePrice");
                            int aAvePurchasePrice = dr.GetOrdinal("AvePurchasePrice");
                            int aSubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                            int aDiscountPercent = dr.GetOrdinal("DiscountPercent");
                            int aDiscountValue = dr.GetOrdinal("DiscountValue");
                            int aFirstTime = dr.GetOrdinal("FirstTime");
                            int aEndTime = dr.GetOrdinal("EndTime");
                            while (dr.Read())
                            {
                                Model.Data.SpeedInvoiceDeletedItemDATA SpeedInvoiceDeletedItem_DATA = new Model.Data.SpeedInvoiceDeletedItemDATA();
                                // The parent id is taken from the argument, not from the result
                                // set, so every item carries the id that was asked for.
                                SpeedInvoiceDeletedItem_DATA.SpeedInvoiceDeletedId = SpeedInvoiceDeletedId;
                                // Each column is copied only when it is not NULL. A NULL leaves
                                // the property at its value after construction.
                                if (!dr.IsDBNull(aSpeedInvoiceDeletedItemId))
                                {
                                    // The item id is read as 64-bit like its parent, while store,
                                    // product and unit ids are 32-bit. A larger value raises
                                    // OverflowException, which the catch below reports.
                                    SpeedInvoiceDeletedItem_DATA.SpeedInvoiceDeletedItemId = Convert.ToInt64(dr[aSpeedInvoiceDeletedItemId]);
                                }
                                if (!dr.IsDBNull(aAnbarId))
                                {
                                    SpeedInvoiceDeletedItem_DATA.AnbarId = Convert.ToInt32(dr[aAnbarId]);
                                }
                                if (!dr.IsDBNull(aProductId))
                                {
                                    SpeedInvoiceDeletedItem_DATA.ProductId = Convert.ToInt32(dr[aProductId]);
                                }
                                if (!dr.IsDBNull(aProductCode))
                                {
                                    SpeedInvoiceDeletedItem_DATA.ProductCode = Convert.ToString(dr[aProductCode]);
                                }
                                if (!dr.IsDBNull(aBaseUOMId))
                                {
                                    SpeedInvoiceDeletedItem_DATA.BaseUOMId = Convert.ToInt32(dr[aBaseUOMId]);
                                }
                                if (!dr.IsDBNull(aUOMId))
                                {
                                    SpeedInvoiceDeletedItem_DATA.UOMId = Convert.ToInt32(dr[aUOMId]);
                                }
                                if (!dr.IsDBNull(aFewInUOM))
                                {
                                    SpeedInvoiceDeletedItem_DATA.FewInUOM = Convert.ToDecimal(dr[aFewInUOM]);
                                }
                                if (!dr.IsDBNull(aFew))
                                {
                                    SpeedInvoiceDeletedItem_DATA.Few = Convert.ToDecimal(dr[aFew]);
                                }
                                if (!dr.IsDBNull(aPrice))
                                {
                                    SpeedInvoiceDeletedItem_DATA.Price = Convert.ToDecimal(dr[aPrice]);
                                }
                                if (!dr.IsDBNull(aTotalPrice))
                                {
                                    SpeedInvoiceDeletedItem_DATA.TotalPrice = Convert.ToDecimal(dr[aTotalPrice]);
                                }
                                if (!dr.IsDBNull(aDescription))
                                {
                                    SpeedInvoiceDeletedItem_DATA.Description = Convert.ToString(dr[aDescription]);
                                }
                                if (!dr.IsDBNull(aPurchasePrice))
                                {
                                    SpeedInvoiceDeletedItem_DATA.PurchasePrice = Convert.ToDecimal(dr[aPurchasePrice]);
                                }
                                if (!dr.IsDBNull(aAvePurchasePrice))
                                {
                                    SpeedInvoiceDeletedItem_DATA.AvePurchasePrice = Convert.ToDecimal(dr[aAvePurchasePrice]);
                                }
                                if (!dr.IsDBNull(aSubTotalPrice))
                                {
                                    SpeedInvoiceDeletedItem_DATA.SubTotalPrice = Convert.ToDecimal(dr[aSubTotalPrice]);
                                }
                                if (!dr.IsDBNull(aDiscountPercent))
                                {
                                    SpeedInvoiceDeletedItem_DATA.DiscountPercent = Convert.ToDecimal(dr[aDiscountPercent]);
                                }
                                if (!dr.IsDBNull(aDiscountValue))
                                {
                                    SpeedInvoiceDeletedItem_DATA.DiscountValue = Convert.ToDecimal(dr[aDiscountValue]);
                                }
                                if (!dr.IsDBNull(aFirstTime))
                                {
                                    // Kept as strings through Convert.ToString, so a date or time
                                    // column arrives in the current culture's text form.
                                    SpeedInvoiceDeletedItem_DATA.FirstTime = Convert.ToString(dr[aFirstTime]);
                                }
                                if (!dr.IsDBNull(aEndTime))
                                {
                                    SpeedInvoiceDeletedItem_DATA.EndTime = Convert.ToString(dr[aEndTime]);
                                }

                                theList.Add(SpeedInvoiceDeletedItem_DATA);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }
            // Enrichment runs after the connection is disposed and outside the try, so an
            // exception from any GetById reaches the caller instead of a message box. Each item
            // costs four lookups; for example, five items make twenty calls.
            for (int i = 0; i < theList.Count; i++)
            {
                theList[i].TheAnbar = theAnbarDA.GetById(theList[i].AnbarId);
                theList[i].TheProduct = theProductDA.GetById(theList[i].ProductId);
                // BaseUOMId and UOMId are looked up separately into TheBaseUOM and theUOM, even
                // when both ids are equal.
                theList[i].TheBaseUOM = theUOMDA.GetById(theList[i].BaseUOMId);
                theList[i].theUOM = theUOMDA.GetById(theList[i].UOMId);
            }
            // The list keeps the procedure's row order.
            return theList;
        }
        #endregion
    }
}
