/*
 * Reads product data from SQL Server for the partial ProductDA class, and each method opens and
 * disposes its own SqlConnection built from _ConSTR. GetByFanniCode maps one Product row into a
 * ProductData field by field. It then loads related records through other data-access classes,
 * falling back to lookups by fixed codes where an id is zero, and any failure along the way yields
 * null. The ProductCode checks return a ProductId or 0 so callers can tell whether a code is
 * already taken. The other methods build invoice-row DTOs or FirstExist-weighted totals. Database
 * errors are caught inside each method and shown in a message box, so callers get an empty or
 * partial list, zero or null instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
namespace Telbelor
{
    public partial class ProductDA
    {   
        /// <summary>
        /// Looks up the product whose ProductFanniCode equals the argument and returns a filled
        /// ProductData. It returns null when no row matches, when a column cannot be cast, or when
        /// any related lookup throws. Only the first row is read, so if several products share the
        /// code, the one the server returns first wins.
        /// </summary>
        public ProductData  GetByFanniCode(string Product_FanniCode)
        {
            // Created up front so the reader block can fill it; every failure path later replaces
            // it with null rather than returning a partly filled object.
            ProductData theProduct = new ProductData();
            // The connection and command exist only for this call, and both using blocks dispose
            // them before the related lookups below run, even when an exception is caught.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The ISNULL(...) AS aliases stop those five columns from ever being NULL and
                    // give them the names GetOrdinal looks up below, so renaming an alias means
                    // changing the matching GetOrdinal call. Column order in the SELECT does not
                    // matter because every read goes through GetOrdinal.
                    cmd.CommandText = "SELECT     AnbarId, ProductId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice," +
          "IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp, IsSaleWithDiscount," +
         "SalePriceWithDiscount, SoodType ,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value "+
        ", Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat" +
       @" ,BarcodeForScale    ,Makan,PercentDiscount,SarfaslIdForMasrafi " +
     @" ,PhiTamamShodehAfterMaliatAvarez ,ProductSize,ProductColor, SortCode   ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid "+

@" , MohlatTasviyeh ,HasOtherKitchen ,OtherKitchenId ,Vazn ,CountryId,BrandId,TaminkonandehBarcode ,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting," +
@"ProductArea,MasrafkonandehPrice,Tool,Arz,ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap ,IsCake ,DiscountValue,ForceDiscountByValue " +
@",ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode, ISNULL(SectionOfDibal,0) AS SectionOfDibal "+

               
 "FROM         dbo.Product "+

" where ProductFanniCode=@ProductFanniCode";
                    

                    cmd.Parameters.Clear();
                    // A null argument becomes an empty string because a SqlParameter whose Value
                    // is null counts as not supplied and the command fails; with an empty string
                    // the query runs and matches only products whose code is empty.
                    cmd.Parameters.AddWithValue("@ProductFanniCode", Product_FanniCode ?? string.Empty);
                    
                    // This outer try covers opening the connection and running the query, and only
                    // failures here show a message box; failures while reading fields are
                    // swallowed by the inner catch.
                    try
                    {
                        cn.Open();
                        using (SqlDataReader myReader = cmd.ExecuteReader())
                        {
                            try
                            {
                              // The return value of Read is not checked. When no row matches,
                              // GetOrdinal still works from the result schema, but the first
                              // IsDBNull call throws because there is no current row. The inner
                              // catch then sets theProduct to null and the method ends up
                              // returning null.
                              myReader.Read();
                           
                              // Ordinals are resolved once by column name, so the assignments
                              // below do not depend on SELECT order; a name missing from the
                              // SELECT throws IndexOutOfRangeException here and ends in the null
                              // result.
                              int prmAnbarId = myReader.GetOrdinal("AnbarId");
							int prmProductId = myReader.GetOrdinal("ProductId");
							int prmProductSubGroupId = myReader.GetOrdinal("ProductSubGroupId");
							int prmUOMId = myReader.GetOrdinal("UOMId");
							int prmProductCode = myReader.GetOrdinal("ProductCode");
							int prmProductName = myReader.GetOrdinal("ProductName");
							int prmFirstPurchasePrice = myReader.GetOrdinal("FirstPurchasePrice");
							int prmAvePurchasePrice = myReader.GetOrdinal("AvePurchasePrice");
							int prmPurchasePrice = myReader.GetOrdinal("PurchasePrice");
							int prmSalePrice = myReader.GetOrdinal("SalePrice");
							int prmLastSalePrice = myReader.GetOrdinal("LastSalePrice");
							int prmIsActive = myReader.GetOrdinal("IsActive");
							int prmModel = myReader.GetOrdinal("Model");
							int prmP_Country = myReader.GetOrdinal("P_Country");
							int prmDescription = myReader.GetOrdinal("Description");
							int prmPicture = myReader.GetOrdinal("Picture");
							int prmSarfaslIdForKhadamat = myReader.GetOrdinal("SarfaslIdForKhadamat");
							int prmUserId = myReader.GetOrdinal("UserId");
							int prmKitchenId = myReader.GetOrdinal("KitchenId");	
							int prmPlaceId = myReader.GetOrdinal("PlaceId");	
							int prmVasetehPercent = myReader.GetOrdinal("VasetehPercent");
							int prmMyTimeStamp = myReader.GetOrdinal("myTimeStamp");
                            int prmIsSaleWithDiscount = myReader.GetOrdinal("IsSaleWithDiscount");
                            int prmSalePriceWithDiscount = myReader.GetOrdinal("SalePriceWithDiscount");
                            int prmSoodType = myReader.GetOrdinal("SoodType");
                            int prmPersoneli = myReader.GetOrdinal("Personeli");
                            int prmPluNo = myReader.GetOrdinal("PluNo");
                            int prmWeightUnit = myReader.GetOrdinal("WeightUnit");
                            int prmTarazoee = myReader.GetOrdinal("Tarazoee");
                              int prmUOMId2 = myReader.GetOrdinal("UOMId2");
                              int prmUOM2Value = myReader.GetOrdinal("UOM2Value");

                            int prmInclude_MaliatAvarez  =  	myReader.GetOrdinal("Include_MaliatAvarez") ; 
	                          int prmMaliat        = 	            myReader.GetOrdinal("Maliat") ; 
	                          int prmAvarez        =	myReader.GetOrdinal("Avarez") ; 
	                          int prmSarfaslIdForHazinehZayeat  	= 	myReader.GetOrdinal("SarfaslIdForHazinehZayeat") ; 
	                          int prmBarcodeForScale         = 	myReader.GetOrdinal("BarcodeForScale")    ; 	


                            int prmMakan = myReader.GetOrdinal("Makan");
                            int prmPercentDiscount = myReader.GetOrdinal("PercentDiscount");
                            int prmSarfaslIdForMasrafi =	myReader.GetOrdinal("SarfaslIdForMasrafi") ; 


	         int prmPhiTamamShodehAfterMaliatAvarez =  	myReader.GetOrdinal("PhiTamamShodehAfterMaliatAvarez");
	             int prmProductSize          = 	myReader.GetOrdinal("ProductSize") ; 
	          int prmProductColor            = 	myReader.GetOrdinal("ProductColor") ; 

                     int prmSortCode = myReader.GetOrdinal("SortCode"); 
	      int prmSarfaslIdForForosh      =          myReader.GetOrdinal("SarfaslIdForForosh") ; 
	      int prmSarfaslIdForKharid      =          myReader.GetOrdinal("SarfaslIdForKharid") ; 
	      int prmSarfaslIdForBarForosh      =        myReader.GetOrdinal("SarfaslIdForBarForosh") ; 
	      int prmSarfaslIdForBarKharid      =        myReader.GetOrdinal("SarfaslIdForBarKharid") ; 

                    int prmMohlatTasviyeh = myReader.GetOrdinal("MohlatTasviyeh") ; 
	     int prmHasOtherKitchen          =	        myReader.GetOrdinal("HasOtherKitchen") ; 
	     int prmOtherKitchenId       =        myReader.GetOrdinal("OtherKitchenId") ; 
	     int prmVazn      =        myReader.GetOrdinal("Vazn") ;
         int prmCountryId      =        myReader.GetOrdinal("CountryId") ; 
	     int prmBrandId      =        myReader.GetOrdinal("BrandId") ; 
	     int prmTaminkonandehBarcode      =        myReader.GetOrdinal("TaminkonandehBarcode") ; 
	     int prmTaminkonandehcode      =        myReader.GetOrdinal("Taminkonandehcode") ; 	
	     int prmPagePLU     =        myReader.GetOrdinal("PagePLU") ; 
	     int prmPLUKey      =        myReader.GetOrdinal("PLUKey") ; 
	     int prmForFishPrinting      =        myReader.GetOrdinal("ForFishPrinting") ; 
	                     int prmProductArea      =        myReader.GetOrdinal("ProductArea") ; 
	                            int prmMasrafkonandehPrice  	       = 	myReader.GetOrdinal("MasrafkonandehPrice") ; 
	                        int prmTool        = 	myReader.GetOrdinal("Tool") ; 
	                          int prmArz  	  =        myReader.GetOrdinal("Arz") ; 
	                          int prmJens  	 =         myReader.GetOrdinal("Jens") ; 
	                              int prmPaperOfChap      =        myReader.GetOrdinal("PaperOfChap") ; 	
	                              int prmIsCake      =        myReader.GetOrdinal("IsCake") ; 
	                              int prmDiscountValue      =        myReader.GetOrdinal("DiscountValue") ; 	
	                                  int prmForceDiscountByValue      =        myReader.GetOrdinal("ForceDiscountByValue") ; 
                                      int prmProductSizeCode  = myReader.GetOrdinal("ProductSizeCode");
                                      int prmProductColorCode = myReader.GetOrdinal("ProductColorCode");



                              int prmSectionOfDibal = myReader.GetOrdinal("SectionOfDibal");


			

                              // The code is copied from the argument rather than the row, because
                              // it is the query's filter and is not among the selected columns.
                              theProduct.ProductFanniCode  = Product_FanniCode;

                              // Each property is set only when its column is not NULL, so a NULL
                              // keeps the ProductData default. Direct casts such as (int) and
                              // (decimal) need the SQL type to map exactly to that CLR type, for
                              // example int to Int32 and decimal or money to Decimal. A bigint or
                              // float column would throw InvalidCastException and make the result
                              // null, while the Convert calls accept any convertible type.
                              if (!myReader.IsDBNull(prmAnbarId))
                                    theProduct.AnbarId = (int)(myReader[prmAnbarId]);
                              if (!myReader.IsDBNull(prmProductId))
                                  theProduct.ProductId = (int)(myReader[prmProductId]);
                              if (!myReader.IsDBNull(prmProductSubGroupId))
                                  theProduct.ProductSubGroupId = (int)(myReader[prmProductSubGroupId]);
                              if (!myReader.IsDBNull(prmUOMId))
                                  theProduct.UOMId = (int)(myReader[prmUOMId]);
                              if (!myReader.IsDBNull(prmProductCode))
                                  theProduct.ProductCode = myReader[prmProductCode].ToString();
                              if (!myReader.IsDBNull(prmProductName))
                                  theProduct.ProductName = myReader[prmProductName].ToString();
                              if (!myReader.IsDBNull(prmFirstPurchasePrice))
                                  theProduct.FirstPurchasePrice = (decimal)(myReader[prmFirstPurchasePrice]);
                              if (!myReader.IsDBNull(prmAvePurchasePrice))
                                  theProduct.AvePurchasePrice = (decimal)(myReader[prmAvePurchasePrice]);
                              if (!myReader.IsDBNull(prmPurchasePrice))
                                  theProduct.PurchasePrice = (decimal)(myReader[prmPurchasePrice]);
                              if (!myReader.IsDBNull(prmSalePrice))
                                  theProduct.SalePrice = (decimal)(myReader[prmSalePrice]);
                              if (!myReader.IsDBNull(prmLastSalePrice))
                                  theProduct.LastSalePrice = (decimal)(myReader[prmLastSalePrice]);
                              // Convert.ToBoolean takes a bit column as bool and would also turn a
                              // numeric 0 or 1 into false or true.
                              if (!myReader.IsDBNull(prmIsActive))
                                  theProduct.IsActive = Convert.ToBoolean(myReader[prmIsActive]);
                              if (!myReader.IsDBNull(prmModel))
                                  theProduct.Model = myReader[prmModel].ToString();
                              if (!myReader.IsDBNull(prmP_Country))
                                  theProduct.P_Country = myReader[prmP_Country].ToString();
                              if (!myReader.IsDBNull(prmDescription))
                                  theProduct.Description = myReader[prmDescription].ToString();
                              // Picture and myTimeStamp are cast to byte arrays, which requires a
                              // binary, varbinary, image or rowversion column.
                              if (!myReader.IsDBNull(prmPicture))
                                  theProduct.Picture = (byte[])(myReader[prmPicture]);
                              // This value goes through ToString and then Convert.ToInt32, so it
                              // must be text that parses as an integer; a stored 12 or "12" both
                              // give 12, while an empty string would throw.
                              if (!myReader.IsDBNull(prmSarfaslIdForKhadamat))
                                  theProduct.SarfaslIdForKhadamat = Convert.ToInt32(myReader[prmSarfaslIdForKhadamat].ToString());
                              if (!myReader.IsDBNull(prmUserId))
                                  theProduct.UserId = Convert.ToInt32(myReader[prmUserId]);
                              if (!myReader.IsDBNull(prmKitchenId))
                                  theProduct.KitchenId = Convert.ToInt32(myReader[prmKitchenId]);
							if (!myReader.IsDBNull(prmPlaceId))
                                  theProduct.PlaceId = Convert.ToInt32(myReader[prmPlaceId]);
                              if (!myReader.IsDBNull(prmVasetehPercent))
                                  theProduct.VasetehPercent = (decimal)(myReader[prmVasetehPercent]);
                              if (!myReader.IsDBNull(prmMyTimeStamp))
                                  theProduct.MyTimeStamp = (byte[])(myReader[prmMyTimeStamp]);
                              if (!myReader.IsDBNull(prmIsSaleWithDiscount))
                                  theProduct.IsSaleWithDiscount = Convert.ToBoolean(myReader[prmIsSaleWithDiscount]);
                              if (!myReader.IsDBNull(prmSalePriceWithDiscount))
                                  theProduct.SalePriceWithDiscount = (decimal)(myReader[prmSalePriceWithDiscount]);
                              if (!myReader.IsDBNull(prmSoodType))
                                  theProduct.SoodType = Convert.ToInt32(myReader[prmSoodType]);
                              if (!myReader.IsDBNull(prmPersoneli))
                                  theProduct.Personeli = Convert.ToBoolean(myReader[prmPersoneli]);
                              if (!myReader.IsDBNull(prmPluNo))
                                  theProduct.PluNo = Convert.ToInt32(myReader[prmPluNo]);
                              if (!myReader.IsDBNull(prmWeightUnit))
                                  theProduct.WeightUnit = Convert.ToInt32(myReader[prmWeightUnit]);
                              if (!myReader.IsDBNull(prmTarazoee))
                                  theProduct.Tarazoee = Convert.ToBoolean(myReader[prmTarazoee]);

                              if (!myReader.IsDBNull(prmUOMId2))
                                  theProduct.UOMId2 = (int)(myReader[prmUOMId2]);

                              if (!myReader.IsDBNull(prmUOM2Value))
                                  theProduct.UOM2Value = (decimal)(myReader[prmUOM2Value]);

                              // Include_MaliatAvarez, Maliat and Avarez are copied as stored; no
                              // price is recomputed from them here.
                              if (!myReader.IsDBNull(prmInclude_MaliatAvarez))
                                  theProduct.Include_MaliatAvarez = Convert.ToBoolean(myReader[prmInclude_MaliatAvarez]);

                              if (!myReader.IsDBNull(prmMaliat))
                                  theProduct.Maliat = (decimal)(myReader[prmMaliat]);

                              if (!myReader.IsDBNull(prmAvarez))
                                  theProduct.Avarez = (decimal)(myReader[prmAvarez]);




                              if (!myReader.IsDBNull(prmSarfaslIdForHazinehZayeat))
                                  theProduct.SarfaslIdForHazinehZayeat = (int)(myReader[prmSarfaslIdForHazinehZayeat]);

                              if (!myReader.IsDBNull(prmProductCode))
                                  theProduct.ProductCode = (myReader[prmProductCode].ToString());

                              if (!myReader.IsDBNull(prmBarcodeForScale))
                                  theProduct.BarcodeForScale = myReader[prmBarcodeForScale].ToString();
                              if (!myReader.IsDBNull(prmMakan))
                                  theProduct.Makan = myReader[prmMakan].ToString();

                              if (!myReader.IsDBNull(prmPercentDiscount))
                                  theProduct.PercentDiscount = (decimal)(myReader[prmPercentDiscount]);

                              if (!myReader.IsDBNull(prmSarfaslIdForMasrafi))
                                  theProduct.SarfaslIdForMasrafi = (int)(myReader[prmSarfaslIdForMasrafi]);





                             // PhiTamamShodehAfterMaliatAvarez is read as a stored decimal and is
                             // not derived from Maliat or Avarez in this method.
                             if (!myReader.IsDBNull(prmPhiTamamShodehAfterMaliatAvarez))
                                 theProduct.PhiTamamShodehAfterMaliatAvarez = (decimal)(myReader[prmPhiTamamShodehAfterMaliatAvarez]);
                             if (!myReader.IsDBNull(prmProductSize))
                                 theProduct.ProductSize = myReader[prmProductSize].ToString();
                              if (!myReader.IsDBNull(prmProductColor))
                                  theProduct.ProductColor = myReader[prmProductColor].ToString();


                              if (!myReader.IsDBNull(prmSortCode))
                                  theProduct.SortCode = Convert.ToInt32(myReader[prmSortCode]);


                              if (!myReader.IsDBNull( prmSarfaslIdForForosh))
                                 theProduct.SarfaslIdForForosh = (int)(myReader[prmSarfaslIdForForosh]);

                             if (!myReader.IsDBNull(prmSarfaslIdForKharid))
                                 theProduct.SarfaslIdForKharid = (int)(myReader[prmSarfaslIdForKharid]);

                             if (!myReader.IsDBNull(prmSarfaslIdForBarForosh))
                                 theProduct.SarfaslIdForBarForosh = (int)(myReader[prmSarfaslIdForBarForosh]);

                             if (!myReader.IsDBNull(prmSarfaslIdForBarKharid))
                                 theProduct.SarfaslIdForBarKharid = (int)(myReader[prmSarfaslIdForBarKharid]);

                              if (!myReader.IsDBNull(prmMohlatTasviyeh))
                                  theProduct.MohlatTasviyeh =(int)(myReader[prmMohlatTasviyeh]);

                              if (!myReader.IsDBNull(prmHasOtherKitchen))
                                  theProduct.HasOtherKitchen=Convert.ToBoolean(myReader[prmHasOtherKitchen]);

                              if (!myReader.IsDBNull(prmOtherKitchenId))
                                  theProduct.OtherKitchenId= Convert.ToInt32(myReader[prmOtherKitchenId]);

                              // Vazn uses Convert.ToDecimal, so a float or int column is also
                              // accepted; a float 1.5 becomes 1.5m.
                              if (!myReader.IsDBNull(prmVazn))
                                  theProduct.Vazn =Convert.ToDecimal(myReader[prmVazn]);

                              if (!myReader.IsDBNull(prmCountryId))
                                  theProduct.CountryId = Convert.ToInt32(myReader[prmCountryId]);

                              if (!myReader.IsDBNull(prmBrandId))
                                  theProduct.BrandId =Convert.ToInt32(myReader[prmBrandId]);

                              if (!myReader.IsDBNull(prmTaminkonandehBarcode))
                                  theProduct.TaminkonandehBarcode =Convert.ToString(myReader[prmTaminkonandehBarcode]);

                              if (!myReader.IsDBNull(prmTaminkonandehcode))
                                  theProduct.Taminkonandehcode =Convert.ToString(myReader[prmTaminkonandehcode]);

                              if (!myReader.IsDBNull(prmPagePLU))
                                  theProduct.PagePLU =Convert.ToInt32(myReader[prmPagePLU]);

                              if (!myReader.IsDBNull(prmPLUKey))
                                  theProduct.PLUKey  =Convert.ToInt32(myReader[prmPLUKey]);

                              if (!myReader.IsDBNull(prmForFishPrinting))
                                  theProduct.ForFishPrinting  =Convert.ToBoolean(myReader[prmForFishPrinting]);

                               if (!myReader.IsDBNull(prmProductArea))
                                   theProduct.ProductArea =(decimal)(myReader[prmProductArea]);

                               if (!myReader.IsDBNull(prmMasrafkonandehPrice))
                                   theProduct.MasrafkonandehPrice = (decimal)(myReader[prmMasrafkonandehPrice]);

                              if (!myReader.IsDBNull(prmTool))
                                  theProduct.Tool = (decimal)(myReader[prmTool]);

                               if (!myReader.IsDBNull(prmArz))
                                   theProduct.Arz = (decimal)(myReader[prmArz]);

                               // Jens and the other ISNULL-wrapped columns are never NULL at this
                               // point, so these checks always pass, and a missing value arrives
                               // as an empty string or 0 instead.
                               if (!myReader.IsDBNull(prmJens))
                                   theProduct.Jens = Convert.ToString(myReader[prmJens]);

                               if (!myReader.IsDBNull(prmPaperOfChap))
                                   theProduct.PaperOfChap = Convert.ToBoolean(myReader[prmPaperOfChap]);

                              if (!myReader.IsDBNull(prmIsCake))
                                  theProduct.IsCake =Convert.ToBoolean(myReader[prmIsCake]);

                              if (!myReader.IsDBNull(prmDiscountValue))
                                  theProduct.DiscountValue = (decimal)(myReader[prmDiscountValue]);

                              if(!myReader.IsDBNull(prmForceDiscountByValue))
                                  theProduct.ForceDiscountByValue =Convert.ToBoolean(myReader[prmForceDiscountByValue]);

                              if (!myReader.IsDBNull(prmProductSizeCode))
                                  theProduct.ProductSizeCode = Convert.ToString(myReader[prmProductSizeCode]);

                              if (!myReader.IsDBNull(prmProductColorCode))
                                  theProduct.ProductColorCode = Convert.ToString(myReader[prmProductColorCode]);

                              if (!myReader.IsDBNull(prmSectionOfDibal))
                                  theProduct.SectionOfDibal = Convert.ToInt32(myReader[prmSectionOfDibal]);

                               
                            // Closes the reader on the success path; the enclosing using disposes
                            // it in every case.
                            myReader.Close();
                            }
                            catch (Exception)
                            {

                                // A failure while reading discards the partly filled product
                                // without any message. The null then makes the first dereference
                                // below throw, and the final catch turns that into null as well.
                                theProduct = null;
                               
                            }

                        }
                     



                    }
                    catch (Exception ex)
                    {

                        // Connection or query errors show the exception text in an error dialog
                        // with right-to-left alignment and reading order, and processing continues
                        // with null.
                        theProduct = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                                           MessageBoxOptions.RtlReading);
       

                    }
               }
             } 
            // Related objects are loaded only after the connection above is disposed, each through
            // its own data-access class. Any exception here, including the NullReferenceException
            // raised when theProduct is already null, is caught at the end and the whole product
            // becomes null.
            try {
               theProduct.TheAnbar =new AnbarDA().GetById(theProduct.AnbarId);
               theProduct.theProductSubGroup = new ProductSubGroupDA().GetById(theProduct.ProductSubGroupId);
               theProduct.theUOM = new UOMDA().GetById(theProduct.UOMId);
               // A zero or negative SarfaslIdForKhadamat skips the lookup, so
               // thesarfaslForKhadamat keeps its default.
               if (theProduct.SarfaslIdForKhadamat > 0)
                   theProduct.thesarfaslForKhadamat = new SarfaslDA().GetById(theProduct.SarfaslIdForKhadamat);

                // The kitchen is loaded only when PlaceId is 2 and KitchenId is positive; any
                // other combination leaves TheKitchen unset.
                if (theProduct .PlaceId ==2  && theProduct.KitchenId > 0)
                    theProduct .TheKitchen =new KitchenDA().GetById (theProduct .KitchenId );

              // For this Sarfasl id and the three after it, a positive id loads that record, and
              // zero or a negative value falls back to GetSarfaslByCode with a fixed code. These
              // properties are therefore filled whenever the lookups succeed; for example
              // SarfaslIdForForosh 0 takes the record found by the code on the else line.
              if (theProduct.SarfaslIdForForosh > 0)
                     theProduct.TheSarfaslIdForForosh = new SarfaslDA().GetById(theProduct.SarfaslIdForForosh);
                else
                    theProduct.TheSarfaslIdForForosh = new SarfaslDA().GetSarfaslByCode("9010001");


               if (theProduct.SarfaslIdForKharid > 0)
                   theProduct.TheSarfaslIdForKharid = new SarfaslDA().GetById(theProduct.SarfaslIdForKharid );
               else
                   theProduct.TheSarfaslIdForKharid = new SarfaslDA().GetSarfaslByCode("8010001");



               if (theProduct.SarfaslIdForBarForosh > 0)
                   theProduct.TheSarfaslIdForBarForosh = new SarfaslDA().GetById(theProduct.SarfaslIdForBarForosh);
               else
                   theProduct.TheSarfaslIdForBarForosh = new SarfaslDA().GetSarfaslByCode("9020001");

               if (theProduct.SarfaslIdForBarKharid > 0)
                   theProduct.TheSarfaslIdForBarKharid = new SarfaslDA().GetById(theProduct.SarfaslIdForBarKharid);
               else
                   theProduct.TheSarfaslIdForBarKharid = new SarfaslDA().GetSarfaslByCode("8020001");

              
              // SarfaslIdForHazinehZayeat and SarfaslIdForMasrafi fall back to the same code, so
              // when both ids are zero both properties hold the record found by that one code.
              if (theProduct.SarfaslIdForHazinehZayeat > 0)
                  theProduct.TheSarfaslForHazinehZayeat = new SarfaslDA().GetById(theProduct.SarfaslIdForHazinehZayeat);
                else
                    theProduct.TheSarfaslForHazinehZayeat = new SarfaslDA().GetSarfaslByCode("6010006");
              

              if (theProduct.SarfaslIdForMasrafi > 0)
                  theProduct.TheSarfaslForMasrafi = new SarfaslDA().GetById(theProduct.SarfaslIdForMasrafi);
              else
                  theProduct.TheSarfaslForMasrafi = new SarfaslDA().GetSarfaslByCode("6010006");



              // Serials are fetched only when IndexOf finds "ProductSerial" in _Kit at an index
              // greater than zero; a result of -1 (not found) skips them.
              if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
              { 
                  theProduct.TheProduct_Sarial =new Product_SerialDA().FindAllSerialOfProductId( theProduct .AnbarId ,theProduct .ProductId," ");
              }

              // The second kitchen needs both the HasOtherKitchen flag and a positive
              // OtherKitchenId; either one alone leaves TheOtherKitchen unset.
              if (theProduct.HasOtherKitchen && theProduct.OtherKitchenId>0)
                  theProduct.TheOtherKitchen = new KitchenDA().GetById(theProduct.OtherKitchenId);
              // Zero ids for country and brand skip their lookups, leaving TheCountry and TheBrand
              // at their defaults.
              if (theProduct.CountryId > 0)
                  theProduct.TheCountry = new CountryDA().GetById(theProduct.CountryId);

              if (theProduct.BrandId > 0)
                  theProduct.TheBrand = new BrandDA().GetById(theProduct.BrandId);
          }
          catch (Exception)
          {
             
              theProduct = null;
              
          }

            // The result is either a fully loaded product or null, and no exception escapes, so
            // callers must test for null.
            return theProduct;
        }

        /// <summary>
        /// Returns one DTO per invoice item on invoices whose SanadId equals Sanad_Id, with the
        /// unit, product and subgroup names joined in. All joins are inner, so an item whose
        /// product, subgroup or unit row is missing is left out. On error a message box is shown
        /// and the rows gathered so far, possibly none, are returned.
        /// </summary>
        public IList<ProductMoienDTO> GetMoienWithProduct(int Sanad_Id)
        {
            IList<ProductMoienDTO> theProductMoiens = new List<ProductMoienDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // InvoiceItem.Description is aliased to DescriptionOfRow so it does not clash
                    // with Invoice.Description, which keeps its own name; the reader below looks
                    // up both columns by these names.
                    cmd.CommandText = "SELECT     dbo.Invoice.SanadId, dbo.Invoice.InvoiceType, dbo.Invoice.InvoiceNumber, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.UOM.UOMName, dbo.Product.ProductName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.Description AS DescriptionOfRow," +
 " dbo.Invoice.Description, dbo.Invoice.EndComment " +
 " FROM         dbo.Invoice INNER JOIN" +
   " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN" +
  " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN" +
  " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
 " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " +
 " where SanadId=@SanadId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    
                    try
                    {
                        cn.Open();
                        using (SqlDataReader myReader = cmd.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                // A new DTO is created for each row, so every list entry is a
                                // separate object.
                                ProductMoienDTO theProductMoien = new ProductMoienDTO();
                              theProductMoien.SanadId =  Convert.ToInt32(myReader["SanadId"]);
                              // Convert.ToChar on a string value needs exactly one character; an
                              // empty or longer InvoiceType throws and ends the loop in the catch.
                              theProductMoien.InvoiceType =  Convert.ToChar(myReader["InvoiceType"]);
                              theProductMoien.InvoiceNumber = Convert.ToInt32(myReader["InvoiceNumber"]);
                              // Few and Price use Convert.ToDecimal, so a NULL in either throws
                              // and stops the loop; the text columns use ToString, which turns a
                              // NULL into an empty string.
                              theProductMoien.Few = Convert.ToDecimal(myReader["Few"]);
                              theProductMoien.Price = Convert.ToDecimal(myReader["Price"]);
                              theProductMoien.UOMName = myReader["UOMName"].ToString();
                              theProductMoien.ProductName = myReader["ProductName"].ToString();
                              theProductMoien.ProductSubGroupName = myReader["ProductSubGroupName"].ToString();
                              theProductMoien.DescriptonOfRow =myReader["DescriptionOfRow"].ToString();
                              theProductMoien.Description = myReader["Description"].ToString();
                              theProductMoien.EndComment = myReader["EndComment"].ToString();

                              theProductMoiens.Add(theProductMoien);
 

 
					
                            }
                         }



                    }
                    catch (Exception ex)
                    {

                        // Any failure, including a bad cast partway through, shows the raw message
                        // and returns whatever rows were already added.
                        MessageBox.Show(ex.Message);

                    }
               }
             }

            return theProductMoiens;
        }
        /// <summary>
        /// Returns the ProductId of another product that already uses Product_Code, or 0 when none
        /// does. Rows with the same ProductId and rows with an empty code are excluded, so an empty
        /// code never conflicts. For example, code "A1" with ProductId 5 returns 7 when a row (7,
        /// "A1") exists, but returns 0 when the only match is (5, "A1").
        /// </summary>
        public int FindProductCodesInProductTable(string Product_Code ,int ProductId)
        {
            int prmExist = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ProductId, ProductCode  FROM         dbo.Product  WHERE   ProductCode=@ProductCode AND ProductId <> @ProductId   AND ProductCode<>''";

 
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductCode", Product_Code);
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader myReader = cmd.ExecuteReader())
                        {
                            // Read is called before HasRows is tested; with no rows HasRows is
                            // false and prmExist stays 0. Only the first match is read, so with
                            // several conflicts the id of whichever row the server returns first
                            // is used.
                            myReader.Read();
                         if (myReader.HasRows)
                         {
                             int prmProductId = myReader.GetOrdinal("ProductId");
                             if (!myReader.IsDBNull(prmProductId))
                                 prmExist = Convert.ToInt32(myReader[prmProductId]);
                          }

                            
                        }



                    }
                    catch (Exception ex)
                    {

                        // On error the message is shown and 0 is returned, which looks the same to
                        // the caller as no conflict.
                        MessageBox.Show(ex.Message);


                    }
               }
             }


           
            return prmExist;
        }
        /// <summary>
        /// Checks both Product and ProductCodes and returns the ProductId of the first row whose
        /// code equals Product_Code, or 0. UNION removes rows duplicated across the two tables, so
        /// a code stored with the same ProductId in both appears once. Unlike
        /// FindProductCodesInProductTable, it excludes no product and does not skip empty codes.
        /// </summary>
        int FindProductCodes(string Product_Code)
        {
            int prmExist = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Both SELECTs return ProductId and ProductCode in the same order, which UNION
                    // requires; adding a column to one side means adding it to the other.
                    cmd.CommandText = "SELECT     ProductId, ProductCode  FROM         dbo.Product  WHERE   ProductCode=@ProductCode "+
                        " UNION  SELECT    ProductId, ProductCode  FROM         dbo.ProductCodes  WHERE   ProductCode=@ProductCode";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductCode", Product_Code);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader myReader = cmd.ExecuteReader())
                        {
                            myReader.Read();
                            if (myReader.HasRows)
                            {
                                int prmProductId= myReader.GetOrdinal("ProductId");
                                if (!myReader.IsDBNull(prmProductId))
                                    prmExist = Convert.ToInt32(myReader[prmProductId]);
                            }


                        }



                    }
                    catch (Exception ex)
                    {

                        // As in the other lookups, an error shows a message box and returns 0,
                        // indistinguishable from an unused code.
                        MessageBox.Show(ex.Message);


                    }
                }
            }




            return prmExist;
        }






        /// <summary>
        /// Runs the same two-table lookup as FindProductCodes, but scans the matches and stops at
        /// the first ProductId that differs from Product_Id. The result is 0 when the code is
        /// unused, Product_Id when every match belongs to that product, and another id otherwise. A
        /// conflict is therefore any result other than 0 and Product_Id.
        /// </summary>
        public int FindProductCodesForEdit(string Product_Code,int Product_Id)
        {
            int prmExist = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ProductId, ProductCode  FROM         dbo.Product  WHERE   ProductCode=@ProductCode "+
                        " UNION  SELECT    ProductId, ProductCode  FROM         dbo.ProductCodes  WHERE   ProductCode=@ProductCode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductCode", Product_Code);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader myReader = cmd.ExecuteReader())
                        {
                            // HasRows is always true inside this loop because Read has just
                            // returned a row. Example: with Product_Id 5 and matches 5 and 9,
                            // reading 5 keeps going and reading 9 sets 9 and breaks; with only 5
                            // the loop ends and 5 is returned. The query sets no order, so with
                            // several other ids any one of them may be returned.
                            while (myReader.Read())
                            {
                                if (myReader.HasRows)
                                {
                                    int prmProductId = myReader.GetOrdinal("ProductId");
                                    if (!myReader.IsDBNull(prmProductId))
                                        prmExist = Convert.ToInt32(myReader[prmProductId]);
                                    if (prmExist != Product_Id) break;
                                }
                            }


                        }


                    }
                    catch (Exception ex)
                    {
                        // Errors show the message and return whatever prmExist held, 0 if no row
                        // was read yet.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return prmExist;
        }

        /// <summary>
        /// Sums FirstPurchasePrice times Product_Anbar.FirstExist per AnbarId and returns one DTO
        /// per Anbar with its name. Criteria is inserted verbatim between the joins and GROUP BY,
        /// so it must be empty or a clause valid at that point, such as a WHERE clause. For
        /// example, two rows in Anbar 1 with price 10 and FirstExist 3, and price 4 and FirstExist
        /// 5, give Mandeh 30 + 20 = 50.
        /// </summary>
        public IList<AvvaleDorehProductExistDTO> FindAvvaleDorehProductExistDTO(string Criteria)
        {
            IList<AvvaleDorehProductExistDTO> theAvvaleDorehProductExists = new List<AvvaleDorehProductExistDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product_Anbar.AnbarId, dbo.Anbar.AnbarName , SUM(dbo.Product.FirstPurchasePrice * dbo.Product_Anbar.FirstExist) AS Mandeh " +
                                      "FROM         dbo.Product_Anbar INNER JOIN " +
                                      " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                      " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    cmd.CommandText += Criteria;
                    cmd.CommandText += " GROUP BY dbo.Product_Anbar.AnbarId, dbo.Anbar.AnbarName";

                    // No parameters are added, so any filter values must already be written into
                    // Criteria.
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader myReader = cmd.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                AvvaleDorehProductExistDTO theAvvaleDorehProductExist = new AvvaleDorehProductExistDTO();
                                theAvvaleDorehProductExist.AnbarId = (int)(myReader["AnbarId"]);
                                theAvvaleDorehProductExist.AnbarName = Convert.ToString(myReader["AnbarName"]);
                                // When every row in a group has a NULL price or FirstExist, SUM
                                // returns NULL and Convert.ToDecimal throws, ending the loop with
                                // only the groups read before it.
                                theAvvaleDorehProductExist.Mandeh = Convert.ToDecimal(myReader["Mandeh"]);

                                theAvvaleDorehProductExists.Add(theAvvaleDorehProductExist);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // An error shows the message and returns the list as built so far.
                        MessageBox.Show(ex.Message);

                    }
                }
            }

            return theAvvaleDorehProductExists;
        }

        /// <summary>
        /// Returns the total of AvePurchasePrice times FirstExist over the joined Product_Anbar
        /// rows; unlike the per-Anbar method above it uses AvePurchasePrice, not
        /// FirstPurchasePrice. Criteria is appended after the join with no GROUP BY, so the query
        /// yields a single row.
        /// </summary>
        public decimal  SumProductAvvaleDoreh(string Criteria)
        {
            decimal prmTotal = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT SUM(dbo.Product.AvePurchasePrice * dbo.Product_Anbar.FirstExist) AS Mandeh "+
                                        "FROM         dbo.Product_Anbar INNER JOIN"+
                                       "         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId ";

                     // The preceding text ends with a space, so a WHERE clause in Criteria can
                     // follow directly; an empty Criteria totals every joined row.
                     cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader myReader = cmd.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                // SUM over no rows, or over rows that are all NULL, returns NULL,
                                // which ToString turns into an empty string; this check keeps
                                // prmTotal at 0 instead of throwing. Example: rows with price 12.5
                                // and FirstExist 2, and price 3 and FirstExist 4, give 25 + 12 =
                                // 37.
                                if (myReader["Mandeh"].ToString() != "")
                                    prmTotal = Convert.ToDecimal(myReader["Mandeh"]);
                            }



                        }



                    }
                    catch (Exception ex)
                    {

                        // On error the message is shown and 0 is returned, which looks the same as
                        // an empty total.
                        MessageBox.Show(ex.Message);


                    }
                }
            }



            return prmTotal;
        }
    
    }
}
