/*
 * Reads product data from dbo.Product with SqlClient and returns it as a ProductData object, a
 * product code or a product id. GetById runs one parameterised SELECT and copies each non-null
 * column into a new ProductData. After the connection is disposed, it fills the object's related
 * members by calling other DA classes with the ids it just read. When a Sarfasl id is not set, it
 * uses a fixed code instead. The two smaller lookups use the same open, read and dispose pattern
 * for a single column. Each method catches its own exceptions and returns a neutral value (null,
 * empty string or 0). Errors raised while opening the connection or executing the command are also
 * shown through MsgBox.ShowMessage.
 */
namespace Telbelor
{
    #region uses

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telbelor;
    using Telbelor.DA;
    using Telbelor.WinUI.Forms;



    #endregion

    /// <summary>
    ///Product DA class
    /// </summary>
    public partial class ProductDA
    {
        #region methods

        #region GetById

        /// <summary>
        /// Gets the by id.
        /// </summary>
        /// <param name="Product_Id">The product id.</param>
        /// <returns></returns>
        public ProductData GetById(int Product_Id)
        {
            // Starts as an empty ProductData, so a column that is NULL keeps whatever value
            // ProductData gives that member by default. Any failure below sets it to null.
            ProductData item = new ProductData();

            // The connection and command are disposed when these blocks end. This happens before
            // the related lookups further down run, so those lookups do not share this connection.
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;
                    // The column list must contain every name passed to GetOrdinal below. If one
                    // is removed, GetOrdinal throws and the inner catch turns that into a null
                    // result. ISNULL wraps Jens, PaperOfChap, ProductSizeCode, ProductColorCode
                    // and SectionOfDibal, so those five never arrive as DBNull. For example, a
                    // NULL Jens comes back as an empty string and a NULL SectionOfDibal as 0.
                    sqlCom.CommandText = "SELECT     AnbarId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice,"
                      + "IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp, "
                      + " IsSaleWithDiscount,SalePriceWithDiscount,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value, "
                      + " Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale  ,Makan ,PercentDiscount ,SarfaslIdForMasrafi, "
                      + "PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,"
                      + "MohlatTasviyeh,HasOtherKitchen,OtherKitchenId,Vazn ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,"
                      + "ProductArea,MasrafkonandehPrice,Tool,Arz,ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap ,IsCake ,DiscountValue,ForceDiscountByValue,"
                      + "ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode, ISNULL(SectionOfDibal,0) AS SectionOfDibal "
                      + " FROM         dbo.Product  where ProductId=@ProductId";







                    sqlCom.Parameters.Clear();
                    // AddWithValue infers the SQL type from the CLR value, so the int argument is
                    // sent as an int parameter. The value is bound to @ProductId rather than
                    // concatenated into the SQL text.
                    sqlCom.Parameters.AddWithValue("@ProductId", Product_Id);

                    try
                    {
                        // Exceptions from Open and ExecuteReader reach the outer catch, which
                        // nulls the result and shows the message. Exceptions while reading the row
                        // reach the inner catch, which only nulls the result.
                        sqlCon.Open();
                        using (SqlDataReader dr = sqlCom.ExecuteReader())
                        {



                            try
                            {
                                // The return value of Read is ignored. When no row matches
                                // Product_Id, GetOrdinal still succeeds because column metadata is
                                // available, but the first IsDBNull call throws. A missing product
                                // therefore ends in the inner catch with item set to null. Only
                                // the first row is ever read.
                                dr.Read();

                                // Ordinals are looked up by name once, so the order of columns in
                                // the SELECT can change without affecting the reads below. A
                                // misspelt or missing name throws IndexOutOfRangeException here
                                // and the whole item becomes null.
                                int ind_AnbarId = dr.GetOrdinal("AnbarId");
                                int ind_ProductSubGroupId = dr.GetOrdinal("ProductSubGroupId");
                                int ind_UOMId = dr.GetOrdinal("UOMId");
                                int ind_ProductCode = dr.GetOrdinal("ProductCode");
                                int ind_ProductName = dr.GetOrdinal("ProductName");
                                int ind_FirstPurchasePrice = dr.GetOrdinal("FirstPurchasePrice");
                                int ind_AvePurchasePrice = dr.GetOrdinal("AvePurchasePrice");
                                int ind_PurchasePrice = dr.GetOrdinal("PurchasePrice");
                                int ind_SalePrice = dr.GetOrdinal("SalePrice");
                                int ind_LastSalePrice = dr.GetOrdinal("LastSalePrice");
                                int ind_IsActive = dr.GetOrdinal("IsActive");
                                int ind_Model = dr.GetOrdinal("Model");
                                int ind_P_Country = dr.GetOrdinal("P_Country");
                                int ind_Description = dr.GetOrdinal("Description");
                                int ind_Picture = dr.GetOrdinal("Picture");
                                int ind_SarfaslIdForKhadamat = dr.GetOrdinal("SarfaslIdForKhadamat");
                                int ind_UserId = dr.GetOrdinal("UserId");
                                int ind_KitchenId = dr.GetOrdinal("KitchenId");
                                int ind_PlaceId = dr.GetOrdinal("PlaceId");
                                int ind_VasetehPercent = dr.GetOrdinal("VasetehPercent");
                                int ind_MyTimeStamp = dr.GetOrdinal("myTimeStamp");
                                int ind_IsSaleWithDiscount = dr.GetOrdinal("IsSaleWithDiscount");
                                int ind_SalePriceWithDiscount = dr.GetOrdinal("SalePriceWithDiscount");
                                int ind_SoodType = dr.GetOrdinal("SoodType");
                                int ind_Personeli = dr.GetOrdinal("Personeli");
                                int ind_PluNo = dr.GetOrdinal("PluNo");
                                int ind_WeightUnit = dr.GetOrdinal("WeightUnit");
                                int ind_Tarazoee = dr.GetOrdinal("Tarazoee");
                                int ind_UOMId2 = dr.GetOrdinal("UOMId2");
                                int ind_UOM2Value = dr.GetOrdinal("UOM2Value");
                                int ind_Include_MaliatAvarez = dr.GetOrdinal("Include_MaliatAvarez");
                                int ind_Maliat = dr.GetOrdinal("Maliat");
                                int ind_Avarez = dr.GetOrdinal("Avarez");
                                int ind_SarfaslIdForHazinehZayeat = dr.GetOrdinal("SarfaslIdForHazinehZayeat");
                                int ind_ProductFanniCode = dr.GetOrdinal("ProductFanniCode");
                                int ind_BarcodeForScale = dr.GetOrdinal("BarcodeForScale");
                                int ind_Makan = dr.GetOrdinal("Makan");
                                int ind_PercentDiscount = dr.GetOrdinal("PercentDiscount");
                                int ind_SarfaslIdForMasrafi = dr.GetOrdinal("SarfaslIdForMasrafi");
                                int ind_PhiTamamShodehAfterMaliatAvarez = dr.GetOrdinal("PhiTamamShodehAfterMaliatAvarez");
                                int ind_ProductSize = dr.GetOrdinal("ProductSize");
                                int ind_ProductColor = dr.GetOrdinal("ProductColor");
                                int ind_SortCode = dr.GetOrdinal("SortCode");
                                int ind_SarfaslIdForForosh = dr.GetOrdinal("SarfaslIdForForosh");
                                int ind_SarfaslIdForKharid = dr.GetOrdinal("SarfaslIdForKharid");
                                int ind_SarfaslIdForBarForosh = dr.GetOrdinal("SarfaslIdForBarForosh");
                                int ind_SarfaslIdForBarKharid = dr.GetOrdinal("SarfaslIdForBarKharid");
                                int ind_MohlatTasviyeh = dr.GetOrdinal("MohlatTasviyeh");
                                int ind_HasOtherKitchen = dr.GetOrdinal("HasOtherKitchen");
                                int ind_OtherKitchenId = dr.GetOrdinal("OtherKitchenId");
                                int ind_Vazn = dr.GetOrdinal("Vazn");
                                int ind_CountryId = dr.GetOrdinal("CountryId");
                                int ind_BrandId = dr.GetOrdinal("BrandId");
                                int ind_TaminkonandehBarcode = dr.GetOrdinal("TaminkonandehBarcode");
                                int ind_Taminkonandehcode = dr.GetOrdinal("Taminkonandehcode");
                                int ind_PagePLU = dr.GetOrdinal("PagePLU");
                                int ind_PLUKey = dr.GetOrdinal("PLUKey");
                                int ind_ForFishPrinting = dr.GetOrdinal("ForFishPrinting");
                                int ind_ProductArea = dr.GetOrdinal("ProductArea");
                                int ind_MasrafkonandehPrice = dr.GetOrdinal("MasrafkonandehPrice");
                                int ind_Tool = dr.GetOrdinal("Tool");
                                int ind_Arz = dr.GetOrdinal("Arz");
                                int ind_Jens = dr.GetOrdinal("Jens");
                                int ind_PaperOfChap = dr.GetOrdinal("PaperOfChap");
                                int ind_IsCake = dr.GetOrdinal("IsCake");
                                int ind_DiscountValue = dr.GetOrdinal("DiscountValue");
                                int ind_ForceDiscountByValue = dr.GetOrdinal("ForceDiscountByValue");
                                int ind_ProductSizeCode = dr.GetOrdinal("ProductSizeCode");
                                int ind_ProductColorCode = dr.GetOrdinal("ProductColorCode");
                                int ind_SectionOfDibal = dr.GetOrdinal("SectionOfDibal");

                                // ProductId is taken from the argument, not from the row, because
                                // the SELECT does not return that column.
                                item.ProductId = Product_Id;
                                // Each column is copied only when it is not DBNull; otherwise the
                                // ProductData default stays. Direct casts such as (int) and
                                // (decimal) unbox, so the boxed value must be exactly Int32 or
                                // Decimal. Convert.To* also accepts other compatible types. A
                                // mismatch throws InvalidCastException and the inner catch
                                // discards the whole item.
                                if (!dr.IsDBNull(ind_AnbarId))
                                    item.AnbarId = (int)dr[ind_AnbarId];

                                if (!dr.IsDBNull(ind_ProductSubGroupId))
                                    item.ProductSubGroupId = (int)dr[ind_ProductSubGroupId];

                                if (!dr.IsDBNull(ind_UOMId))
                                    item.UOMId = (int)dr[ind_UOMId];
                                if (!dr.IsDBNull(ind_ProductCode))
                                    item.ProductCode = dr[ind_ProductCode].ToString();
                                if (!dr.IsDBNull(ind_ProductName))
                                    item.ProductName = dr[ind_ProductName].ToString();
                                if (!dr.IsDBNull(ind_FirstPurchasePrice))
                                    item.FirstPurchasePrice = (decimal)dr[ind_FirstPurchasePrice];
                                if (!dr.IsDBNull(ind_AvePurchasePrice))
                                    item.AvePurchasePrice = (decimal)dr[ind_AvePurchasePrice];
                                if (!dr.IsDBNull(ind_PurchasePrice))
                                    item.PurchasePrice = (decimal)dr[ind_PurchasePrice];
                                if (!dr.IsDBNull(ind_SalePrice))
                                    item.SalePrice = (decimal)dr[ind_SalePrice];
                                if (!dr.IsDBNull(ind_LastSalePrice))
                                    item.LastSalePrice = (decimal)dr[ind_LastSalePrice];
                                // Convert.ToBoolean accepts a bit column and numeric values. For a
                                // number, 0 gives false and any other value gives true.
                                if (!dr.IsDBNull(ind_IsActive))
                                    item.IsActive = Convert.ToBoolean(dr[ind_IsActive]);
                                if (!dr.IsDBNull(ind_Model))
                                    item.Model = dr[ind_Model].ToString();
                                if (!dr.IsDBNull(ind_P_Country))
                                    item.P_Country = dr[ind_P_Country].ToString();
                                if (!dr.IsDBNull(ind_Description))
                                    item.Description = dr[ind_Description].ToString();
                                // Picture must come back as a binary value. Any other type fails
                                // the byte[] cast and nulls the item.
                                if (!dr.IsDBNull(ind_Picture))
                                    item.Picture = (byte[])dr[ind_Picture];
                                // SarfaslIdForKhadamat is converted through ToString and then
                                // Convert.ToInt32, so it is parsed from the value's text form. For
                                // example, 12 becomes "12" and then 12. A text form that is not a
                                // whole number throws FormatException and nulls the item.
                                if (!dr.IsDBNull(ind_SarfaslIdForKhadamat))
                                    item.SarfaslIdForKhadamat = Convert.ToInt32(dr[ind_SarfaslIdForKhadamat].ToString());
                                if (!dr.IsDBNull(ind_UserId))
                                    item.UserId = Convert.ToInt32(dr[ind_UserId]);
                                if (!dr.IsDBNull(ind_KitchenId))
                                    item.KitchenId = Convert.ToInt32(dr[ind_KitchenId]);
                                if (!dr.IsDBNull(ind_PlaceId))
                                    item.PlaceId = Convert.ToInt32(dr[ind_PlaceId]);
                                if (!dr.IsDBNull(ind_VasetehPercent))
                                    item.VasetehPercent = (decimal)dr[ind_VasetehPercent];
                                // MyTimeStamp is read as a byte array and must be binary in the
                                // row, like Picture above.
                                if (!dr.IsDBNull(ind_MyTimeStamp))
                                    item.MyTimeStamp = (byte[])dr[ind_MyTimeStamp];
                                if (!dr.IsDBNull(ind_IsSaleWithDiscount))
                                    item.IsSaleWithDiscount = Convert.ToBoolean(dr[ind_IsSaleWithDiscount]);

                                if (!dr.IsDBNull(ind_SalePriceWithDiscount))
                                    item.SalePriceWithDiscount = (decimal)dr[ind_SalePriceWithDiscount];

                                if (!dr.IsDBNull(ind_SoodType))
                                    item.SoodType = Convert.ToInt32(dr[ind_SoodType]);
                                if (!dr.IsDBNull(ind_Personeli))
                                    item.Personeli = Convert.ToBoolean(dr[ind_Personeli]);
                                if (!dr.IsDBNull(ind_PluNo))
                                    item.PluNo = Convert.ToInt32(dr[ind_PluNo]);
                                if (!dr.IsDBNull(ind_WeightUnit))
                                    item.WeightUnit = Convert.ToInt32(dr[ind_WeightUnit]);
                                if (!dr.IsDBNull(ind_Tarazoee))
                                    item.Tarazoee = Convert.ToBoolean(dr[ind_Tarazoee]);
                                // UOMId2 uses a direct (int) cast, unlike UserId or KitchenId, so
                                // it requires an Int32 value from the reader.
                                if (!dr.IsDBNull(ind_UOMId2))
                                    item.UOMId2 = (int)dr[ind_UOMId2];
                                if (!dr.IsDBNull(ind_UOM2Value))
                                    item.UOM2Value = (decimal)dr[ind_UOM2Value];
                                if (!dr.IsDBNull(ind_Include_MaliatAvarez))
                                    item.Include_MaliatAvarez = Convert.ToBoolean(dr[ind_Include_MaliatAvarez]);
                                if (!dr.IsDBNull(ind_Maliat))
                                    item.Maliat = (decimal)dr[ind_Maliat];
                                if (!dr.IsDBNull(ind_Avarez))
                                    item.Avarez = (decimal)dr[ind_Avarez];
                                if (!dr.IsDBNull(ind_SarfaslIdForHazinehZayeat))
                                    item.SarfaslIdForHazinehZayeat = (int)dr[ind_SarfaslIdForHazinehZayeat];
                                if (!dr.IsDBNull(ind_ProductFanniCode))
                                    item.ProductFanniCode = dr[ind_ProductFanniCode].ToString();

                                if (!dr.IsDBNull(ind_BarcodeForScale))
                                    item.BarcodeForScale = dr[ind_BarcodeForScale].ToString();

                                if (!dr.IsDBNull(ind_Makan))
                                    item.Makan = dr[ind_Makan].ToString();
                                if (!dr.IsDBNull(ind_PercentDiscount))
                                    item.PercentDiscount = (decimal)dr[ind_PercentDiscount];
                                if (!dr.IsDBNull(ind_SarfaslIdForMasrafi))
                                    item.SarfaslIdForMasrafi = (int)dr[ind_SarfaslIdForMasrafi];
                                if (!dr.IsDBNull(ind_PhiTamamShodehAfterMaliatAvarez))
                                    item.PhiTamamShodehAfterMaliatAvarez = (decimal)dr[ind_PhiTamamShodehAfterMaliatAvarez];
                                if (!dr.IsDBNull(ind_ProductSize))
                                    item.ProductSize = dr[ind_ProductSize].ToString();
                                if (!dr.IsDBNull(ind_ProductColor))
                                    item.ProductColor = dr[ind_ProductColor].ToString();
                                if (!dr.IsDBNull(ind_SortCode))
                                    item.SortCode = Convert.ToInt32(dr[ind_SortCode]);
                                if (!dr.IsDBNull(ind_SarfaslIdForForosh))
                                    item.SarfaslIdForForosh = (int)dr[ind_SarfaslIdForForosh];
                                if (!dr.IsDBNull(ind_SarfaslIdForKharid))
                                    item.SarfaslIdForKharid = (int)dr[ind_SarfaslIdForKharid];
                                if (!dr.IsDBNull(ind_SarfaslIdForBarForosh))
                                    item.SarfaslIdForBarForosh = (int)dr[ind_SarfaslIdForBarForosh];
                                if (!dr.IsDBNull(ind_SarfaslIdForBarKharid))
                                    item.SarfaslIdForBarKharid = (int)dr[ind_SarfaslIdForBarKharid];
                                if (!dr.IsDBNull(ind_MohlatTasviyeh))
                                    item.MohlatTasviyeh = (int)dr[ind_MohlatTasviyeh];

                                if (!dr.IsDBNull(ind_HasOtherKitchen))
                                    item.HasOtherKitchen = Convert.ToBoolean(dr[ind_HasOtherKitchen]);
                                if (!dr.IsDBNull(ind_OtherKitchenId))
                                    item.OtherKitchenId = Convert.ToInt32(dr[ind_OtherKitchenId]);

                                // Vazn uses Convert.ToDecimal, so unlike the (decimal) casts
                                // around it, it also accepts float or integer column values.
                                if (!dr.IsDBNull(ind_Vazn))
                                    item.Vazn = Convert.ToDecimal(dr[ind_Vazn]);
                                if (!dr.IsDBNull(ind_CountryId))
                                    item.CountryId = Convert.ToInt32(dr[ind_CountryId]);
                                if (!dr.IsDBNull(ind_BrandId))
                                    item.BrandId = Convert.ToInt32(dr[ind_BrandId]);
                                if (!dr.IsDBNull(ind_TaminkonandehBarcode))
                                    item.TaminkonandehBarcode = Convert.ToString(dr[ind_TaminkonandehBarcode]);
                                if (!dr.IsDBNull(ind_Taminkonandehcode))
                                    item.Taminkonandehcode = Convert.ToString(dr[ind_Taminkonandehcode]);

                                if (!dr.IsDBNull(ind_PagePLU))
                                    item.PagePLU = Convert.ToInt32(dr[ind_PagePLU]);
                                if (!dr.IsDBNull(ind_PLUKey))
                                    item.PLUKey = Convert.ToInt32(dr[ind_PLUKey]);
                                if (!dr.IsDBNull(ind_ForFishPrinting))
                                    item.ForFishPrinting = Convert.ToBoolean(dr[ind_ForFishPrinting]);
                                if (!dr.IsDBNull(ind_ProductArea))
                                    item.ProductArea = (decimal)dr[ind_ProductArea];
                                if (!dr.IsDBNull(ind_MasrafkonandehPrice))
                                    item.MasrafkonandehPrice = (decimal)dr[ind_MasrafkonandehPrice];
                                if (!dr.IsDBNull(ind_Tool))
                                    item.Tool = (decimal)dr[ind_Tool];
                                if (!dr.IsDBNull(ind_Arz))
                                    item.Arz = (decimal)dr[ind_Arz];
                                // Jens, PaperOfChap, ProductSizeCode, ProductColorCode and
                                // SectionOfDibal come through ISNULL in the SELECT, so these
                                // guards always pass once a row exists. A NULL in the table
                                // arrives as an empty string or as 0. For PaperOfChap,
                                // Convert.ToBoolean turns that 0 into false.
                                if (!dr.IsDBNull(ind_Jens))
                                    item.Jens = Convert.ToString(dr[ind_Jens]);
                                if (!dr.IsDBNull(ind_PaperOfChap))
                                    item.PaperOfChap = Convert.ToBoolean(dr[ind_PaperOfChap]);
                                if (!dr.IsDBNull(ind_IsCake))
                                    item.IsCake = Convert.ToBoolean(dr[ind_IsCake]);
                                if (!dr.IsDBNull(ind_DiscountValue))
                                    item.DiscountValue = (decimal)dr[ind_DiscountValue];
                                if (!dr.IsDBNull(ind_ForceDiscountByValue))
                                    item.ForceDiscountByValue = Convert.ToBoolean(dr[ind_ForceDiscountByValue]);


                                if (!dr.IsDBNull(ind_ProductSizeCode))
                                    item.ProductSizeCode = Convert.ToString(dr[ind_ProductSizeCode]);
                                if (!dr.IsDBNull(ind_ProductColorCode))
                                    item.ProductColorCode = Convert.ToString(dr[ind_ProductColorCode]);

                                // The 0 that ISNULL substitutes for a NULL SectionOfDibal passes
                                // through Convert.ToInt32 as 0.
                                if (!dr.IsDBNull(ind_SectionOfDibal))
                                    item.SectionOfDibal = Convert.ToInt32(dr[ind_SectionOfDibal]);


                            }
                            catch (Exception ex)
                            {
                                // Any failure while reading, such as no matching row, a missing
                                // column or a type mismatch, discards the partly filled object. No
                                // message is shown for these cases.
                                item = null;
                            }
                            finally
                            {

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from opening the connection or executing the command null the
                        // result. The exception text is then passed to MsgBox.ShowMessage with
                        // right-aligned, right-to-left reading options.
                        item = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }



                }
            }


            // If item is already null, the first member access below throws
            // NullReferenceException. The catch at the end absorbs it, so GetById still returns
            // null without running any lookup.
            try
            {

                // The Anbar, product subgroup and UOM lookups are called without checking their
                // ids first. An id that stayed 0 because its column was NULL is still passed to
                // GetById.
                AnbarDA ADA= new AnbarDA();
                item.TheAnbar=ADA.GetById(item.AnbarId);

                ProductSubGroupDA PSubGDA= new ProductSubGroupDA();
                item.theProductSubGroup=PSubGDA.GetById(item.ProductSubGroupId);


                UOMDA UOMDA= new UOMDA();
                item.theUOM=UOMDA.GetById(item.UOMId);


                // The Sarfasl row for SarfaslIdForKhadamat is loaded only for a positive id. This
                // one has no fallback code, so thesarfaslForKhadamat keeps its default when the id
                // is 0 or negative.
                if (item.SarfaslIdForKhadamat > 0)
                {
                    SarfaslDA SFDA= new SarfaslDA();
                    item.thesarfaslForKhadamat = SFDA.GetById(item.SarfaslIdForKhadamat);
                }

                // TheKitchen is loaded only when PlaceId equals 2 and KitchenId is positive. Any
                // other PlaceId leaves it unset even if KitchenId holds a value.
                if (item.PlaceId == 2)//kitchen
                {
                    if (item.KitchenId > 0)
                    {
                        KitchenDA KitDA= new KitchenDA();
                        item.TheKitchen = KitDA.GetById(item.KitchenId);
                    }
                }

                // When SarfaslIdForForosh is 0 or negative, the Sarfasl is looked up by the fixed
                // code "9010001" instead. TheSarfaslIdForForosh is therefore assigned in both
                // branches. The Kharid, BarForosh and BarKharid members that follow use the same
                // rule with their own codes.
                if (item.SarfaslIdForForosh > 0)
                {
                    SarfaslDA SFDA= new SarfaslDA();
                    item.TheSarfaslIdForForosh = SFDA.GetById(item.SarfaslIdForForosh);


                }
                else
                {
                    SarfaslDA SFDA= new SarfaslDA();
                    item.TheSarfaslIdForForosh = SFDA.GetSarfaslByCode("9010001");
                }

                if (item.SarfaslIdForKharid > 0)
                    {
                    SarfaslDA SFDA=new SarfaslDA();
                        item.TheSarfaslIdForKharid = SFDA.GetById(item.SarfaslIdForKharid);
                    }
                else
                    {
                    SarfaslDA SFDA=new SarfaslDA();
                        item.TheSarfaslIdForKharid = SFDA.GetSarfaslByCode("8010001");
                    }

                if (item.SarfaslIdForBarForosh > 0)
                    {
                    SarfaslDA SFDA=new SarfaslDA();
                        item.TheSarfaslIdForBarForosh = SFDA.GetById(item.SarfaslIdForBarForosh);
                    }
                else
                    {
                    SarfaslDA SFDA=new SarfaslDA();
                        item.TheSarfaslIdForBarForosh = SFDA.GetSarfaslByCode("9020001");
                    }

                if (item.SarfaslIdForBarKharid > 0)
                    {
                    SarfaslDA SFDA=new SarfaslDA();
                        item.TheSarfaslIdForBarKharid = SFDA.GetById(item.SarfaslIdForBarKharid);
                    }
                else
                    {
                    SarfaslDA SFDA=new SarfaslDA();
                        item.TheSarfaslIdForBarKharid = SFDA.GetSarfaslByCode("8020001");
                    }
                // SarfaslIdForHazinehZayeat and SarfaslIdForMasrafi both fall back to the same
                // code "6010006". When neither id is set, both members are filled from the same
                // Sarfasl code.
                if (item.SarfaslIdForHazinehZayeat > 0)
                {
                    SarfaslDA SFDA= new SarfaslDA();
                    item.TheSarfaslForHazinehZayeat = SFDA.GetById(item.SarfaslIdForHazinehZayeat);

                }
                else
                {
                    SarfaslDA SFDA= new SarfaslDA();
                    item.TheSarfaslForHazinehZayeat = SFDA.GetSarfaslByCode("6010006");

                }


                if (item.SarfaslIdForMasrafi > 0)
                {
                    SarfaslDA SFDA= new SarfaslDA();
                    item.TheSarfaslForMasrafi = SFDA.GetById(item.SarfaslIdForMasrafi);
                }
                else
                {
                    SarfaslDA SFDA= new SarfaslDA();
                    item.TheSarfaslForMasrafi = SFDA.GetSarfaslByCode("6010006");

                }

                // Serials are loaded only when SplashForm._Kit contains "ProductSerial" at an
                // index above 0. IndexOf returns -1 when the text is absent and 0 when _Kit starts
                // with it, and neither case passes this test. The call passes AnbarId, ProductId
                // and a single space as its third argument.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    Product_SerialDA P_SnDA=new Product_SerialDA();
                    item.TheProduct_Sarial = P_SnDA.FindAllSerialOfProductId(item.AnbarId,item.ProductId," ");
                   
                }

                // TheOtherKitchen needs both conditions: HasOtherKitchen must be true and
                // OtherKitchenId must be positive.
                if (item.HasOtherKitchen == true)
                {
                    if (item.OtherKitchenId > 0)
                    {
                        KitchenDA KitDA= new KitchenDA();
                        item.TheOtherKitchen = KitDA.GetById(item.OtherKitchenId);
                    }
                }

                // CountryId and BrandId are looked up only when positive. A 0 left by a NULL
                // column therefore leaves TheCountry and TheBrand at their defaults.
                if (item.CountryId > 0)
                {
                    CountryDA CountryDA= new CountryDA();
                    item.TheCountry = CountryDA.GetById(item.CountryId);
                }

                if (item.BrandId > 0)
                {
                    BrandDA BrandDA= new BrandDA();
                    item.TheBrand = BrandDA.GetById(item.BrandId);
                }
            }
            catch (Exception ex)
            {
                // A failure in any related lookup discards the whole product, including the
                // columns already read successfully. Nothing is shown to the user for this case.
                item = null;
            }



            // The caller gets a ProductData with its related members filled, or null. Null covers
            // no matching row, a read or cast failure, a connection or command error, and a
            // failure in any related lookup.
            return item;
        }

        #endregion GetById




        #region GetProductCodeById

        /// <summary>
        /// Gets the product code by id.
        /// </summary>
        /// <param name="ProductId">The product id.</param>
        /// <returns></returns>
        public string GetProductCodeById(int ProductId)
        {
            // An empty string is returned when no product matches, when the code is NULL and on
            // any error. The return value alone does not distinguish these cases.
            string ProductCode = "";

            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;
                    // ISNULL turns a NULL ProductCode into an empty string, so the IsDBNull guard
                    // below always passes when a row is found. The result is empty either way.
                    sqlCom.CommandText = "SELECT      ISNULL(ProductCode,'') AS  ProductCode  FROM         dbo.Product  where ProductId=@ProductId ";


                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        sqlCon.Open();
                        using (SqlDataReader dr = sqlCom.ExecuteReader())
                        {



                            try
                            {
                                // If no product has this id, Read returns false and the IsDBNull
                                // call below throws. The catch then leaves ProductCode as an empty
                                // string, with no message.
                                dr.Read();


                                int ind_ProductCode = dr.GetOrdinal("ProductCode");

                                if (!dr.IsDBNull(ind_ProductCode))
                                    ProductCode = dr[ind_ProductCode].ToString();



                            }
                            catch (Exception ex)
                            {
                                ProductCode = "";
                            }
                            finally
                            {

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProductCode = "";
                        // Only connection and command failures reach the user through
                        // MsgBox.ShowMessage. Read failures are absorbed silently by the inner
                        // catch.
                        MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ProductCode;
        }

        #endregion GetProductCodeById


        #region GetProductIdByProductCode

        /// <summary>
        /// Gets the product id by product code.
        /// </summary>
        /// <param name="ProductCode">The product code.</param>
        /// <returns></returns>
        public int GetProductIdByProductCode(string ProductCode)
        {
            // 0 is returned when the code is not found, when reading fails and on connection or
            // command errors. A valid product id of 0 could not be told apart from these cases.
            int ProductId= 0;

            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;
                    // The query does not require ProductCode to be unique and has no ORDER BY. If
                    // several rows share the code, only the first row the server returns is read.
                    sqlCom.CommandText = "SELECT      ISNULL(ProductId,0) AS  ProductId  FROM         dbo.Product  where ProductCode=@ProductCode";


                    sqlCom.Parameters.Clear();
                    // AddWithValue sends the string as a Unicode string parameter. The value is
                    // bound rather than spliced into the SQL text.
                    sqlCom.Parameters.AddWithValue("@ProductCode", ProductCode);

                    try
                    {
                        sqlCon.Open();
                        using (SqlDataReader dr = sqlCom.ExecuteReader())
                        {



                            try
                            {
                                // When no row matches, Read returns false and the IsDBNull call
                                // throws. The catch below keeps ProductId at 0.
                                dr.Read();


                                int ind_ProductId = dr.GetOrdinal("ProductId");

                                if (!dr.IsDBNull(ind_ProductId))
                                   ProductId = Convert.ToInt32(dr[ind_ProductId]);



                            }
                            catch (Exception ex)
                            {
                                ProductId = 0;
                            }
                            finally
                            {

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProductId = 0;
                        // As in the other methods, only connection and command failures are shown
                        // to the user. The method still returns 0 rather than throwing.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ProductId;
        }

        #endregion GetProductIdByProductCode


        #endregion Methods


    }
}
