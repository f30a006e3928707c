/*
 * Looks up one product by its code within one Anbar and returns a fully populated ProductData, or
 * null when anything fails. The work runs in two phases. First, a single parameterised query over
 * Product joined to Product_Anbar fills the scalar fields from the first row. Second, related
 * objects are fetched through other DA classes using the ids from that row, with fixed-code
 * fallbacks for the Sarfasl links. Both phases share the same item variable, so a failure in
 * either one turns the result into null.
 */
using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.DA;
using System.Data;
using System.Data.SqlClient;
namespace Telbelor
{

    public partial class ProductDA
    {

        /// <summary>
        /// Returns null rather than throwing when the code is not found in this Anbar, when a
        /// column has an unexpected type, when the connection fails, or when any related lookup
        /// throws. Callers must therefore check for null. Only the connection-level failure is
        /// reported to the user.
        /// </summary>
        public ProductData GetByCode(string Product_Code, int AnbarId)
        {
            // Created up front so that the catch blocks can replace it with null. If the read
            // succeeds, this same instance is the one returned.
            ProductData item = new ProductData();
            // The inner join limits results to products that have a Product_Anbar row for the
            // given AnbarId. A product that exists but is not linked to that Anbar yields no row.
            // Five columns are wrapped in ISNULL, so those come back as defaults and never as
            // DBNull. AnbarId is an int, so it is spliced into the text as digits, while the code
            // goes through @ProductCode.
            string sqlCommand = "SELECT       dbo.Product.ProductId,  dbo.Product.ProductSubGroupId,  dbo.Product.UOMId,  dbo.Product.ProductName,  dbo.Product.FirstPurchasePrice,  dbo.Product.AvePurchasePrice,  dbo.Product.PurchasePrice,  dbo.Product.SalePrice,  dbo.Product.LastSalePrice, dbo.Product.IsActive,  dbo.Product.Model,  dbo.Product.P_Country, dbo.Product.Description, dbo.Product.Picture,  dbo.Product.SarfaslIdForKhadamat, dbo.Product.UserId , dbo.Product.KitchenId , dbo.Product.PlaceId, dbo.Product.VasetehPercent , dbo.Product.myTimeStamp,  dbo.Product.IsSaleWithDiscount, dbo.Product.SalePriceWithDiscount,  dbo.Product.SoodType , dbo.Product.Personeli, dbo.Product.PluNo, dbo.Product.WeightUnit, dbo.Product.Tarazoee, dbo.Product.UOMId2, dbo.Product.UOM2Value ,   dbo.Product.Include_MaliatAvarez ,  dbo.Product.Maliat ,  dbo.Product.Avarez ,  dbo.Product.SarfaslIdForHazinehZayeat , dbo.Product.ProductFanniCode,  dbo.Product.BarcodeForScale  ,  dbo.Product.Makan, dbo.Product.PercentDiscount , dbo.Product.SarfaslIdForMasrafi , dbo.Product.PhiTamamShodehAfterMaliatAvarez, dbo.Product.ProductSize, dbo.Product.ProductColor , dbo.Product.SortCode ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid ,MohlatTasviyeh ,HasOtherKitchen ,OtherKitchenId,Vazn  ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode ,PagePLU,PLUKey,ForFishPrinting ,ProductArea,MasrafkonandehPrice ,Tool,Arz,ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap,IsCake ,DiscountValue,ForceDiscountByValue ,ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode, ISNULL(SectionOfDibal,0) AS SectionOfDibal  FROM         dbo.Product INNER JOIN       dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId  where (dbo.Product.ProductCode=@ProductCode) AND ( dbo.Product_Anbar.AnbarId=" + AnbarId + ")";
            // Both the connection and the command are disposed when this block ends. That happens
            // before the second phase starts, so each later lookup depends on its own DA class for
            // data access.
            using (SqlConnection conn = new SqlConnection(_ConSTR))

            using (SqlCommand cmd = new SqlCommand())
            {
                #region SqlCommand
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;


                cmd.CommandText = sqlCommand;

                cmd.Parameters.Clear();
                // A null code is sent as an empty string, not DBNull. The query then compares
                // ProductCode against an empty string instead of failing.
                cmd.Parameters.AddWithValue("@ProductCode", (object)Product_Code ?? string.Empty);


                #endregion

                // Catches failures from Open and ExecuteReader, such as a bad connection string or
                // SQL errors. Errors while reading the row are caught by the inner try instead and
                // do not show a message.
                try
                {
                    conn.Open();
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {

                        #region SqlDataReader
                        try
                        {
                            // The bool result is ignored. When no row matches, the reader stays
                            // positioned before any data and the first IsDBNull call throws. That
                            // sends control to the inner catch, which sets item to null. When
                            // several rows match, only the first is used.
                            rdr.Read();

                            // Ordinals are looked up by name once, so the assignments below are
                            // independent of the column order in the SELECT. Every name here must
                            // match a selected column or alias, or GetOrdinal throws and the
                            // result becomes null.
                            int fld = rdr.GetOrdinal("ProductId");
                            int fld1 = rdr.GetOrdinal("ProductSubGroupId");
                            int fld2 = rdr.GetOrdinal("UOMId");
                            int fld3 = rdr.GetOrdinal("ProductName");
                            int fld4 = rdr.GetOrdinal("FirstPurchasePrice");
                            int fld5 = rdr.GetOrdinal("AvePurchasePrice");
                            int fld6 = rdr.GetOrdinal("PurchasePrice");
                            int fld7 = rdr.GetOrdinal("SalePrice");
                            int fld8 = rdr.GetOrdinal("LastSalePrice");
                            int fld9 = rdr.GetOrdinal("IsActive");
                            int fld10 = rdr.GetOrdinal("Model");
                            int fld11 = rdr.GetOrdinal("P_Country");
                            int fld12 = rdr.GetOrdinal("Description");
                            int fld13 = rdr.GetOrdinal("Picture");
                            int fld14 = rdr.GetOrdinal("SarfaslIdForKhadamat");
                            int fld15 = rdr.GetOrdinal("UserId");
                            int fld16 = rdr.GetOrdinal("KitchenId");
                            int fld17 = rdr.GetOrdinal("PlaceId");
                            int fld18 = rdr.GetOrdinal("VasetehPercent");
                            int fld19 = rdr.GetOrdinal("myTimeStamp");
                            int fld20 = rdr.GetOrdinal("IsSaleWithDiscount");
                            int fld21 = rdr.GetOrdinal("SalePriceWithDiscount");
                            int fld22 = rdr.GetOrdinal("SoodType");
                            int fld23 = rdr.GetOrdinal("Personeli");
                            int fld24 = rdr.GetOrdinal("PluNo");
                            int fld25 = rdr.GetOrdinal("WeightUnit");
                            int fld26 = rdr.GetOrdinal("Tarazoee");
                            int fld27 = rdr.GetOrdinal("UOMId2");
                            int fld28 = rdr.GetOrdinal("UOM2Value");
                            int fld29 = rdr.GetOrdinal("Include_MaliatAvarez");
                            int fld30 = rdr.GetOrdinal("Maliat");
                            int fld31 = rdr.GetOrdinal("Avarez");
                            int fld32 = rdr.GetOrdinal("SarfaslIdForHazinehZayeat");
                            int fld33 = rdr.GetOrdinal("ProductFanniCode");
                            int fld34 = rdr.GetOrdinal("BarcodeForScale");
                            int fld35 = rdr.GetOrdinal("Makan");
                            int fld36 = rdr.GetOrdinal("PercentDiscount");
                            int fld37 = rdr.GetOrdinal("SarfaslIdForMasrafi");
                            int fld38 = rdr.GetOrdinal("PhiTamamShodehAfterMaliatAvarez");
                            int fld39 = rdr.GetOrdinal("ProductSize");
                            int fld40 = rdr.GetOrdinal("ProductColor");
                            int fld41 = rdr.GetOrdinal("SortCode");
                            int fld42 = rdr.GetOrdinal("SarfaslIdForForosh");
                            int fld43 = rdr.GetOrdinal("SarfaslIdForKharid");
                            int fld44 = rdr.GetOrdinal("SarfaslIdForBarForosh");
                            int fld45 = rdr.GetOrdinal("SarfaslIdForBarKharid");
                            int fld46 = rdr.GetOrdinal("MohlatTasviyeh");
                            int fld47 = rdr.GetOrdinal("HasOtherKitchen");
                            int fld48 = rdr.GetOrdinal("OtherKitchenId");
                            int fld49 = rdr.GetOrdinal("Vazn");
                            int fld50 = rdr.GetOrdinal("CountryId");
                            int fld51 = rdr.GetOrdinal("BrandId");
                            int fld52 = rdr.GetOrdinal("TaminkonandehBarcode");
                            int fld53 = rdr.GetOrdinal("Taminkonandehcode");
                            int fld54 = rdr.GetOrdinal("PagePLU");
                            int fld55 = rdr.GetOrdinal("PLUKey");
                            int fld56 = rdr.GetOrdinal("ForFishPrinting");
                            int fld57 = rdr.GetOrdinal("ProductArea");
                            int fld58 = rdr.GetOrdinal("MasrafkonandehPrice");
                            int fld59 = rdr.GetOrdinal("Tool");
                            int fld60 = rdr.GetOrdinal("Arz");
                            int fld61 = rdr.GetOrdinal("Jens");
                            int fld62 = rdr.GetOrdinal("PaperOfChap");
                            int fld63 = rdr.GetOrdinal("IsCake");
                            int fld64 = rdr.GetOrdinal("DiscountValue");
                            int fld65 = rdr.GetOrdinal("ForceDiscountByValue");
                            int fld66 = rdr.GetOrdinal("ProductSizeCode");
                            int fld67 = rdr.GetOrdinal("ProductColorCode");
                            int fld68 = rdr.GetOrdinal("SectionOfDibal");


                            // ProductCode and AnbarId are copied from the arguments rather than
                            // read from the row. The second phase relies on item.AnbarId to load
                            // TheAnbar and the serial list.
                            item.ProductCode = Product_Code;
                            item.AnbarId = AnbarId;

                            // Every assignment is skipped for a NULL column, leaving the
                            // ProductData default in place. Direct casts like (int) and (decimal)
                            // need the column to hold exactly that CLR type. An int column read
                            // into a decimal cast, for example, throws InvalidCastException, and
                            // the whole item becomes null.
                            if (!rdr.IsDBNull(fld)) item.ProductId = (int)rdr[fld];

                            if (!rdr.IsDBNull(fld1)) item.ProductSubGroupId = (int)rdr[fld1];
                            if (!rdr.IsDBNull(fld2)) item.UOMId = (int)rdr[fld2];

                            if (!rdr.IsDBNull(fld3)) item.ProductName = rdr[fld3].ToString();

                            if (!rdr.IsDBNull(fld4)) item.FirstPurchasePrice = (decimal)rdr[fld4];

                            if (!rdr.IsDBNull(fld5)) item.AvePurchasePrice = (decimal)rdr[fld5];

                            if (!rdr.IsDBNull(fld6)) item.PurchasePrice = (decimal)rdr[fld6];

                            if (!rdr.IsDBNull(fld7)) item.SalePrice = (decimal)rdr[fld7];

                            if (!rdr.IsDBNull(fld8)) item.LastSalePrice = (decimal)rdr[fld8];

                            // Convert.ToBoolean accepts bit values and also numeric or string
                            // forms. This makes the flag columns more tolerant of their stored
                            // type than the fields read with direct casts.
                            if (!rdr.IsDBNull(fld9)) item.IsActive = Convert.ToBoolean(rdr[fld9]);

                            if (!rdr.IsDBNull(fld10)) item.Model = rdr[fld10].ToString();

                            if (!rdr.IsDBNull(fld11)) item.P_Country = rdr[fld11].ToString();

                            if (!rdr.IsDBNull(fld12)) item.Description = rdr[fld12].ToString();
                            // The cast to byte[] means Picture must be a binary column. A NULL
                            // picture leaves the property at its default.
                            if (!rdr.IsDBNull(fld13)) item.Picture = (byte[])rdr[fld13];



                            // Read through ToString and then parsed. This succeeds for any column
                            // whose text form is an integer, such as 12 or "12". Non-numeric text
                            // throws, and item becomes null.
                            if (!rdr.IsDBNull(fld14)) item.SarfaslIdForKhadamat = Convert.ToInt32(rdr[fld14].ToString());


                            if (!rdr.IsDBNull(fld15)) item.UserId = Convert.ToInt32(rdr[fld15]);
                            if (!rdr.IsDBNull(fld16)) item.KitchenId = Convert.ToInt32(rdr[fld16]);


                            if (!rdr.IsDBNull(fld17)) item.PlaceId = Convert.ToInt32(rdr[fld17]);

                            if (!rdr.IsDBNull(fld18)) item.VasetehPercent = (decimal)rdr[fld18];

                            // The row's myTimeStamp bytes are kept on the item as MyTimeStamp.
                            if (!rdr.IsDBNull(fld19)) item.MyTimeStamp = (byte[])rdr[fld19];

                            if (!rdr.IsDBNull(fld20)) item.IsSaleWithDiscount = Convert.ToBoolean(rdr[fld20]);

                            if (!rdr.IsDBNull(fld21)) item.SalePriceWithDiscount = (decimal)rdr[fld21];

                            if (!rdr.IsDBNull(fld22)) item.SoodType = Convert.ToInt32(rdr[fld22]);

                            if (!rdr.IsDBNull(fld23)) item.Personeli = Convert.ToBoolean(rdr[fld23]);
                            if (!rdr.IsDBNull(fld24)) item.PluNo = Convert.ToInt32(rdr[fld24]);


                            if (!rdr.IsDBNull(fld25)) item.WeightUnit = Convert.ToInt32(rdr[fld25]);
                            if (!rdr.IsDBNull(fld26)) item.Tarazoee = Convert.ToBoolean(rdr[fld26]);

                            // Unlike UOMId, the secondary unit id has no related object loaded in
                            // the second phase.
                            if (!rdr.IsDBNull(fld27)) item.UOMId2 = (int)rdr[fld27];


                            if (!rdr.IsDBNull(fld28)) item.UOM2Value = (decimal)rdr[fld28];

                            if (!rdr.IsDBNull(fld29)) item.Include_MaliatAvarez = Convert.ToBoolean(rdr[fld29]);

                            if (!rdr.IsDBNull(fld30)) item.Maliat = (decimal)rdr[fld30];

                            if (!rdr.IsDBNull(fld31)) item.Avarez = (decimal)rdr[fld31];


                            if (!rdr.IsDBNull(fld32)) item.SarfaslIdForHazinehZayeat = (int)rdr[fld32];

                            if (!rdr.IsDBNull(fld33)) item.ProductFanniCode = rdr[fld33].ToString();

                            if (!rdr.IsDBNull(fld34)) item.BarcodeForScale = rdr[fld34].ToString();


                            if (!rdr.IsDBNull(fld35)) item.Makan = rdr[fld35].ToString();

                            if (!rdr.IsDBNull(fld36)) item.PercentDiscount = (decimal)rdr[fld36];


                            if (!rdr.IsDBNull(fld37)) item.SarfaslIdForMasrafi = (int)rdr[fld37];


                            if (!rdr.IsDBNull(fld38)) item.PhiTamamShodehAfterMaliatAvarez = (decimal)rdr[fld38];

                            if (!rdr.IsDBNull(fld39)) item.ProductSize = rdr[fld39].ToString();
                            if (!rdr.IsDBNull(fld40)) item.ProductColor = rdr[fld40].ToString();
                            if (!rdr.IsDBNull(fld41)) item.SortCode = Convert.ToInt32(rdr[fld41]);
                            if (!rdr.IsDBNull(fld42)) item.SarfaslIdForForosh = (int)rdr[fld42];
                            if (!rdr.IsDBNull(fld43)) item.SarfaslIdForKharid = (int)rdr[fld43];
                            if (!rdr.IsDBNull(fld44)) item.SarfaslIdForBarForosh = (int)rdr[fld44];
                            if (!rdr.IsDBNull(fld45)) item.SarfaslIdForBarKharid = (int)rdr[fld45];
                            if (!rdr.IsDBNull(fld46)) item.MohlatTasviyeh = (int)rdr[fld46];
                            if (!rdr.IsDBNull(fld47)) item.HasOtherKitchen = Convert.ToBoolean(rdr[fld47]);
                            if (!rdr.IsDBNull(fld48)) item.OtherKitchenId = Convert.ToInt32(rdr[fld48]);
                            // Vazn goes through Convert.ToDecimal, so an int or float column is
                            // also accepted here. Tool, Arz and ProductArea use a strict decimal
                            // cast instead.
                            if (!rdr.IsDBNull(fld49)) item.Vazn = Convert.ToDecimal(rdr[fld49]);
                            if (!rdr.IsDBNull(fld50)) item.CountryId = Convert.ToInt32(rdr[fld50]);
                            if (!rdr.IsDBNull(fld51)) item.BrandId = Convert.ToInt32(rdr[fld51]);
                            if (!rdr.IsDBNull(fld52)) item.TaminkonandehBarcode = Convert.ToString(rdr[fld52]);
                            if (!rdr.IsDBNull(fld53)) item.Taminkonandehcode = Convert.ToString(rdr[fld53]);

                            if (!rdr.IsDBNull(fld54)) item.PagePLU = Convert.ToInt32(rdr[fld54]);
                            if (!rdr.IsDBNull(fld55)) item.PLUKey = Convert.ToInt32(rdr[fld55]);
                            if (!rdr.IsDBNull(fld56)) item.ForFishPrinting = Convert.ToBoolean(rdr[fld56]);

                            if (!rdr.IsDBNull(fld57)) item.ProductArea = (decimal)rdr[fld57];
                            if (!rdr.IsDBNull(fld58)) item.MasrafkonandehPrice = (decimal)rdr[fld58];
                            if (!rdr.IsDBNull(fld59)) item.Tool = (decimal)rdr[fld59];
                            if (!rdr.IsDBNull(fld60)) item.Arz = (decimal)rdr[fld60];
                            // Jens and the four other ISNULL columns never hit this guard's false
                            // branch. A missing Jens arrives as an empty string and a missing
                            // PaperOfChap as false.
                            if (!rdr.IsDBNull(fld61)) item.Jens = Convert.ToString(rdr[fld61]);
                            if (!rdr.IsDBNull(fld62)) item.PaperOfChap = Convert.ToBoolean(rdr[fld62]);
                            if (!rdr.IsDBNull(fld63)) item.IsCake = Convert.ToBoolean(rdr[fld63]);
                            if (!rdr.IsDBNull(fld64)) item.DiscountValue = (decimal)rdr[fld64];
                            if (!rdr.IsDBNull(fld65)) item.ForceDiscountByValue = Convert.ToBoolean(rdr[fld65]);
                            if (!rdr.IsDBNull(fld66)) item.ProductSizeCode = Convert.ToString(rdr[fld66]);
                            if (!rdr.IsDBNull(fld67)) item.ProductColorCode = Convert.ToString(rdr[fld67]);
                            if (!rdr.IsDBNull(fld68)) item.SectionOfDibal = Convert.ToInt32(rdr[fld68]);


                            // Closing here is followed by disposal from the using block. The
                            // reader is released whether or not this line runs.
                            rdr.Close();
                            #endregion
                        }
                        catch (Exception )
                        {
                            // Reached for a no-match lookup as well as for a cast or conversion
                            // error. No message is shown, so the two cases cannot be told apart
                            // from the return value.
                            item = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only this path reports through MsgBox.ShowMessage, passing the exception
                    // text with right-to-left reading options.
                    item = null;
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                }
            }


            // Runs even when item is already null. The first dereference then throws
            // NullReferenceException, which the catch at the end absorbs, so the method still
            // returns null. Any exception from a related lookup also discards the product read in
            // the first phase.
            try
            {

                // TheAnbar, theProductSubGroup and theUOM are loaded unconditionally, even when an
                // id is still 0 because its column was NULL. Whatever GetById returns for such an
                // id is stored as is.
                AnbarDA TheAnbarDA = new AnbarDA();
                item.TheAnbar = TheAnbarDA.GetById(item.AnbarId);

                ProductSubGroupDA TheProductSubGroupDA = new ProductSubGroupDA();
                item.theProductSubGroup = TheProductSubGroupDA.GetById(item.ProductSubGroupId);

                UOMDA TheUOMDA = new UOMDA();
                item.theUOM = TheUOMDA.GetById(item.UOMId);

                // A Khadamat Sarfasl is fetched only for a positive id. It has no fallback, so
                // thesarfaslForKhadamat stays unset when the id is 0 or NULL.
                if (item.SarfaslIdForKhadamat > 0)
                {
                    Telbelor.DA.SarfaslDA TheSarfaslForKhadamatDA = new Telbelor.DA.SarfaslDA();
                    item.thesarfaslForKhadamat = TheSarfaslForKhadamatDA.GetById(item.SarfaslIdForKhadamat);

                }

                // The kitchen is loaded only when both conditions hold. For example, PlaceId 2
                // with KitchenId 4 loads kitchen 4, while PlaceId 1 with KitchenId 4, or PlaceId 2
                // with KitchenId 0, leaves TheKitchen unset.
                if (item.PlaceId == 2 && item.KitchenId > 0)
                {
                    KitchenDA _KitchenDA = new KitchenDA();
                    item.TheKitchen = _KitchenDA.GetById(item.KitchenId);
                }


                // The four Forosh and Kharid Sarfasl links follow one pattern. A positive stored
                // id is loaded by GetById. Otherwise a fixed account code is looked up through
                // GetSarfaslByCode, so these properties are filled even for products with no id
                // set. For example, SarfaslIdForForosh 15 loads Sarfasl 15, and 0 loads the one
                // with code 9010001.
                if (item.SarfaslIdForForosh > 0)
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslIdForForosh = sarfaslda.GetById(item.SarfaslIdForForosh);
                }
                else
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslIdForForosh = sarfaslda.GetSarfaslByCode("9010001");
                }

                if (item.SarfaslIdForKharid > 0)
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslIdForKharid = sarfaslda.GetById(item.SarfaslIdForKharid);
                }
                else
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslIdForKharid = sarfaslda.GetSarfaslByCode("8010001");
                }

                if (item.SarfaslIdForBarForosh > 0)
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslIdForBarForosh = sarfaslda.GetById(item.SarfaslIdForBarForosh);
                }
                else
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslIdForBarForosh = sarfaslda.GetSarfaslByCode("9020001");
                }

                if (item.SarfaslIdForBarKharid > 0)
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslIdForBarKharid = sarfaslda.GetById(item.SarfaslIdForBarKharid);
                }
                else
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslIdForBarKharid = sarfaslda.GetSarfaslByCode("8020001");
                }




                // Same positive-id-or-fixed-code pattern. Both this link and the Masrafi link
                // below fall back to the same code, 6010006, so a product with neither id set gets
                // the same Sarfasl in both properties.
                if (item.SarfaslIdForHazinehZayeat > 0)
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslForHazinehZayeat = sarfaslda.GetById(item.SarfaslIdForHazinehZayeat);
                }
                else
                {

                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslForHazinehZayeat = sarfaslda.GetSarfaslByCode("6010006");
                }



                if (item.SarfaslIdForMasrafi > 0)
                {
                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslForMasrafi = sarfaslda.GetById(item.SarfaslIdForMasrafi);
                }
                else
                {

                    Telbelor.DA.SarfaslDA sarfaslda = new Telbelor.DA.SarfaslDA();

                    item.TheSarfaslForMasrafi = sarfaslda.GetSarfaslByCode("6010006");
                }


                // Serials are loaded only when SplashForm._Kit contains "ProductSerial" at an
                // index above zero. The lookup uses the item's AnbarId and ProductId together with
                // a single-space third argument. Otherwise TheProduct_Sarial keeps its default.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    Telbelor.DA.Product_SerialDA serialda = new Telbelor.DA.Product_SerialDA();
                    item.TheProduct_Sarial = serialda.FindAllSerialOfProductId(item.AnbarId, item.ProductId, " ");
                }

                // HasOtherKitchen must be true and OtherKitchenId positive. A stored id with the
                // flag off is ignored.
                if (item.HasOtherKitchen && item.OtherKitchenId > 0)
                {
                    KitchenDA _KitchenDA = new KitchenDA();
                    item.TheOtherKitchen = _KitchenDA.GetById(item.OtherKitchenId);
                }

                // Country and brand are optional links. A zero or NULL id skips the lookup and
                // leaves the property at its default.
                if (item.CountryId > 0)
                {
                    CountryDA _CountryDA = new CountryDA();
                    item.TheCountry = _CountryDA.GetById(item.CountryId);
                }
                if (item.BrandId > 0)
                {
                    BrandDA _BrandDA = new BrandDA();
                    item.TheBrand = _BrandDA.GetById(item.BrandId);
                }
            }
            catch (Exception)
            {
                // Any failure in the lookups above, or a null item from the first phase, ends
                // here. The partially filled product is dropped.
                item = null;
            }

            // Non-null only when the row was read and every related lookup completed without
            // throwing.
            return item;
        }






    }
}
