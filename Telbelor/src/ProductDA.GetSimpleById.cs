/*
 * Loads product records from the dbo.Product table through ADO.NET and maps them onto ProductData
 * objects for a Windows Forms front end. Each method opens its own connection from _ConSTR, runs
 * one text query, reads at most the first returned row, and disposes the reader, command and
 * connection before returning. GetSimpleById fills almost every column for one ProductId.
 * GetProductByPLUNO resolves a PLU number to a ProductId and then hands off to GetById for the
 * full load. GetByCodeSearchInSpeedInvoice resolves a product code to only its ProductId and
 * AnbarId. Errors are not rethrown; depending on the method and the failure point, the caller gets
 * null or an empty ProductData.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Telbelor
{
   public partial class ProductDA
    {
        /// <summary>
        /// Returns one product as a ProductData filled from the row whose ProductId equals
        /// Product_Id, or null when the query fails, no row matches, or any column cannot be
        /// converted. It reports only connection and execution failures to the user; read and
        /// conversion failures return null silently.
        /// </summary>
        public ProductData GetSimpleById(int Product_Id)
        {
            // Starts as an empty instance; the catch blocks below replace it with null, so the
            // caller gets either a filled object or null, never a half-filled one.
            ProductData Obj = new ProductData();
            // The nested using blocks dispose the reader, command and connection in reverse order,
            // even when a catch block runs.
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Every column named here must have a matching GetOrdinal call below; a column
                    // renamed in one place but not the other makes GetOrdinal throw, and the
                    // method returns null. The ISNULL alias keeps the name SectionOfDibal so its
                    // lookup still matches.
                    cmd.CommandText = "SELECT     AnbarId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice," +
                        "IsActive, Model, P_Country," +
                        "Description,Picture, SarfaslIdForKhadamat,UserId " +
                        ",KitchenId ,PlaceId,VasetehPercent " +
                        ",myTimeStamp,  IsSaleWithDiscount," +
                        "SalePriceWithDiscount,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value, " +
                        " Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat,ProductFanniCode," +
                        "BarcodeForScale  ,Makan ,PercentDiscount ,SarfaslIdForMasrafi, PhiTamamShodehAfterMaliatAvarez," +
                        "ProductSize,ProductColor,SortCode ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh," +
                        "HasOtherKitchen,OtherKitchenId,Vazn ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,ProductArea," +
                        " ISNULL(SectionOfDibal,0) AS SectionOfDibal " +
                        " FROM         dbo.Product  where ProductId=@ProductId";
                    cmd.Parameters.Clear();
                    // The id is sent as a parameter rather than joined into the SQL text, unlike
                    // the PLU query further down.
                    cmd.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        // Opening inside the try sends connection failures to the outer catch,
                        // which is the only path that shows a message.
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. With no matching row the
                                // reader stays before the first row; GetOrdinal still works from
                                // the result schema, but the first IsDBNull call throws, so a
                                // missing product ends in the inner catch and returns null without
                                // a message.
                                dr.Read();
                                // Ordinals are looked up by name once, so the reads below use
                                // indexes. GetOrdinal throws IndexOutOfRangeException for a name
                                // absent from the SELECT list.
                                int iAnbarId = dr.GetOrdinal("AnbarId");
                                int iProductSubGroupId = dr.GetOrdinal("ProductSubGroupId");
                                int iUOMId = dr.GetOrdinal("UOMId");
                                int iProductCode = dr.GetOrdinal("ProductCode");
                                int iProductName = dr.GetOrdinal("ProductName");
                                int iFirstPurchasePrice = dr.GetOrdinal("FirstPurchasePrice");
                                int iAvePurchasePrice = dr.GetOrdinal("AvePurchasePrice");
                                int iPurchasePrice = dr.GetOrdinal("PurchasePrice");
                                int iSalePrice = dr.GetOrdinal("SalePrice");
                                int iLastSalePrice = dr.GetOrdinal("LastSalePrice");
                                int iIsActive = dr.GetOrdinal("IsActive");
                                int iModel = dr.GetOrdinal("Model");
                                int iP_Country = dr.GetOrdinal("P_Country");

                                int iDescription = dr.GetOrdinal("Description");
                                int iPicture = dr.GetOrdinal("Picture");
                                int iSarfaslIdForKhadamat = dr.GetOrdinal("SarfaslIdForKhadamat");
                                int iUserId = dr.GetOrdinal("UserId");
                                int iKitchenId = dr.GetOrdinal("KitchenId");
                                int iPlaceId = dr.GetOrdinal("PlaceId");
                                int iVasetehPercent = dr.GetOrdinal("VasetehPercent");
                                int iMyTimeStamp = dr.GetOrdinal("myTimeStamp");
                                int iIsSaleWithDiscount = dr.GetOrdinal("IsSaleWithDiscount");
                                int iSalePriceWithDiscount = dr.GetOrdinal("SalePriceWithDiscount");
                                int iSoodType = dr.GetOrdinal("SoodType");
                                int iPersoneli = dr.GetOrdinal("Personeli");
                                int iPluNo = dr.GetOrdinal("PluNo");
                                int iWeightUnit = dr.GetOrdinal("WeightUnit");
                                int iTarazoee = dr.GetOrdinal("Tarazoee");
                                int iUOMId2 = dr.GetOrdinal("UOMId2");
                                int iUOM2Value = dr.GetOrdinal("UOM2Value");
                                int iInclude_MaliatAvarez = dr.GetOrdinal("Include_MaliatAvarez");
                                int iMaliat = dr.GetOrdinal("Maliat");
                                int iAvarez = dr.GetOrdinal("Avarez");
                                int iSarfaslIdForHazinehZayeat = dr.GetOrdinal("SarfaslIdForHazinehZayeat");
                                int iProductFanniCode = dr.GetOrdinal("ProductFanniCode");
                                int iBarcodeForScale = dr.GetOrdinal("BarcodeForScale");
                                int iMakan = dr.GetOrdinal("Makan");
                                int iPercentDiscount = dr.GetOrdinal("PercentDiscount");
                                int iSarfaslIdForMasrafi = dr.GetOrdinal("SarfaslIdForMasrafi");
                                int iPhiTamamShodehAfterMaliatAvarez = dr.GetOrdinal("PhiTamamShodehAfterMaliatAvarez");
                                int iProductSize = dr.GetOrdinal("ProductSize");
                                int iProductColor = dr.GetOrdinal("ProductColor");
                                int iSortCode = dr.GetOrdinal("SortCode");
                                int iSarfaslIdForForosh = dr.GetOrdinal("SarfaslIdForForosh");
                                int iSarfaslIdForKharid = dr.GetOrdinal("SarfaslIdForKharid");
                                int iSarfaslIdForBarForosh = dr.GetOrdinal("SarfaslIdForBarForosh");
                                int iSarfaslIdForBarKharid = dr.GetOrdinal("SarfaslIdForBarKharid");
                                int iMohlatTasviyeh = dr.GetOrdinal("MohlatTasviyeh");
                                int iHasOtherKitchen = dr.GetOrdinal("HasOtherKitchen");
                                int iOtherKitchenId = dr.GetOrdinal("OtherKitchenId");
                                int iVazn = dr.GetOrdinal("Vazn");
                                int iCountryId = dr.GetOrdinal("CountryId");
                                int iBrandId = dr.GetOrdinal("BrandId");
                                int iTaminkonandehBarcode = dr.GetOrdinal("TaminkonandehBarcode");
                                int iTaminkonandehcode = dr.GetOrdinal("Taminkonandehcode");
                                int iPagePLU = dr.GetOrdinal("PagePLU");
                                int iPLUKey = dr.GetOrdinal("PLUKey");
                                int iForFishPrinting = dr.GetOrdinal("ForFishPrinting");
                                int iProductArea = dr.GetOrdinal("ProductArea");
                                int iSectionOfDibal = dr.GetOrdinal("SectionOfDibal");

                                // ProductId is copied from the argument rather than read from the
                                // row; it matches the row because of the WHERE clause.
                                Obj.ProductId = Product_Id;

                                // Every column is guarded the same way. A NULL column is skipped,
                                // so that property keeps whatever value a new ProductData holds.
                                if (!dr.IsDBNull(iAnbarId))
                                {
                                    // A direct cast only succeeds when the reader boxes the value
                                    // as exactly Int32. A bigint or smallint column would throw
                                    // InvalidCastException and send the whole load to the inner
                                    // catch. Convert.ToInt32, used for other columns, accepts any
                                    // numeric type whose value is in range.
                                    Obj.AnbarId = (int)dr[iAnbarId];
                                }
                                if (!dr.IsDBNull(iProductSubGroupId))
                                {
                                    Obj.ProductSubGroupId = (int)dr[iProductSubGroupId];
                                }
                                if (!dr.IsDBNull(iUOMId))
                                {
                                    Obj.UOMId = (int)dr[iUOMId];
                                }
                                if (!dr.IsDBNull(iProductCode))
                                {
                                    // ToString turns the value into text whatever its SQL type, so
                                    // this read cannot fail on a type mismatch.
                                    Obj.ProductCode = dr[iProductCode].ToString();
                                }
                                if (!dr.IsDBNull(iProductName))
                                {
                                    Obj.ProductName = dr[iProductName].ToString();
                                }
                                if (!dr.IsDBNull(iFirstPurchasePrice))
                                {
                                    // The decimal cast works for SQL decimal, numeric and money
                                    // columns, which the reader returns as System.Decimal. A float
                                    // column would come back as Double and make the cast throw.
                                    Obj.FirstPurchasePrice = (decimal)dr[iFirstPurchasePrice];
                                }
                                if (!dr.IsDBNull(iAvePurchasePrice))
                                {
                                    Obj.AvePurchasePrice = (decimal)dr[iAvePurchasePrice];
                                }
                                if (!dr.IsDBNull(iPurchasePrice))
                                {
                                    Obj.PurchasePrice = (decimal)dr[iPurchasePrice];
                                }
                                if (!dr.IsDBNull(iSalePrice))
                                {
                                    Obj.SalePrice = (decimal)dr[iSalePrice];
                                }
                                if (!dr.IsDBNull(iLastSalePrice))
                                {
                                    Obj.LastSalePrice = (decimal)dr[iLastSalePrice];
                                }
                                if (!dr.IsDBNull(iIsActive))
                                {
                                    // Convert.ToBoolean accepts a bit value, a number or the text
                                    // "True"/"False". Any nonzero number, for example a tinyint of
                                    // 2, becomes true.
                                    Obj.IsActive = Convert.ToBoolean(dr[iIsActive]);
                                }
                                if (!dr.IsDBNull(iModel))
                                {
                                    Obj.Model = dr[iModel].ToString();
                                }
                                if (!dr.IsDBNull(iP_Country))
                                {
                                    Obj.P_Country = dr[iP_Country].ToString();
                                }
                                if (!dr.IsDBNull(iDescription))
                                {
                                    Obj.Description = dr[iDescription].ToString();
                                }
                                if (!dr.IsDBNull(iPicture))
                                {
                                    // The cast to byte[] requires a binary column; the bytes are
                                    // stored on the object unchanged.
                                    Obj.Picture = (byte[])dr[iPicture];
                                }
                                if (!dr.IsDBNull(iSarfaslIdForKhadamat))
                                {
                                    // The value is turned into text and then parsed. An int 25
                                    // becomes "25" and then 25 again. Text that holds a decimal
                                    // point, such as "25.5", throws FormatException and makes the
                                    // method return null.
                                    Obj.SarfaslIdForKhadamat = Convert.ToInt32(dr[iSarfaslIdForKhadamat].ToString());
                                }
                                if (!dr.IsDBNull(iUserId))
                                {
                                    // Convert.ToInt32 lets this column be any integer or numeric
                                    // SQL type; a fractional value is rounded rather than
                                    // rejected.
                                    Obj.UserId = Convert.ToInt32(dr[iUserId]);
                                }
                                if (!dr.IsDBNull(iKitchenId))
                                {
                                    Obj.KitchenId = Convert.ToInt32(dr[iKitchenId]);
                                }
                                if (!dr.IsDBNull(iPlaceId))
                                {
                                    Obj.PlaceId = Convert.ToInt32(dr[iPlaceId]);
                                }
                                if (!dr.IsDBNull(iVasetehPercent))
                                {
                                    // A direct decimal cast, unlike the Convert.ToDecimal used for
                                    // Vazn, so this column has to be a decimal-family SQL type.
                                    Obj.VasetehPercent = (decimal)dr[iVasetehPercent];
                                }
                                if (!dr.IsDBNull(iMyTimeStamp))
                                {
                                    // Read as raw bytes, so this column must be a binary type for
                                    // the cast to succeed.
                                    Obj.MyTimeStamp = (byte[])dr[iMyTimeStamp];
                                }
                                if (!dr.IsDBNull(iIsSaleWithDiscount))
                                {
                                    Obj.IsSaleWithDiscount = Convert.ToBoolean(dr[iIsSaleWithDiscount]);
                                }
                                if (!dr.IsDBNull(iSalePriceWithDiscount))
                                {
                                    // The discounted price and the IsSaleWithDiscount flag above
                                    // are read independently. A NULL in either column leaves only
                                    // that property at its default.
                                    Obj.SalePriceWithDiscount =(decimal) dr[iSalePriceWithDiscount];
                                }
                                if (!dr.IsDBNull(iSoodType))
                                {
                                    Obj.SoodType = Convert.ToInt32(dr[iSoodType]);
                                }
                                if (!dr.IsDBNull(iPersoneli))
                                {
                                    Obj.Personeli = Convert.ToBoolean(dr[iPersoneli]);
                                }
                                if (!dr.IsDBNull(iPluNo))
                                {
                                    // PluNo is the same column GetProductByPLUNO searches on.
                                    Obj.PluNo = Convert.ToInt32(dr[iPluNo]);
                                }
                                if (!dr.IsDBNull(iWeightUnit))
                                {
                                    Obj.WeightUnit = Convert.ToInt32(dr[iWeightUnit]);
                                }
                                if (!dr.IsDBNull(iTarazoee))
                                {
                                    Obj.Tarazoee = Convert.ToBoolean(dr[iTarazoee]);
                                }

                                // The second unit-of-measure id uses a direct cast like UOMId, so
                                // both need Int32-typed columns.
                                if (!dr.IsDBNull(iUOMId2))
                                {
                                    Obj.UOMId2 = (int)dr[iUOMId2];
                                }
                                if (!dr.IsDBNull(iUOM2Value))
                                {
                                    Obj.UOM2Value = (decimal)dr[iUOM2Value];
                                }

                                // The tax flag and the two amounts below are copied as stored; no
                                // tax arithmetic happens here.
                                if (!dr.IsDBNull(iInclude_MaliatAvarez))
                                {
                                    Obj.Include_MaliatAvarez = Convert.ToBoolean(dr[iInclude_MaliatAvarez]);
                                }
                                if (!dr.IsDBNull(iMaliat))
                                {
                                    Obj.Maliat = (decimal)dr[iMaliat];
                                }
                                if (!dr.IsDBNull(iAvarez))
                                {
                                    Obj.Avarez = (decimal)dr[iAvarez];
                                }
                                if (!dr.IsDBNull(iSarfaslIdForHazinehZayeat))
                                {
                                    // These Sarfasl ids use direct int casts, while
                                    // SarfaslIdForKhadamat goes through text parsing, so they
                                    // tolerate fewer column types.
                                    Obj.SarfaslIdForHazinehZayeat = (int)dr[iSarfaslIdForHazinehZayeat];
                                }

                                if (!dr.IsDBNull(iProductFanniCode))
                                {
                                    Obj.ProductFanniCode = dr[iProductFanniCode].ToString();
                                }
                                if (!dr.IsDBNull(iBarcodeForScale))
                                {
                                    Obj.BarcodeForScale = dr[iBarcodeForScale].ToString();
                                }
                                if (!dr.IsDBNull(iMakan))
                                {
                                    Obj.Makan = dr[iMakan].ToString();
                                }
                                if (!dr.IsDBNull(iPercentDiscount))
                                {
                                    Obj.PercentDiscount = (decimal)dr[iPercentDiscount];
                                }
                                if (!dr.IsDBNull(iSarfaslIdForMasrafi))
                                {
                                    Obj.SarfaslIdForMasrafi = (int)dr[iSarfaslIdForMasrafi];
                                }
                                if (!dr.IsDBNull(iPhiTamamShodehAfterMaliatAvarez))
                                {
                                    Obj.PhiTamamShodehAfterMaliatAvarez = (decimal)dr[iPhiTamamShodehAfterMaliatAvarez];
                                }
                                if (!dr.IsDBNull(iProductSize))
                                {
                                    Obj.ProductSize = dr[iProductSize].ToString();
                                }
                                if (!dr.IsDBNull(iProductColor))
                                {
                                    Obj.ProductColor = dr[iProductColor].ToString();
                                }
                                if (!dr.IsDBNull(iSortCode))
                                {
                                    // SortCode goes through Convert.ToInt32, so any numeric column
                                    // type works as long as the value is in Int32 range.
                                    Obj.SortCode = Convert.ToInt32(dr[iSortCode]);
                                }
                                if (!dr.IsDBNull(iSarfaslIdForForosh))
                                {
                                    Obj.SarfaslIdForForosh = (int)dr[iSarfaslIdForForosh];
                                }
                                if (!dr.IsDBNull(iSarfaslIdForKharid))
                                {
                                    Obj.SarfaslIdForKharid = (int)dr[iSarfaslIdForKharid];
                                }
                                if (!dr.IsDBNull(iSarfaslIdForBarForosh))
                                {
                                    Obj.SarfaslIdForBarForosh = (int)dr[iSarfaslIdForBarForosh];
                                }
                                if (!dr.IsDBNull(iSarfaslIdForBarKharid))
                                {
                                    Obj.SarfaslIdForBarKharid = (int)dr[iSarfaslIdForBarKharid];
                                }
                                if (!dr.IsDBNull(iMohlatTasviyeh))
                                {
                                    Obj.MohlatTasviyeh = (int)dr[iMohlatTasviyeh];
                                }
                                // The flag and OtherKitchenId are read separately. A NULL flag
                                // with a non-NULL id still sets the id.
                                if (!dr.IsDBNull(iHasOtherKitchen))
                                {
                                    Obj.HasOtherKitchen = Convert.ToBoolean(dr[iHasOtherKitchen]);
                                }
                                if (!dr.IsDBNull(iOtherKitchenId))
                                {
                                    Obj.OtherKitchenId = Convert.ToInt32(dr[iOtherKitchenId]);
                                }
                                if (!dr.IsDBNull(iVazn))
                                {
                                    // Convert.ToDecimal also accepts float and real values. For
                                    // example, a double 1.5 becomes 1.5m, where a direct cast
                                    // would throw.
                                    Obj.Vazn = Convert.ToDecimal(dr[iVazn]);
                                }

                                if (!dr.IsDBNull(iCountryId))
                                {
                                    Obj.CountryId = Convert.ToInt32(dr[iCountryId]);
                                }
                                if (!dr.IsDBNull(iBrandId))
                                {
                                    Obj.BrandId = Convert.ToInt32(dr[iBrandId]);
                                }
                                if (!dr.IsDBNull(iTaminkonandehBarcode))
                                {
                                    // For a non-NULL value Convert.ToString gives the same text as
                                    // ToString; the NULL case is already excluded by the guard.
                                    Obj.TaminkonandehBarcode = Convert.ToString(dr[iTaminkonandehBarcode]);
                                }

                                if (!dr.IsDBNull(iTaminkonandehcode))
                                {
                                    Obj.Taminkonandehcode = Convert.ToString(dr[iTaminkonandehcode]);
                                }
                                if (!dr.IsDBNull(iPagePLU))
                                {
                                    Obj.PagePLU = Convert.ToInt32(dr[iPagePLU]);
                                }
                                if (!dr.IsDBNull(iPLUKey))
                                {
                                    Obj.PLUKey = Convert.ToInt32(dr[iPLUKey]);
                                }
                                if (!dr.IsDBNull(iForFishPrinting))
                                {
                                    Obj.ForFishPrinting = Convert.ToBoolean(dr[iForFishPrinting]);
                                }
                                if (!dr.IsDBNull(iProductArea))
                                {
                                    // ProductArea uses a direct decimal cast and carries the same
                                    // type requirement as the prices.
                                    Obj.ProductArea = (decimal)dr[iProductArea];
                                }
                                // Because of ISNULL in the query, this column never arrives as
                                // DBNull. A stored NULL reads as 0, so the guard never skips it.
                                if (!dr.IsDBNull(iSectionOfDibal))
                                {
                                    Obj.SectionOfDibal = Convert.ToInt32(dr[iSectionOfDibal]);
                                }
                            }
                            catch (Exception)
                            {
                                // Any failure during reading or conversion throws away the partly
                                // filled object. The method then returns null without showing
                                // anything, unlike the outer catch.
                                Obj = null;
                            }
                        }
                    }
                    catch (Exception Exc)
                    {
                        // Reached for failures in Open or ExecuteReader, such as an unreachable
                        // server or invalid SQL.
                        Obj = null;
                        // Shows the exception text through MsgBox with right-aligned,
                        // right-to-left reading options. Execution then continues and the method
                        // returns null instead of rethrowing.
                        MsgBox.ShowMessage(0, Exc.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
            // Either a fully read product or null. A filled object means the row existed and every
            // guarded column converted.
            return Obj;
        }

        /// <summary>
        /// Finds the ProductId whose PluNo equals _PLU and returns GetById's result for it. If the
        /// lookup fails or finds no id above zero, it returns the empty ProductData created at the
        /// start.
        /// </summary>
        public ProductData GetProductByPLUNO(int _PLU)
        {
            ProductData Obj = new ProductData();
            // Zero marks "no product found". The check after the using blocks relies on it.
            int Product_Id = 0;

            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The PLU is joined into the SQL text. Because _PLU is an int, the text is
                    // only digits with an optional minus sign. For example, 42 gives "... where
                    // (PluNo=42) ".
                    cmd.CommandText = "SELECT      ProductId" +
                        "  FROM         dbo.Product  where (PluNo=" + _PLU+") ";
                    cmd.Parameters.Clear();
                    
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Only the first row is read. With no ORDER BY, when several products
                            // share a PluNo the server decides which one is returned. With no
                            // matching row, IsDBNull throws and the catch below shows a message.
                            dr.Read();
                            int iProductId = dr.GetOrdinal("ProductId");
                            if (!dr.IsDBNull(iProductId))
                            {
                                Product_Id = (int)dr[iProductId];
                            }
                        }
                        
                    }
                    catch (Exception Exc)
                    {
                        // Resets the sentinel so a failed lookup never reaches GetById.
                        Product_Id = 0;
                        MsgBox.ShowMessage(0, Exc.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);

                    }
                }
            }
            // Runs after the using blocks end, so this connection is already closed when GetById
            // opens its own. Zero or negative ids skip the full load.
            if (Product_Id > 0)
            {
                // Replaces the empty object with whatever GetById returns for this id.
                Obj = GetById(Product_Id);

            }
            
            // When the PLU is not found or the query fails, this returns a non-null empty
            // ProductData. On that path a null check alone cannot tell a missing PLU from a found
            // one.
            return Obj;
        }

        /// <summary>
        /// Looks up one product by its ProductCode. It returns a ProductData holding only
        /// ProductCode, AnbarId and ProductId, or null after any error, including when no row
        /// matches.
        /// </summary>
        public ProductData GetByCodeSearchInSpeedInvoice(string Product_Code)
        {
            // Every other property stays at the ProductData default; callers needing the full
            // record must load it by the returned ProductId.
            ProductData Obj = new ProductData();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Only the two columns needed to locate the product are selected.
                    cmd.CommandText = "SELECT     AnbarId, ProductId "+
                        "  FROM         dbo.Product  where ProductCode=@ProductCode";
                    cmd.Parameters.Clear();
                    // A null code is sent as DBNull. Under SQL Server's default ANSI_NULLS
                    // setting, "ProductCode = NULL" matches no row, so a null argument ends in the
                    // error path below.
                    cmd.Parameters.AddWithValue("@ProductCode", (object)Product_Code ?? DBNull.Value);
                    try
                    {

                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked. When the code matches nothing,
                            // the first IsDBNull throws and the outer catch shows a message and
                            // returns null. GetSimpleById returns null silently in the same case.
                            dr.Read();
                            int iAnbarId = dr.GetOrdinal("AnbarId");
                            int iProductId = dr.GetOrdinal("ProductId");
                            

                            // The code is copied from the argument, not from the row. If any step
                            // below throws, the whole object is replaced with null anyway.
                            Obj.ProductCode = Product_Code;

                            if (!dr.IsDBNull(iAnbarId))
                            {
                                Obj.AnbarId = (int)dr[iAnbarId];
                            }

                            if (!dr.IsDBNull(iProductId))
                            {
                                // When several products share a code, the ids come from whichever
                                // row the server returns first.
                                Obj.ProductId = (int)dr[iProductId];
                            }
                         }
                    }
                    catch (Exception ex)
                    {
                        // Unlike GetSimpleById, this method has one catch, so a missing row and a
                        // connection failure both end here and both show a message.
                        Obj = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
            // Returns the partial object on success or null after any exception; it never returns
            // a filled, full record.
            return Obj;
        }
     }
}
