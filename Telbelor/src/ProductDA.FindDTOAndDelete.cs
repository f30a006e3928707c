/*
 * Reads and writes rows of the Product table and its related tables through ADO.NET SqlClient.
 * Each public method builds one SQL text, binds values, and maps result rows onto DTOs or returns
 * a single scalar. Most methods open and dispose their own SqlConnection from _ConSTR, so calls
 * are independent and need no ordering; the two overloads that take a SqlCommand run on whatever
 * connection and transaction the caller has already set up. Errors in the self-contained methods
 * are caught and shown in a message box, and the method then returns its default or partial
 * result, so callers cannot tell a failure from an empty answer. Delete groups several statements
 * into one local transaction, so the product and its dependent rows change together or not at all.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor
{
    public partial class ProductDA
    {
        /// <summary>
        /// Sets PurchasePrice of one product on a fresh connection. A ProductId that matches no row
        /// updates nothing and raises no error. Any connection or SQL error is shown and swallowed,
        /// so the method returns normally in every case.
        /// </summary>
        public void UpdatePurchasePrice(int _ProductId, decimal NewPrice)
        {
            // The using blocks close and dispose the connection and command even after the catch
            // below has handled an error.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "update Product  set PurchasePrice=@PurchasePrice  where ProductId=@ProductId ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@PurchasePrice", NewPrice);
                    cm.Parameters.AddWithValue("@ProductId", _ProductId);

                    try
                    {
                        // Open sits inside the try, so an unreachable server is reported through
                        // the same dialog as a failed update.
                        cn.Open();

                        cm.ExecuteNonQuery();
                    }
                    catch (Exception es)
                    {
                        // The exception text is shown in a right-to-left dialog with a single OK
                        // button. The exception is not rethrown, so the caller never learns that
                        // the update failed.
                        MsgBox.ShowMessage(0, es.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand
                               , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }
        /// <summary>
        /// Overwrites seven editable columns of the product whose id is myData.ProductId in one
        /// UPDATE. Every column not named in the SET list, such as AnbarId, AvePurchasePrice or
        /// LastSalePrice, is left as it was. Failures are shown and swallowed, as in
        /// UpdatePurchasePrice.
        /// </summary>
        public void UpdateListi(ProductEditListiDATA myData)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "update Product  set ProductCode=@ProductCode,ProductName=@ProductName,PurchasePrice=@PurchasePrice,"
                    +" SalePrice=@SalePrice,PercentDiscount=@PercentDiscount, Model=@Model, PluNo=@PluNo "
                    +" where ProductId=@ProductId ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ProductCode", myData.ProductCode);
                    cm.Parameters.AddWithValue("@ProductName", myData.ProductName);
                    cm.Parameters.AddWithValue("@PurchasePrice", myData.PurchasePrice);
                    cm.Parameters.AddWithValue("@SalePrice", myData.SalePrice);
                    cm.Parameters.AddWithValue("@PercentDiscount", myData.PercentDiscount);
                    cm.Parameters.AddWithValue("@Model", myData.Model);
                    cm.Parameters.AddWithValue("@PluNo", myData.PluNo);
                    // ProductId is bound last only to follow the SQL text; SqlClient matches
                    // parameters by name, so their order does not matter.
                    cm.Parameters.AddWithValue("@ProductId", myData.ProductId);

                    try
                    {
                        cn.Open();

                        cm.ExecuteNonQuery();
                    }
                    catch (Exception es)
                    {
                        MsgBox.ShowMessage(0, es.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand
                               , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }
        /// <summary>
        /// Runs on the caller's command and so uses whatever connection and transaction theCommand
        /// already carries; the caller must have set its Connection and opened it. CommandText and
        /// parameters are replaced, so one command can be handed to several of these helpers in
        /// turn. Exceptions are not caught here, so they reach the caller, who can roll back its
        /// transaction.
        /// </summary>
        public void UpdateLastSalePrice(int Product_Id, decimal NewPrice, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product  set LastSalePrice=@LastSalePrice  where ProductId=@ProductId ";
            // Clearing drops parameters left by whatever statement the caller ran on this command
            // before; otherwise they would be sent along with this UPDATE.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@LastSalePrice", NewPrice);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Transactional twin of the first UpdatePurchasePrice. It runs the same UPDATE, but on the
        /// caller's command, and lets exceptions propagate instead of showing them.
        /// </summary>
        public void UpdatePurchasePrice(int Product_Id, decimal NewPrice, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product  set PurchasePrice=@PurchasePrice  where  ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PurchasePrice", NewPrice);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();

        }
        //برای بدست آوردن شناسه کالا از راه شماره پلو
        #region GetProductIdFromPluNo
        public int GetProductIdFromPluNo(int _PluNo)
        {
            // 0 is the answer for no matching product, for a NULL ProductId and for any error, so
            // callers cannot tell these cases apart.
            int theResult = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // Only the first row is read. If several products share the same PluNo, the id
                    // returned is whichever row the server produces first.
                    cm.CommandText = "SELECT     ProductId  " +
                    "FROM         dbo.Product  WHERE     (PluNo = @PluNo)";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@PluNo", _PluNo);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // A NULL column reads as DBNull, whose ToString is an empty
                                // string. Testing the text keeps DBNull away from Convert.ToInt32,
                                // which would throw on it.
                                string productIdText = dr["ProductId"].ToString();
                                if (productIdText != "")
                                {
                                    theResult = Convert.ToInt32(dr["ProductId"]);
                                }
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // The error is shown and swallowed, so theResult stays 0.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResult;
        }
        #endregion
        #region FindDTO
        /// <summary>
        /// Lists products with their warehouse, group, unit and ledger names as ProductDTOs.
        /// Criteria is appended unchanged after the last join, so it must start with a space and be
        /// a valid tail, for example " WHERE dbo.Product.ProductSubGroupId = 4 ORDER BY
        /// dbo.Product.ProductName". An empty string returns every product that satisfies the
        /// joins.
        /// </summary>
        public IList<ProductDTO> FindDTO(string Criteria)
        {
            IList<ProductDTO> theList = new List<ProductDTO>();
            // The list is created before the connection opens, so the method returns an empty
            // list, never null, even when the query fails.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // The CASE expressions return text rather than raw values. IsActive becomes
                    // one of two fixed labels: 1 gives the first, and anything else, NULL
                    // included, gives the second. A Model equal to the marker '#*Not_Article*#' is
                    // replaced by a fixed label. The CAST caps the Model result at 20 characters.
                    cm.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId,  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                    " dbo.ProductSubGroup.ProductSubGroupName, dbo.UOM.UOMName, dbo.Product.ProductCode, dbo.Product.ProductName, dbo.Product.AvePurchasePrice, dbo.Product.PurchasePrice, " +
                    "dbo.Product.SalePrice, CAST((CASE WHEN dbo. product .isactive = 1 THEN 'فعال' " +
    " ELSE 'غير فعال' END) AS varchar(10)) AS IsActive, CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' " +
    "THEN 'کار خدماتی' ELSE dbo. Product .Model END) AS Varchar(20)) AS Model, dbo.Product.P_Country, dbo.Product.Description, dbo.Product.Picture, ISNULL(dbo.Sarfasl.SarfaslName, '') AS SarfaslName  " +
"FROM         dbo.Product INNER JOIN " +
 " dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
  " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
 " dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
  " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
 " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
  " dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN " +
  " dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId";
                    // Because of the INNER JOINs, a product whose warehouse, subgroup, main group
                    // or unit row is missing never appears. The final LEFT OUTER JOIN keeps
                    // products with no Sarfasl row, and ISNULL gives them an empty SarfaslName.
                    cm.CommandText = cm.CommandText + Criteria;
                    cm.Parameters.Clear();
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // Ordinals are looked up once, before the first Read, and the loop
                            // then indexes by number. A renamed or missing alias in the SELECT
                            // throws here, before any row is added, and ends in the catch with an
                            // empty list.
                            int ProductIdIndex = dr.GetOrdinal("ProductId");
                            int AnbarIdIndex = dr.GetOrdinal("AnbarId");
                            int ProductCodeIndex = dr.GetOrdinal("ProductCode");
                            int ProductNameIndex = dr.GetOrdinal("ProductName");
                            int UOMNameIndex = dr.GetOrdinal("UOMName");
                            int ProductSubGroupNameIndex = dr.GetOrdinal("ProductSubGroupName");
                            int ProductMainGroupNameIndex = dr.GetOrdinal("ProductMainGroupName");
                            int SalePriceIndex = dr.GetOrdinal("SalePrice");
                            int PurchasePriceIndex = dr.GetOrdinal("PurchasePrice");
                            int AvePurchasePriceIndex = dr.GetOrdinal("AvePurchasePrice");
                            int IsActiveIndex = dr.GetOrdinal("IsActive");
                            int ModelIndex = dr.GetOrdinal("Model");
                            int P_CountryIndex = dr.GetOrdinal("P_Country");
                            int Description2Index = dr.GetOrdinal("Description");
                            int AnbarNameIndex = dr.GetOrdinal("AnbarName");
                            int SarfaslIndex = dr.GetOrdinal("SarfaslName");
                            while (dr.Read())
                            {
                                // Each column is copied only when it is not NULL, so a NULL leaves
                                // the DTO property at the default ProductDTO gives it.
                                ProductDTO theProduct = new ProductDTO();
                                //برای شناسه انبار
                                if (!dr.IsDBNull(AnbarIdIndex))
                                {
                                    // The direct (int) and (decimal) casts need the database
                                    // column to come back as exactly that CLR type. Any other type
                                    // throws InvalidCastException, which stops the loop and goes
                                    // to the catch.
                                    theProduct.AnbarId = (int)dr[AnbarIdIndex];
                                }

                                //برای شناسه کالا
                                if (!dr.IsDBNull(ProductIdIndex))
                                {
                                    theProduct.ProductId = (int)dr[ProductIdIndex];
                                }
                                //برای کد کالا
                                if (!dr.IsDBNull(ProductCodeIndex))
                                {
                                    theProduct.ProductCode = dr[ProductCodeIndex].ToString();
                                }
                                //برای نام کالا
                                if (!dr.IsDBNull(ProductNameIndex))
                                {
                                    theProduct.ProductName = dr[ProductNameIndex].ToString();
                                }
                                //برای واحد سنجش
                                if (!dr.IsDBNull(UOMNameIndex))
                                {
                                    theProduct.UOMName = dr[UOMNameIndex].ToString();
                                }
                                //برای زیر گروه کالا
                                if (!dr.IsDBNull(ProductSubGroupNameIndex))
                                {
                                    theProduct.ProductSubGroupName = dr[ProductSubGroupNameIndex].ToString();
                                }
                                //برای گروه کالا
                                if (!dr.IsDBNull(ProductMainGroupNameIndex))
                                {
                                    theProduct.ProductMainGroupName = dr[ProductMainGroupNameIndex].ToString();
                                }
                                //برای قیمت فروش
                                if (!dr.IsDBNull(SalePriceIndex))
                                {
                                    theProduct.SalePrice = (decimal)dr[SalePriceIndex];
                                }
                                //برای قیمت خرید
                                if (!dr.IsDBNull(PurchasePriceIndex))
                                {
                                    theProduct.PurchasePrice = (decimal)dr[PurchasePriceIndex];
                                }


                                //برای میانگین قیمت خرید
                                if (!dr.IsDBNull(AvePurchasePriceIndex))
                                {
                                    theProduct.AvePurchasePrice = (decimal)dr[AvePurchasePriceIndex];
                                }
                                //برای  وضعیت فعال یا غیر فعال بودن
                                if (!dr.IsDBNull(IsActiveIndex))
                                {
                                    // IsActive receives the label text produced by the CASE, not a
                                    // boolean.
                                    theProduct.IsActive = dr[IsActiveIndex].ToString();
                                }
                                if (!dr.IsDBNull(ModelIndex))
                                {
                                    // Model may be the fixed replacement label rather than the
                                    // stored value, as set up in the SELECT.
                                    theProduct.Model = dr[ModelIndex].ToString();
                                }
                                if (!dr.IsDBNull(P_CountryIndex))
                                {
                                    theProduct.P_Country = dr[P_CountryIndex].ToString();
                                }
                                if (!dr.IsDBNull(Description2Index))
                                {
                                    theProduct.Description = dr[Description2Index].ToString();
                                }

                                //برای  نام انبار
                                if (!dr.IsDBNull(AnbarNameIndex))
                                {
                                    theProduct.AnbarName = dr[AnbarNameIndex].ToString();
                                }

                                //برای  نام سرفصل
                                if (!dr.IsDBNull(SarfaslIndex))
                                {
                                    // ISNULL in the query means this column is never NULL here, so
                                    // this branch always copies, giving an empty string when the
                                    // product has no Sarfasl row.
                                    theProduct.SarfaslName = dr[SarfaslIndex].ToString();
                                }


                                theList.Add(theProduct);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // If an error happens partway through the read, the rows already added
                        // stay in theList, and that partial list is returned after the message is
                        // shown.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;
        }
        #endregion
        #region FindCheckedProductDTO
        /// <summary>
        /// Lists products as CheckedProductDTOs with codes, group names and unit. The INNER JOIN on
        /// Product_Anbar yields one row per warehouse record, so a product defined in two
        /// warehouses appears twice unless Criteria narrows it, for example " WHERE
        /// dbo.Product_Anbar.AnbarId = 2". Criteria is appended the same way as in FindDTO.
        /// </summary>
        public IList<CheckedProductDTO> FindCheckedProductDTO(string Criteria)
        {
            IList<CheckedProductDTO> theList = new List<CheckedProductDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // ISNULL turns a missing technical code into an empty string, so
                    // ProductFanniCode is always copied below.
                    cm.CommandText = "SELECT    dbo.Product.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                        "dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode, dbo.Product.ProductName,dbo.UOM.UOMName "+
" FROM         dbo.Product INNER JOIN " +
                    " dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                    "dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                    "dbo.ProductMainGroup.ProductMainGroupId"+
                    " INNER JOIN  dbo.UOM ON dbo.Product.UOMId=dbo.UOM.UOMId ";
                    cm.CommandText = cm.CommandText + Criteria;
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // As in FindDTO, a missing alias throws before the loop, and the
                            // method returns an empty list.
                            int ProductIdIndex = dr.GetOrdinal("ProductId");
                            int ProductMainGroupNameIndex = dr.GetOrdinal("ProductMainGroupName");
                            int ProductSubGroupNameIndex = dr.GetOrdinal("ProductSubGroupName");
                            int ProductCodeIndex = dr.GetOrdinal("ProductCode");
                            int ProductFanniCodeIndex = dr.GetOrdinal("ProductFanniCode");
                            int ProductNameIndex = dr.GetOrdinal("ProductName");
                            int UOMNameIndex = dr.GetOrdinal("UOMName");
                            while (dr.Read())
                            {
                                CheckedProductDTO theProduct = new CheckedProductDTO();

                                //برای شناسه کالا
                                if (!dr.IsDBNull(ProductIdIndex))
                                {
                                    // Convert.ToInt32 accepts any numeric column type, unlike the
                                    // direct casts in FindDTO.
                                    theProduct.ProductId = Convert.ToInt32(dr[ProductIdIndex]);
                                }

                                //برای کد کالا
                                if (!dr.IsDBNull(ProductCodeIndex))
                                {
                                    theProduct.ProductCode = dr[ProductCodeIndex].ToString();
                                }

                                //برای کد فنی کالا
                                if (!dr.IsDBNull(ProductFanniCodeIndex))
                                {
                                    theProduct.ProductFanniCode = dr[ProductFanniCodeIndex].ToString();
                                }

                                //برای نام کالا
                                if (!dr.IsDBNull(ProductNameIndex))
                                {
                                    theProduct.ProductName = dr[ProductNameIndex].ToString();
                                }
                                //برای زیر گروه کالا
                                if (!dr.IsDBNull(ProductSubGroupNameIndex))
                                {
                                    theProduct.ProductSubGroupName = dr[ProductSubGroupNameIndex].ToString();
                                }
                                //برای گروه کالا
                                if (!dr.IsDBNull(ProductMainGroupNameIndex))
                                {
                                    theProduct.ProductMainGroupName = dr[ProductMainGroupNameIndex].ToString();
                                }

                                //برای واحد سنجش
                                if (!dr.IsDBNull(UOMNameIndex))
                                {
                                    theProduct.UOMName = dr[UOMNameIndex].ToString();
                                }
                            
                                theList.Add(theProduct);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Rows read before an error stay in the returned list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;
        }
        #endregion
        #region FindTicketDiscountDTO
        /// <summary>
        /// Builds price-ticket rows, one per product and warehouse. Each row carries the sale
        /// price, discount percent, discounted store price and the Exist quantity from that
        /// warehouse's Product_Anbar row. Criteria is appended after the Anbar join, as in FindDTO.
        /// </summary>
        public IList<PrintOfTicketDiscountDTO> FindTicketDiscountDTO(string Criteria)
        {
            IList<PrintOfTicketDiscountDTO> theList = new List<PrintOfTicketDiscountDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // StorePrice is SalePrice minus SalePrice × PercentDiscount / 100: for
                    // SalePrice 250000 and PercentDiscount 20 that is 250000 − 50000 = 200000. If
                    // SalePrice or PercentDiscount is NULL, the whole expression is NULL and
                    // ISNULL yields 0. Such a row then shows StorePrice 0, while PercentDiscount
                    // reads 0 through its own ISNULL.
                    cm.CommandText = "SELECT    dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                    " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                    "  dbo.Product.ProductName, dbo.Product.SalePrice, ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount, " +
                    "  ISNULL(dbo.Product.SalePrice - dbo.Product.SalePrice * dbo.Product.PercentDiscount / 100, 0) AS StorePrice , dbo.Product_Anbar.Exist "+
"  FROM         dbo.Product INNER JOIN " +
    " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    cm.CommandText = cm.CommandText + Criteria;
                    cm.Parameters.Clear();
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // Ordinals are resolved once. A misspelled alias throws before any row
                            // is read, leaving the returned list empty.
                            int AnbarIdIndex = dr.GetOrdinal("AnbarId");
                            int ProductIdIndex = dr.GetOrdinal("ProductId");
                            int AnbarNameIndex = dr.GetOrdinal("AnbarName");
                            int ProductMainGroupNameIndex = dr.GetOrdinal("ProductMainGroupName");
                            int ProductSubGroupNameIndex = dr.GetOrdinal("ProductSubGroupName");
                            int ProductCodeIndex = dr.GetOrdinal("ProductCode");
                            int ProductNameIndex = dr.GetOrdinal("ProductName");
                            int SalePriceIndex = dr.GetOrdinal("SalePrice");
                            int PercentDiscountIndex = dr.GetOrdinal("PercentDiscount");
                            int StorePriceIndex = dr.GetOrdinal("StorePrice");
                            int ExistIndex = dr.GetOrdinal("Exist");
                            while (dr.Read())
                            {
                                PrintOfTicketDiscountDTO theProduct = new PrintOfTicketDiscountDTO();

                                //برای شناسه انبار
                                if (!dr.IsDBNull(AnbarIdIndex))
                                {
                                    theProduct.AnbarId = Convert.ToInt32(dr[AnbarIdIndex]);
                                }
                                //برای شناسه کالا
                                if (!dr.IsDBNull(ProductIdIndex))
                                {
                                    theProduct.ProductId = Convert.ToInt32(dr[ProductIdIndex]);
                                }
                                //برای نام انبار
                                if (!dr.IsDBNull(AnbarNameIndex))
                                {
                                    theProduct.AnbarName = dr[AnbarNameIndex].ToString();
                                }

                                //برای کد کالا
                                if (!dr.IsDBNull(ProductCodeIndex))
                                {
                                    theProduct.ProductCode = dr[ProductCodeIndex].ToString();
                                }
                                //برای نام کالا
                                if (!dr.IsDBNull(ProductNameIndex))
                                {
                                    theProduct.ProductName = dr[ProductNameIndex].ToString();
                                }
                                //برای زیر گروه کالا
                                if (!dr.IsDBNull(ProductSubGroupNameIndex))
                                {
                                    theProduct.ProductSubGroupName = dr[ProductSubGroupNameIndex].ToString();
                                }
                                //برای گروه کالا
                                if (!dr.IsDBNull(ProductMainGroupNameIndex))
                                {
                                    theProduct.ProductMainGroupName = dr[ProductMainGroupNameIndex].ToString();
                                }
                                //برای قیمت فروش
                                if (!dr.IsDBNull(SalePriceIndex))
                                {
                                    // Convert.ToDecimal accepts int, money or decimal columns
                                    // alike, so the column's exact SQL type does not matter here.
                                    theProduct.SalePrice = Convert.ToDecimal(dr[SalePriceIndex]);
                                }
                                //برای درصد تخفیف
                                if (!dr.IsDBNull(PercentDiscountIndex))
                                {
                                    theProduct.PercentDiscount = Convert.ToDecimal(dr[PercentDiscountIndex]);
                                }
                                //برای قیمت تخفیف خورده
                                if (!dr.IsDBNull(StorePriceIndex))
                                {
                                    // This is the computed value from the SELECT, not a stored
                                    // column, so changing SalePrice or PercentDiscount changes it
                                    // on the next call.
                                    theProduct.StorePrice = Convert.ToDecimal(dr[StorePriceIndex]);
                                }
                                //برای موجودی
                                if (!dr.IsDBNull(ExistIndex))
                                {
                                    // Exist comes from the joined Product_Anbar row, so it is the
                                    // quantity for that one warehouse, not a total across
                                    // warehouses.
                                    theProduct.Exist = Convert.ToDecimal(dr[ExistIndex]);
                                }

                                theList.Add(theProduct);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Rows read before an error stay in the returned list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Removes a product from warehouse AnbarId. NewAnbarId 0 selects a full delete of the
        /// product and its related rows. Any other value keeps the Product row, points it at
        /// NewAnbarId, and removes only its unit rows and the old warehouse's definition and codes.
        /// Each path runs in one local transaction; a failure is rolled back and shown in a message
        /// box, and it is not thrown to the caller.
        /// </summary>
        public void Delete(int AnbarId, int Productid, int NewAnbarId)
        {
            //در اینجا ما اگر نیو انبار آی دی صفر بود یعنی هیچ تراکنشی با این کالا ندارد و می توان آن را به صورت کامل حذف نمود
            if (NewAnbarId == 0)
            {
                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.Connection = cn;
                        cm.CommandType = System.Data.CommandType.Text;
                        // Productid is an int, so the text becomes a plain number, for example
                        // "Delete From Product where ProductId=15".
                        cm.CommandText = "Delete From Product where ProductId=" + Productid;
                        cm.Parameters.Clear();

                        try
                        {
                            // A transaction can only start on an open connection, so Open comes
                            // before BeginTransaction.
                            cn.Open();
                            using (SqlTransaction transaction = cn.BeginTransaction())
                            {
                                // SqlClient refuses to run a command whose Transaction is unset
                                // while its connection has a pending local transaction. For that
                                // reason, each cm2 below also assigns the transaction before it
                                // executes.
                                cm.Transaction = transaction;

                                try
                                {
                                    #region
                                    //در این بخش ما کالای مورد مظر را از کالاها حذف می کنیم
                                    cm.ExecuteNonQuery();
                                    #endregion
                                    #region
                                    //در این قسمت واحدهای مختلف کالا را از جدول مربوطه حذف می کنیم
                                    using (SqlCommand cm2 = new SqlCommand())
                                    {
                                        cm2.Transaction = transaction;
                                        cm2.Connection = cn;
                                        cm2.CommandType = System.Data.CommandType.Text;
                                        // Pro_UOM rows go for the product as a whole, with no
                                        // AnbarId filter. The Product_Anbar and ProductCodes
                                        // deletes below are limited to AnbarId.
                                        cm2.CommandText = "Delete From Pro_UOM where ProductId=" + Productid;
                                        cm2.Parameters.Clear();
                                        cm2.ExecuteNonQuery();
                                    }
                                    #endregion
                                    #region
                                    //در این قسمت نحوه ی تعریف کالا در انبار مربوطه را حذف می کنیم
                                    using (SqlCommand cm2 = new SqlCommand())
                                    {
                                        cm2.Transaction = transaction;
                                        cm2.Connection = cn;
                                        cm2.CommandType = System.Data.CommandType.Text;
                                        // Product_Anbar rows the product has in other warehouses
                                        // remain; only the row for AnbarId is removed.
                                        cm2.CommandText = "Delete From Product_Anbar where AnbarId=" + AnbarId + " AND ProductId=" + Productid;
                                        cm2.Parameters.Clear();
                                        cm2.ExecuteNonQuery();
                                    }
                                    #endregion
                                    #region
                                    //در این قسمت کدهای کالا در انبار مربوطه را حذف می کنیم
                                    using (SqlCommand cm2 = new SqlCommand())
                                    {
                                        cm2.Transaction = transaction;
                                        cm2.Connection = cn;
                                        cm2.CommandType = System.Data.CommandType.Text;
                                        // Only codes recorded under AnbarId are removed, matching
                                        // the Product_Anbar delete above.
                                        cm2.CommandText = "Delete From ProductCodes where AnbarId=" + AnbarId + " AND ProductId=" + Productid;
                                        cm2.Parameters.Clear();
                                        cm2.ExecuteNonQuery();
                                    }
                                    #endregion
                                    #region
                                    //در این بخش ما قیمت های مختلف کالا را از روش های فروش  حذف می کنیم
                                    using (SqlCommand cm2 = new SqlCommand())
                                    {
                                        cm2.Transaction = transaction;
                                        cm2.Connection = cn;
                                        cm2.CommandType = System.Data.CommandType.Text;
                                        // Pro_SellType rows are cleared only on this full-delete
                                        // path; the move path below keeps the product's sale-type
                                        // prices.
                                        cm2.CommandText = "Delete From Pro_SellType where " + " ProductId=" + Productid;
                                        cm2.Parameters.Clear();
                                        cm2.ExecuteNonQuery();
                                    }
                                    #endregion
                                    // Commit runs only after all five statements succeed. None of
                                    // them checks rows affected, so an id that no longer exists
                                    // commits with nothing changed.
                                    transaction.Commit();
                                }
                                catch (Exception)
                                {
                                    // Rollback undoes whichever statements already ran. The throw
                                    // then passes the original exception to the outer catch, which
                                    // shows it.
                                    transaction.Rollback();
                                    throw;
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // This catch also covers a failed Open or BeginTransaction; the method
                            // returns normally in every case.
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            else//اگر نیوانباری  دارد
            {
                //در این حالت فقط انبار مورنظر را تغییر می دهیم

                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.Connection = cn;
                        cm.CommandType = System.Data.CommandType.Text;
                        // Only the product's base AnbarId changes. The Product row, its prices and
                        // its Pro_SellType rows survive, and GetBaseAnbarIdByProductId will report
                        // NewAnbarId afterwards.
                        cm.CommandText = "Update Product Set AnbarId=@AnbarId " +
                        " where ProductId=" + Productid;
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@AnbarId", NewAnbarId);


                        try
                        {
                            cn.Open();
                            using (SqlTransaction transaction = cn.BeginTransaction())
                            {
                                // The same transaction rule as on the full-delete path applies:
                                // every command below must carry this transaction to run on the
                                // connection.
                                cm.Transaction = transaction;

                                try
                                {
                                    #region
                                    //در این بخش انبار کالای مورد نظر را تغییر می دهیم
                                    cm.ExecuteNonQuery();
                                    #endregion
                                    #region
                                    //در این قسمت واحدهای مختلف کالا را از جدول مربوطه حذف می کنیم
                                    using (SqlCommand cm2 = new SqlCommand())
                                    {
                                        cm2.Transaction = transaction;
                                        cm2.Connection = cn;
                                        cm2.CommandType = System.Data.CommandType.Text;
                                        // This is the same unfiltered Pro_UOM delete as on the
                                        // full path, so after a move the product has no Pro_UOM
                                        // rows at all.
                                        cm2.CommandText = "Delete From Pro_UOM where ProductId=" + Productid;
                                        cm2.Parameters.Clear();
                                        cm2.ExecuteNonQuery();
                                    }
                                    #endregion
                                    #region
                                    //در این قسمت نحوه ی تعریف کالا در انبار مربوطه را حذف می کنیم
                                    using (SqlCommand cm2 = new SqlCommand())
                                    {
                                        cm2.Transaction = transaction;
                                        cm2.Connection = cn;
                                        cm2.CommandType = System.Data.CommandType.Text;
                                        // The filter uses the old AnbarId, so a Product_Anbar row
                                        // for NewAnbarId, if one exists, is untouched.
                                        cm2.CommandText = "Delete From Product_Anbar where AnbarId=" + AnbarId + " AND ProductId=" + Productid;
                                        cm2.Parameters.Clear();
                                        cm2.ExecuteNonQuery();
                                    }
                                    #endregion
                                    #region
                                    //در این قسمت کدهای کالا در انبار مربوطه را حذف می کنیم
                                    using (SqlCommand cm2 = new SqlCommand())
                                    {
                                        cm2.Transaction = transaction;
                                        cm2.Connection = cn;
                                        cm2.CommandType = System.Data.CommandType.Text;
                                        // Codes under the old AnbarId are removed; codes under
                                        // NewAnbarId, if any, stay.
                                        cm2.CommandText = "Delete From ProductCodes where AnbarId=" + AnbarId + " AND ProductId=" + Productid;
                                        cm2.Parameters.Clear();
                                        cm2.ExecuteNonQuery();
                                    }
                                    #endregion
                                    // The three deletes and the UPDATE commit together.
                                    transaction.Commit();
                                }
                                catch (Exception)
                                {
                                    // Rolls back the UPDATE and any deletes that already ran, then
                                    // hands the exception to the outer catch for display.
                                    transaction.Rollback();
                                    throw;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }

                }
            }

        }
        #endregion
        #region Data Access Methods
        #region
        /// <summary>
        /// Returns the product's FirstPurchasePrice, or 0 when the product is missing, the column
        /// is NULL, or an error occurs.
        /// </summary>
        public decimal GetFirstPurchasePrice(int ProductId)
        {
            decimal theResult = new decimal(0);
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "SELECT FirstPurchasePrice  " +
                        "FROM   dbo.Product   Where ProductId=@ProductId ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("ProductId", ProductId);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // The empty-text test screens out DBNull before Convert.ToDecimal,
                                // as in GetProductIdFromPluNo.
                                string firstPurchasePriceText = dr["FirstPurchasePrice"].ToString();
                                if (firstPurchasePriceText != "")
                                {
                                    theResult = Convert.ToDecimal(dr["FirstPurchasePrice"]);
                                }
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // The error is shown and swallowed, and theResult stays 0.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResult;
        }
        #endregion
        #region GetFirstExist
        /// <summary>
        /// Reads FirstExist from Product_Anbar with no warehouse filter. When the product has
        /// several Product_Anbar rows, the value comes from whichever row is read first. No row,
        /// NULL or an error gives 0.
        /// </summary>
        public decimal GetFirstExist(int ProductId)
        {
            decimal theResult = new decimal(0);
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "SELECT     dbo.Product_Anbar.FirstExist   " +
"FROM         dbo.Product INNER JOIN " +
                    "                        dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId " +
"  WHERE     (dbo.Product.ProductId = @ProductId)";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("ProductId", ProductId);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // A NULL FirstExist reads as an empty string here and leaves
                                // theResult at 0.
                                string firstExistText = dr["FirstExist"].ToString();
                                if (firstExistText != "")
                                {
                                    theResult = Convert.ToDecimal(dr["FirstExist"]);
                                }
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResult;
        }
        #endregion
        #region
        /// <summary>
        /// Returns AvePurchasePrice using the same single-column pattern as GetFirstPurchasePrice:
        /// 0 for a missing product, a NULL column or an error.
        /// </summary>
        public decimal GetAvePurchasePrice(int ProductId)
        {
            decimal theResult = new decimal(0);
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "SELECT AvePurchasePrice  " +
                        "FROM   dbo.Product   Where ProductId=@ProductId ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("ProductId", ProductId);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                string avePurchasePriceText = dr["AvePurchasePrice"].ToString();
                                if (avePurchasePriceText != "")
                                {
                                    theResult = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                }
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResult;
        }
        #endregion
        #region GetBaseAnbarIdByProductId
        /// <summary>
        /// Returns the AnbarId stored on the Product row itself, which is the value that Delete's
        /// move path rewrites.
        /// </summary>
        public int GetBaseAnbarIdByProductId(int ProductId)
        {
            int theResult = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "SELECT     AnbarId  " +
                        "FROM         dbo.Product  where ProductId=@ProductId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            #region
                            // The result of Read is not checked. When no product matches,
                            // GetOrdinal still succeeds but IsDBNull throws because no row is
                            // present, so a missing product ends in the catch with a message and
                            // 0.
                            dr.Read();
                            //برای شناسه انبار
                            int AnbarIdIndex = dr.GetOrdinal("AnbarId");
                            if (!dr.IsDBNull(AnbarIdIndex))
                            {
                                theResult = Convert.ToInt32(dr[AnbarIdIndex]);
                            }

                            #endregion

                        }

                    }
                    catch (Exception ex)
                    {
                        theResult = 0;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResult;
        }
        #endregion
        #region GetVasetehPercentById
        /// <summary>
        /// Returns the product's VasetehPercent, with 0 for a NULL column, a missing product or an
        /// error.
        /// </summary>
        public decimal GetVasetehPercentById(int Product_Id)
        {
            decimal theResult = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // ISNULL keeps the column's own type, so the (decimal) cast below holds only
                    // if VasetehPercent is a decimal column. It also means an existing row never
                    // yields DBNull.
                    cm.CommandText = "SELECT  ISNULL(VasetehPercent,0) AS  VasetehPercent  " +
                        "FROM         dbo.Product  where ProductId=@ProductId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            #region
                            // Read is unchecked here as well, so a missing product makes IsDBNull
                            // throw, shows a message and returns 0.
                            dr.Read();
                            int VasetehPercentIndex = dr.GetOrdinal("VasetehPercent");
                            if (!dr.IsDBNull(VasetehPercentIndex))
                            {
                                theResult = (decimal)dr[VasetehPercentIndex];
                            }

                            #endregion

                        }

                    }
                    catch (Exception ex)
                    {
                        theResult = 0;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResult;
        }
        #endregion
        #region
        /// <summary>
        /// Returns the product's Picture bytes, or null. Read problems, including a missing
        /// product, are swallowed silently by the inner catch. Connection and query errors reach
        /// the outer catch, which shows them. Every path other than a stored picture returns null.
        /// </summary>
        public byte[] GetProductPictureById(int Product_Id)
        {
            byte[] theResult = null;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "SELECT  Picture  FROM         dbo.Product  where ProductId=@ProductId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            #region
                            try
                            {
                                // When no row matches, Read returns false and IsDBNull throws,
                                // which the inner catch turns into null.
                                dr.Read();
                                int PictureIndex = dr.GetOrdinal("Picture");
                                if (!dr.IsDBNull(PictureIndex))
                                {
                                    // SqlClient returns binary columns as byte[], so the cast
                                    // holds for those column types. The array is passed straight
                                    // back to the caller.
                                    theResult = (byte[])dr[PictureIndex];
                                }

                            }
                            catch (Exception)
                            {
                                // No message is shown here, so a missing product looks the same to
                                // the caller as a product without a picture.
                                theResult = null;
                            }
                            #endregion

                        }

                    }
                    catch (Exception ex)
                    {
                        // Connection and query failures also return null, after showing the
                        // message.
                        theResult = null;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResult;
        }
        #endregion
        #endregion
    }
}
