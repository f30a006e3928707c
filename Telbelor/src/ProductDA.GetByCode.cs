/*
 * Looks up one product row in dbo.Product by its code, turns it into a ProductData, and then fills
 * that object's related objects through other data-access classes: store, subgroup, unit,
 * accounts, kitchens, serials, country and brand. The first phase opens its own SqlConnection and
 * runs a parameterized SELECT. It then resolves every column ordinal by name and copies each
 * non-null column onto the object. The second phase runs only after that connection is disposed,
 * and every lookup in it is keyed off ids just read from the row. Any failure in either phase ends
 * in a null result, so callers get either a fully assembled product or null.
 */
using System;
using Telbelor.DA;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml.XPath;
using System.Net.Sockets;
using Telbelor;
using Telbelor.WinUI.Forms;

namespace Telbelor
{
    public partial class ProductDA
    {
        /// <summary>
        /// Returns null when no row has this code, when any column read or cast fails, when the
        /// query cannot run (after an error box is shown), or when any related lookup throws. If
        /// several rows share the code, only the first one read is used. Product_Code is copied
        /// onto the result as passed in, not read back from the row.
        /// </summary>
        public ProductData GetByCode(string Product_Code)
        {
            // Created before the query so that a column holding NULL is simply not assigned and
            // its property keeps whatever value a new ProductData starts with. Those starting
            // values are what the later "> 0" checks see for ids that were NULL.
            ProductData TheProduct = new ProductData();
            // Building the connection sits outside every try, so a malformed _ConSTR throws
            // straight to the caller instead of producing null. The connection and command are
            // disposed at the end of this block, before the related lookups further down run.
            using (SqlConnection Cn = new SqlConnection(_ConSTR))
            {
                //Create database command on connection. 
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Cn;
                    //assigned SQL-Select-Command to command
                    cmd.CommandType = CommandType.Text;
                    // The select list and the GetOrdinal names below must match one to one.
                    // Dropping or renaming a column here makes its GetOrdinal call throw, which
                    // the inner catch turns into a null product. The five ISNULL expressions are
                    // aliased back to their own column names so those lookups still resolve.
                    cmd.CommandText = "SELECT     AnbarId, ProductId, ProductSubGroupId, UOMId, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice," +
                                      "IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp, IsSaleWithDiscount," +
                                      "SalePriceWithDiscount, SoodType ,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value ,  Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat ," +
                                      "ProductFanniCode, BarcodeForScale  , Makan,PercentDiscount ,SarfaslIdForMasrafi ,PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor ,SortCode ," +
                                      "SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid, MohlatTasviyeh ,HasOtherKitchen ,OtherKitchenId ,Vazn ,CountryId,BrandId," +
                                      "TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,ProductArea,MasrafkonandehPrice,Tool,Arz,ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap,IsCake ,DiscountValue,ForceDiscountByValue,ISNULL(ProductSizeCode,'') AS ProductSizeCode" +
                                      ",ISNULL(ProductColorCode,'') AS ProductColorCode, ISNULL(SectionOfDibal,0) AS SectionOfDibal " +
                                      " FROM         dbo.Product " +
                                      " where ProductCode=@ProductCode";

                    cmd.Parameters.Clear();
                    // The code is sent as a parameter rather than concatenated into the SQL text.
                    // A null code is sent as an empty string, so the query then searches for
                    // ProductCode = '' instead.
                    cmd.Parameters.AddWithValue("@ProductCode", (object)Product_Code ?? string.Empty);
                    try
                    {
                        // Errors from opening the connection or executing the query land in the
                        // outer catch, which shows a message box. Errors while reading the row
                        // land in the inner catch, which shows nothing.
                        Cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, Read returns
                            // false and the first IsDBNull call below throws because there is no
                            // current row, so the inner catch sets the product to null. With
                            // several matches, only the first row is mapped.
                            try
                            {
                                //Instance an object wheare every retrived rows put on it
                                reader.Read();
                                // Each ordinal is looked up once by column name, and the
                                // assignments below index the row by that position. A name missing
                                // from the select list throws IndexOutOfRangeException here,
                                // before any property is set.
                                int AnbarId = reader.GetOrdinal("AnbarId");
                                int ProductId = reader.GetOrdinal("ProductId");
                                int ProductSubGroupId = reader.GetOrdinal("ProductSubGroupId");
                                int UOMId = reader.GetOrdinal("UOMId");
                                int ProductName = reader.GetOrdinal("ProductName");
                                int FirstPurchasePrice = reader.GetOrdinal("FirstPurchasePrice");
                                int AvePurchasePrice = reader.GetOrdinal("AvePurchasePrice");
                                int PurchasePrice = reader.GetOrdinal("PurchasePrice");
                                int SalePrice = reader.GetOrdinal("SalePrice");
                                int LastSalePrice = reader.GetOrdinal("LastSalePrice");
                                int IsActive = reader.GetOrdinal("IsActive");
                                int Model = reader.GetOrdinal("Model");
                                int P_Country = reader.GetOrdinal("P_Country");
                                int Description = reader.GetOrdinal("Description");
                                int Picture = reader.GetOrdinal("Picture");
                                int SarfaslIdForKhadamat = reader.GetOrdinal("SarfaslIdForKhadamat");
                                int UserId = reader.GetOrdinal("UserId");
                                int KitchenId = reader.GetOrdinal("KitchenId");
                                int PlaceId = reader.GetOrdinal("PlaceId");
                                int VasetehPercent = reader.GetOrdinal("VasetehPercent");
                                int MyTimeStamp = reader.GetOrdinal("myTimeStamp");
                                int IsSaleWithDiscount = reader.GetOrdinal("IsSaleWithDiscount");
                                int SalePriceWithDiscount = reader.GetOrdinal("SalePriceWithDiscount");
                                int SoodType = reader.GetOrdinal("SoodType");
                                int Personeli = reader.GetOrdinal("Personeli");
                                int PluNo = reader.GetOrdinal("PluNo");
                                int WeightUnit = reader.GetOrdinal("WeightUnit");
                                int Tarazoee = reader.GetOrdinal("Tarazoee");
                                int UOMId2 = reader.GetOrdinal("UOMId2");
                                int UOM2Value = reader.GetOrdinal("UOM2Value");
                                int Include_MaliatAvarez = reader.GetOrdinal("Include_MaliatAvarez");
                                int Maliat = reader.GetOrdinal("Maliat");
                                int Avarez = reader.GetOrdinal("Avarez");
                                int SarfaslIdForHazinehZayeat = reader.GetOrdinal("SarfaslIdForHazinehZayeat");
                                int ProductFanniCode = reader.GetOrdinal("ProductFanniCode");
                                int BarcodeForScale = reader.GetOrdinal("BarcodeForScale");
                                int Makan = reader.GetOrdinal("Makan");
                                int PercentDiscount = reader.GetOrdinal("PercentDiscount");
                                int SarfaslIdForMasrafi = reader.GetOrdinal("SarfaslIdForMasrafi");
                                int PhiTamamShodehAfterMaliatAvarez = reader.GetOrdinal("PhiTamamShodehAfterMaliatAvarez");
                                int ProductSize = reader.GetOrdinal("ProductSize");
                                int ProductColor = reader.GetOrdinal("ProductColor");
                                int SortCode = reader.GetOrdinal("SortCode");
                                int SarfaslIdForForosh = reader.GetOrdinal("SarfaslIdForForosh");
                                int SarfaslIdForKharid = reader.GetOrdinal("SarfaslIdForKharid");
                                int SarfaslIdForBarForosh = reader.GetOrdinal("SarfaslIdForBarForosh");
                                int SarfaslIdForBarKharid = reader.GetOrdinal("SarfaslIdForBarKharid");
                                int MohlatTasviyeh = reader.GetOrdinal("MohlatTasviyeh");
                                int HasOtherKitchen = reader.GetOrdinal("HasOtherKitchen");
                                int OtherKitchenId = reader.GetOrdinal("OtherKitchenId");
                                int Vazn = reader.GetOrdinal("Vazn");
                                int CountryId = reader.GetOrdinal("CountryId");
                                int BrandId = reader.GetOrdinal("BrandId");
                                int TaminkonandehBarcode = reader.GetOrdinal("TaminkonandehBarcode");
                                int Taminkonandehcode = reader.GetOrdinal("Taminkonandehcode");
                                int PagePLU = reader.GetOrdinal("PagePLU");
                                int PLUKey = reader.GetOrdinal("PLUKey");
                                int ForFishPrinting = reader.GetOrdinal("ForFishPrinting");
                                int ProductArea = reader.GetOrdinal("ProductArea");
                                int MasrafkonandehPrice = reader.GetOrdinal("MasrafkonandehPrice");
                                int Tool = reader.GetOrdinal("Tool");
                                int Arz = reader.GetOrdinal("Arz");
                                int Jens = reader.GetOrdinal("Jens");
                                int PaperOfChap = reader.GetOrdinal("PaperOfChap");
                                int IsCake = reader.GetOrdinal("IsCake");
                                int DiscountValue = reader.GetOrdinal("DiscountValue");
                                int ForceDiscountByValue = reader.GetOrdinal("ForceDiscountByValue");
                                int ProductSizeCode = reader.GetOrdinal("ProductSizeCode");
                                int ProductColorCode = reader.GetOrdinal("ProductColorCode");
                                int SectionOfDibal = reader.GetOrdinal("SectionOfDibal");

                                //Assign all data to a property of an object
                                
                                TheProduct.ProductCode = Product_Code;
                                // Every column follows one pattern: a NULL is skipped, otherwise
                                // the value is converted. Direct casts such as (int) and (decimal)
                                // need the exact CLR type the provider returns and throw
                                // InvalidCastException otherwise; for example, a smallint column
                                // read with (int) fails. The Convert.To calls accept any
                                // convertible type. Either failure ends in the inner catch with a
                                // null product.
                                if (!reader.IsDBNull(AnbarId))
                                    TheProduct.AnbarId = (int)reader[AnbarId];
                                if (!reader.IsDBNull(ProductId))
                                    TheProduct.ProductId = (int)reader[ProductId];
                                if (!reader.IsDBNull(ProductSubGroupId))
                                    TheProduct.ProductSubGroupId = (int)reader[ProductSubGroupId];
                                if (!reader.IsDBNull(UOMId))
                                    TheProduct.UOMId = (int)reader[UOMId];
                                // Text columns go through ToString, so the property gets the
                                // provider's string unchanged, with no trimming or length check.
                                if (!reader.IsDBNull(ProductName))
                                    TheProduct.ProductName = (string)reader[ProductName].ToString();
                                // Price columns are cast straight to decimal, which matches SQL
                                // decimal and money columns. A float column would come back as
                                // double and make this cast throw.
                                if (!reader.IsDBNull(FirstPurchasePrice))
                                    TheProduct.FirstPurchasePrice = (decimal)reader[FirstPurchasePrice];
                                if (!reader.IsDBNull(AvePurchasePrice))
                                    TheProduct.AvePurchasePrice = (decimal)reader[AvePurchasePrice];
                                if (!reader.IsDBNull(PurchasePrice))
                                    TheProduct.PurchasePrice = (decimal)reader[PurchasePrice];
                                if (!reader.IsDBNull(SalePrice))
                                    TheProduct.SalePrice = (decimal)reader[SalePrice];
                                if (!reader.IsDBNull(LastSalePrice))
                                    TheProduct.LastSalePrice = (decimal)reader[LastSalePrice];
                                // Convert.ToBoolean passes a bit column's bool through unchanged
                                // and maps a numeric value to true when it is non-zero, so 0 gives
                                // false and both 1 and 5 give true.
                                if (!reader.IsDBNull(IsActive))
                                    TheProduct.IsActive = Convert.ToBoolean(reader[IsActive]);
                                if (!reader.IsDBNull(Model))
                                    TheProduct.Model = (string)reader[Model].ToString();
                                if (!reader.IsDBNull(P_Country))
                                    TheProduct.P_Country = (string)reader[P_Country].ToString();
                                if (!reader.IsDBNull(Description))
                                    TheProduct.Description = (string)reader[Description].ToString();
                                // The image bytes are stored exactly as the reader returns them;
                                // no size check or decoding happens here.
                                if (!reader.IsDBNull(Picture))
                                    TheProduct.Picture = (byte[])reader[Picture];
                                // This value is first turned into text and then parsed, so it
                                // works whether the column is numeric or holds digits as a string.
                                // Text such as "12a" throws FormatException, and the whole product
                                // becomes null.
                                if (!reader.IsDBNull(SarfaslIdForKhadamat))
                                    TheProduct.SarfaslIdForKhadamat = Convert.ToInt32(reader[SarfaslIdForKhadamat].ToString());
                                // Convert.ToInt32 accepts smallint, tinyint, bigint or decimal
                                // columns, but a value outside the int range throws
                                // OverflowException.
                                if (!reader.IsDBNull(UserId))
                                    TheProduct.UserId = Convert.ToInt32(reader[UserId]);
                                if (!reader.IsDBNull(KitchenId))
                                    TheProduct.KitchenId = Convert.ToInt32(reader[KitchenId]);
                                if (!reader.IsDBNull(PlaceId))
                                    TheProduct.PlaceId = Convert.ToInt32(reader[PlaceId]);
                                if (!reader.IsDBNull(VasetehPercent))
                                    TheProduct.VasetehPercent = (decimal)reader[VasetehPercent];
                                // Read by column name rather than through the MyTimeStamp ordinal;
                                // both address the same myTimeStamp column of the current row.
                                if (!reader.IsDBNull(MyTimeStamp))
                                    TheProduct.MyTimeStamp = (byte[])reader["myTimeStamp"];
                                if (!reader.IsDBNull(IsSaleWithDiscount))
                                    TheProduct.IsSaleWithDiscount = Convert.ToBoolean(reader[IsSaleWithDiscount]);
                                if (!reader.IsDBNull(SalePriceWithDiscount))
                                    TheProduct.SalePriceWithDiscount = (decimal)reader[SalePriceWithDiscount];
                                if (!reader.IsDBNull(SoodType))
                                    TheProduct.SoodType = Convert.ToInt32(reader[SoodType]);
                                if (!reader.IsDBNull(Personeli))
                                    TheProduct.Personeli = Convert.ToBoolean(reader[Personeli]);
                                if (!reader.IsDBNull(PluNo))
                                    TheProduct.PluNo = Convert.ToInt32(reader[PluNo]);
                                if (!reader.IsDBNull(WeightUnit))
                                    TheProduct.WeightUnit = Convert.ToInt32(reader[WeightUnit]);
                                if (!reader.IsDBNull(Tarazoee))
                                    TheProduct.Tarazoee = Convert.ToBoolean(reader[Tarazoee]);
                                if (!reader.IsDBNull(UOMId2))
                                    TheProduct.UOMId2 = (int)reader[UOMId2];
                                if (!reader.IsDBNull(UOM2Value))
                                    TheProduct.UOM2Value = (decimal)reader[UOM2Value];
                                if (!reader.IsDBNull(Include_MaliatAvarez))
                                    TheProduct.Include_MaliatAvarez = Convert.ToBoolean(reader[Include_MaliatAvarez]);
                                if (!reader.IsDBNull(Maliat))
                                    TheProduct.Maliat = (decimal)reader[Maliat];
                                if (!reader.IsDBNull(Avarez))
                                    TheProduct.Avarez = (decimal)reader[Avarez];
                                // This id uses a direct (int) cast, while UserId, KitchenId and
                                // PlaceId above go through Convert.ToInt32, so only those three
                                // also tolerate a non-int column type.
                                if (!reader.IsDBNull(SarfaslIdForHazinehZayeat))
                                    TheProduct.SarfaslIdForHazinehZayeat = (int)reader[SarfaslIdForHazinehZayeat];
                                if (!reader.IsDBNull(ProductFanniCode))
                                    TheProduct.ProductFanniCode = (string)reader[ProductFanniCode].ToString();
                                if (!reader.IsDBNull(BarcodeForScale))
                                    TheProduct.BarcodeForScale = (string)reader[BarcodeForScale].ToString();
                                if (!reader.IsDBNull(Makan))
                                    TheProduct.Makan = (string)reader[Makan].ToString();
                                if (!reader.IsDBNull(PercentDiscount))
                                    TheProduct.PercentDiscount = (decimal)reader[PercentDiscount];
                                if (!reader.IsDBNull(SarfaslIdForMasrafi))
                                    TheProduct.SarfaslIdForMasrafi = (int)reader[SarfaslIdForMasrafi];
                                if (!reader.IsDBNull(PhiTamamShodehAfterMaliatAvarez))
                                    TheProduct.PhiTamamShodehAfterMaliatAvarez = (decimal)reader[PhiTamamShodehAfterMaliatAvarez];
                                if (!reader.IsDBNull(ProductSize))
                                    TheProduct.ProductSize = (string)reader[ProductSize].ToString();
                                if (!reader.IsDBNull(ProductColor))
                                    TheProduct.ProductColor = (string)reader[ProductColor].ToString();
                                if (!reader.IsDBNull(SortCode))
                                    TheProduct.SortCode = Convert.ToInt32(reader[SortCode]);
                                if (!reader.IsDBNull(SarfaslIdForForosh))
                                    TheProduct.SarfaslIdForForosh = (int)reader[SarfaslIdForForosh];
                                if (!reader.IsDBNull(SarfaslIdForKharid))
                                    TheProduct.SarfaslIdForKharid = (int)reader[SarfaslIdForKharid];
                                if (!reader.IsDBNull(SarfaslIdForBarForosh))
                                    TheProduct.SarfaslIdForBarForosh = (int)reader[SarfaslIdForBarForosh];
                                if (!reader.IsDBNull(SarfaslIdForBarKharid))
                                    TheProduct.SarfaslIdForBarKharid = (int)reader[SarfaslIdForBarKharid];
                                if (!reader.IsDBNull(MohlatTasviyeh))
                                    TheProduct.MohlatTasviyeh = (int)reader[MohlatTasviyeh];
                                if (!reader.IsDBNull(HasOtherKitchen))
                                    TheProduct.HasOtherKitchen = Convert.ToBoolean(reader[HasOtherKitchen]);
                                if (!reader.IsDBNull(OtherKitchenId))
                                    TheProduct.OtherKitchenId = Convert.ToInt32(reader[OtherKitchenId]);
                                // Vazn goes through Convert.ToDecimal, so a float or integer
                                // column is accepted here, unlike the directly cast decimal
                                // columns around it.
                                if (!reader.IsDBNull(Vazn))
                                    TheProduct.Vazn = Convert.ToDecimal(reader[Vazn]);
                                if (!reader.IsDBNull(CountryId))
                                    TheProduct.CountryId = Convert.ToInt32(reader[CountryId]);
                                if (!reader.IsDBNull(BrandId))
                                    TheProduct.BrandId = Convert.ToInt32(reader[BrandId]);
                                if (!reader.IsDBNull(TaminkonandehBarcode))
                                    TheProduct.TaminkonandehBarcode = Convert.ToString(reader[TaminkonandehBarcode]);
                                if (!reader.IsDBNull(Taminkonandehcode))
                                    TheProduct.Taminkonandehcode = Convert.ToString(reader[Taminkonandehcode]);
                                if (!reader.IsDBNull(PagePLU))
                                    TheProduct.PagePLU = Convert.ToInt32(reader[PagePLU]);
                                if (!reader.IsDBNull(PLUKey))
                                    TheProduct.PLUKey = Convert.ToInt32(reader[PLUKey]);
                                if (!reader.IsDBNull(ForFishPrinting))
                                    TheProduct.ForFishPrinting = Convert.ToBoolean(reader[ForFishPrinting]);
                                if (!reader.IsDBNull(ProductArea))
                                    TheProduct.ProductArea = (decimal)reader[ProductArea];
                                if (!reader.IsDBNull(MasrafkonandehPrice))
                                    TheProduct.MasrafkonandehPrice = (decimal)reader[MasrafkonandehPrice];
                                if (!reader.IsDBNull(Tool))
                                    TheProduct.Tool = (decimal)reader[Tool];
                                if (!reader.IsDBNull(Arz))
                                    TheProduct.Arz = (decimal)reader[Arz];
                                // Because the SQL wraps Jens, PaperOfChap, ProductSizeCode,
                                // ProductColorCode and SectionOfDibal in ISNULL, these five
                                // IsDBNull checks always pass. Missing data therefore reaches the
                                // properties as '' or 0 rather than leaving them untouched.
                                if (!reader.IsDBNull(Jens))
                                    TheProduct.Jens = Convert.ToString(reader[Jens]);
                                // A NULL PaperOfChap becomes 0 in SQL, which Convert.ToBoolean
                                // maps to false.
                                if (!reader.IsDBNull(PaperOfChap))
                                    TheProduct.PaperOfChap = Convert.ToBoolean(reader[PaperOfChap]);
                                if (!reader.IsDBNull(IsCake))
                                    TheProduct.IsCake = Convert.ToBoolean(reader[IsCake]);
                                if (!reader.IsDBNull(DiscountValue))
                                    TheProduct.DiscountValue = (decimal)reader[DiscountValue];
                                if (!reader.IsDBNull(ForceDiscountByValue))
                                    TheProduct.ForceDiscountByValue = Convert.ToBoolean(reader[ForceDiscountByValue]);
                                if (!reader.IsDBNull(ProductSizeCode))
                                    TheProduct.ProductSizeCode = Convert.ToString(reader[ProductSizeCode]);
                                if (!reader.IsDBNull(ProductColorCode))
                                    TheProduct.ProductColorCode = Convert.ToString(reader[ProductColorCode]);
                                if (!reader.IsDBNull(SectionOfDibal))
                                    TheProduct.SectionOfDibal = Convert.ToInt32(reader[SectionOfDibal]);
                                // Reached only when every field was copied; if an exception
                                // occurs, the using block still disposes the reader.
                                reader.Close();
                            }
                            catch (Exception)
                            {
                                // A reading or conversion error is dropped here without being
                                // shown or rethrown, leaving only a null product for the caller.
                                TheProduct = null;
                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        TheProduct = null;
                        // Shows the exception text in a right-to-left aligned error box with a
                        // single OK button, then carries on with a null product.
                        MsgBox.ShowMessage(0, Exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }

                }
            }
            // When TheProduct is already null, the first property access below throws
            // NullReferenceException. This try's catch keeps the result null, and no lookup runs.
            try
            {
                //گرفتن اطلاعات انبار
                Telbelor.DA.AnbarDA TheAnbarDA = new Telbelor.DA.AnbarDA();
                // Store, subgroup and unit are looked up without checking the id first, even when
                // the column was NULL and the id kept its starting value.
                TheProduct.TheAnbar = TheAnbarDA.GetById(TheProduct.AnbarId);
                //گرفتن اطلاعات زیر گروه محصول
                Telbelor.DA.ProductSubGroupDA TheProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
                TheProduct.theProductSubGroup = TheProductSubGroupDA.GetById(TheProduct.ProductSubGroupId);
                //گرفتن اطلاعات واحد محصول
                UOMDA TheUOMDA = new UOMDA();
                TheProduct.theUOM = TheUOMDA.GetById(TheProduct.UOMId);
                //گرفتن اطلاعات ارزشی خدمت
                if (TheProduct.SarfaslIdForKhadamat > 0)
                {
                    // The service account is loaded only for a positive SarfaslIdForKhadamat.
                    // Otherwise thesarfaslForKhadamat is left as a new ProductData set it, with no
                    // fallback code like the trading accounts below have.
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.thesarfaslForKhadamat = TheSarfaslDA.GetById(TheProduct.SarfaslIdForKhadamat);
                }
                if (TheProduct.UserId > 0)
                {
                    Telbelor.DA.UserDA TheuserDA = new Telbelor.DA.UserDA();
                }
                //گرفتن اطلاعات آشپزخانه به شرطی که جایگاه محصول را آشپزخانه شماره دو انتخاب کرده باشند
                if (TheProduct.PlaceId == 2 && TheProduct.KitchenId > 0)
                {
                    // The kitchen is loaded only when PlaceId equals 2 and KitchenId is positive.
                    // For any other PlaceId, the stored KitchenId is not used here.
                    Telbelor.DA.KitchenDA TheKitchnDA = new Telbelor.DA.KitchenDA();
                    TheProduct.TheKitchen = TheKitchnDA.GetById(TheProduct.KitchenId);
                }
                //--------------------گرفتن حسابهای مالی به عنوان حساب پیش فرض
                if (TheProduct.SarfaslIdForForosh > 0)
                {
                    // The four trading accounts follow one rule. A positive id loads that account
                    // by id, while zero or a negative id loads a default account by a fixed
                    // account code, so a lookup is made in either case.
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.TheSarfaslIdForForosh = TheSarfaslDA.GetById(TheProduct.SarfaslIdForForosh);
                }
                else
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    // Fallback for the sale account when the product stores none of its own.
                    TheProduct.TheSarfaslIdForForosh = TheSarfaslDA.GetSarfaslByCode("9010001");
                }

                if (TheProduct.SarfaslIdForKharid > 0)
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.TheSarfaslIdForKharid = TheSarfaslDA.GetById(TheProduct.SarfaslIdForKharid);
                }
                else
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    // Fallback for the purchase account. Changing any of these codes changes the
                    // default for every product saved without its own account id.
                    TheProduct.TheSarfaslIdForKharid = TheSarfaslDA.GetSarfaslByCode("8010001");
                }
                if (TheProduct.SarfaslIdForBarForosh > 0)
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.TheSarfaslIdForBarForosh = TheSarfaslDA.GetById(TheProduct.SarfaslIdForBarForosh);
                }
                else
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.TheSarfaslIdForBarForosh = TheSarfaslDA.GetSarfaslByCode("9020001");
                }

                if (TheProduct.SarfaslIdForBarKharid > 0)
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.TheSarfaslIdForBarKharid = TheSarfaslDA.GetById(TheProduct.SarfaslIdForBarKharid);
                }
                else
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.TheSarfaslIdForBarKharid = TheSarfaslDA.GetSarfaslByCode("8020001");
                }

                if (TheProduct.SarfaslIdForHazinehZayeat > 0)
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.TheSarfaslForHazinehZayeat = TheSarfaslDA.GetById(TheProduct.SarfaslIdForHazinehZayeat);
                }
                else
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    // The wastage-cost account and the consumption account below fall back to the
                    // same account code. Products lacking both ids therefore get one default
                    // account in both properties.
                    TheProduct.TheSarfaslForHazinehZayeat = TheSarfaslDA.GetSarfaslByCode("6010006");
                }
                if (TheProduct.SarfaslIdForMasrafi > 0)
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.TheSarfaslForMasrafi = TheSarfaslDA.GetById(TheProduct.SarfaslIdForMasrafi);
                }
                else
                {
                    Telbelor.DA.SarfaslDA TheSarfaslDA = new Telbelor.DA.SarfaslDA();
                    TheProduct.TheSarfaslForMasrafi = TheSarfaslDA.GetSarfaslByCode("6010006");
                }


                //گرفتن اطلاعات سریال کالا
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    // Serials are fetched only when IndexOf finds "ProductSerial" in
                    // SplashForm._Kit at an index above zero; IndexOf gives -1 when the text is
                    // absent. The call passes the store id and product id read above, with a
                    // single space as the third argument.
                    Telbelor.DA.Product_SerialDA TheProduct_SerialDA = new Telbelor.DA.Product_SerialDA();
                    TheProduct.TheProduct_Sarial = TheProduct_SerialDA.FindAllSerialOfProductId(TheProduct.AnbarId, TheProduct.ProductId, " ");
                }

                //گرفتن اطلاعات آشپزخانه محصول 2 به شرطی گه کالا آشپزخانه 2 را داشته باشد
                if (TheProduct.HasOtherKitchen && TheProduct.OtherKitchenId > 0)
                {
                    // The second kitchen is loaded only when HasOtherKitchen is true and
                    // OtherKitchenId is positive. A positive id with the flag off is not used.
                    Telbelor.DA.KitchenDA TheKitchnDA = new Telbelor.DA.KitchenDA();
                    TheProduct.TheOtherKitchen = TheKitchnDA.GetById(TheProduct.OtherKitchenId);
                }
                //گرفتن کشور تولید محصول
                if(TheProduct.CountryId>0)
                {
                    // Country and brand are optional: an id of zero or less skips the lookup and
                    // leaves TheCountry or TheBrand unset.
                    Telbelor.DA.CountryDA TheCountryDA = new Telbelor.DA.CountryDA();
                    TheProduct.TheCountry = TheCountryDA.GetById(TheProduct.CountryId);
                }
                //گرفتن برند محصول
                if (TheProduct.BrandId>0)
                {
                    Telbelor.DA.BrandDA TheBrandDA = new Telbelor.DA.BrandDA();
                    TheProduct.TheBrand = TheBrandDA.GetById(TheProduct.BrandId);
                }
            }
            catch (Exception)
            {
                // An exception from any related lookup discards the product already read. The
                // caller gets null, with no message, rather than a partly filled object.
                TheProduct = null;
            }

            // Either a product with its related objects attached, or null on every failure path
            // above.
            return TheProduct;
        }
    }
}
