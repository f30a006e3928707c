/*
 * Reads rows of dbo.Product into MyServer_ProductDATA objects, using a fixed column list followed
 * by a caller-supplied SQL tail. It opens its own connection from SplashForm.ConStr and maps each
 * non-null column onto the matching property. On any failure it shows the message and returns an
 * empty list, so the caller gets either every matching row or none.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.Data.MyServer;
using System.Data.SqlClient;
using System.Data;

namespace Telbelor.DA.MyServer
{
    public class MyServer_ProductDA
    {
        /// <summary>
        /// Connection string taken once at construction from SplashForm.ConStr.
        /// </summary>
        private string _ConSTR;

        public MyServer_ProductDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns every product row selected by the column list plus Criteria, in the order the
        /// server returns them. An empty list means either no match or a failure; the two can only
        /// be told apart by the message box.
        /// </summary>
        public IList<MyServer_ProductDATA> FindAllProduct(string Criteria)
        {
            IList<MyServer_ProductDATA> theProductList = new List<MyServer_ProductDATA>();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    // ISNULL turns the two Taminkonandeh columns into empty strings, so those
                    // properties always get a value, while every other null column leaves its
                    // property as a new MyServer_ProductDATA has it.
                    myCommand.CommandText = "SELECT   ProductId,AnbarId,UOMId,ProductSubGroupId,ProductCode, ProductName, SalePrice, IsActive, Model, P_Country, Description, Picture, VasetehPercent " +
                                            " , PluNo, WeightUnit, Tarazoee,  Include_MaliatAvarez , Maliat , Avarez , ProductFanniCode,BarcodeForScale " +
                                            " , PercentDiscount , myTimeStamp,CountryId,BrandId, ISNULL(TaminkonandehBarcode,'') AS TaminkonandehBarcode,ISNULL(Taminkonandehcode,'') AS Taminkonandehcode" +
                                            " , AvePurchasePrice,PurchasePrice,LastSalePrice,FirstPurchasePrice,UserId " +
                                            "  FROM         dbo.Product " ;
                    // Criteria is added as plain SQL text after the FROM clause with no
                    // parameters, so it must be a valid tail such as a WHERE or ORDER BY clause
                    // with its values written in. An empty string returns all products.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        myCon.Open();

                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {

                            // Ordinals are resolved once, before the first Read, from the reader's
                            // schema. All rows share the same column positions, so the loop can
                            // reuse them.
                            int ProductIdOrdinal = myDataReader.GetOrdinal("ProductId");
                            int AnbarIdOrdinal = myDataReader.GetOrdinal("AnbarId");
                            int UOMIdOrdinal = myDataReader.GetOrdinal("UOMId");
                            int ProductSubGroupIdOrdinal = myDataReader.GetOrdinal("ProductSubGroupId");
                            int ProductCodeOrdinal = myDataReader.GetOrdinal("ProductCode");
                            int ProductNameOrdinal = myDataReader.GetOrdinal("ProductName");
                            int SalePriceOrdinal = myDataReader.GetOrdinal("SalePrice");
                            int IsActiveOrdinal = myDataReader.GetOrdinal("IsActive");
                            int ModelOrdinal = myDataReader.GetOrdinal("Model");
                            int P_CountryOrdinal = myDataReader.GetOrdinal("P_Country");
                            int DescriptionOrdinal = myDataReader.GetOrdinal("Description");
                            int PictureOrdinal = myDataReader.GetOrdinal("Picture");
                            int VasetehPercentOrdinal = myDataReader.GetOrdinal("VasetehPercent");
                            int myTimeStampOrdinal = myDataReader.GetOrdinal("myTimeStamp");
                            int PluNoOrdinal = myDataReader.GetOrdinal("PluNo");
                            int WeightUnitOrdinal = myDataReader.GetOrdinal("WeightUnit");
                            int TarazoeeOrdinal = myDataReader.GetOrdinal("Tarazoee");
                            int Include_MaliatAvarezOrdinal = myDataReader.GetOrdinal("Include_MaliatAvarez");
                            int MaliatOrdinal = myDataReader.GetOrdinal("Maliat");
                            int AvarezOrdinal = myDataReader.GetOrdinal("Avarez");
                            int ProductFanniCodeOrdinal = myDataReader.GetOrdinal("ProductFanniCode");
                            int BarcodeForScaleOrdinal = myDataReader.GetOrdinal("BarcodeForScale");
                            int PercentDiscountOrdinal = myDataReader.GetOrdinal("PercentDiscount");
                            int CountryIdOrdinal = myDataReader.GetOrdinal("CountryId");
                            int BrandIdOrdinal = myDataReader.GetOrdinal("BrandId");
                            int TaminkonandehBarcodeOrdinal = myDataReader.GetOrdinal("TaminkonandehBarcode");
                            int TaminkonandehcodeOrdinal = myDataReader.GetOrdinal("Taminkonandehcode");
                            int AvePurchasePriceOrdinal = myDataReader.GetOrdinal("AvePurchasePrice");
                            int PurchasePriceOrdinal = myDataReader.GetOrdinal("PurchasePrice");
                            int LastSalePriceOrdinal = myDataReader.GetOrdinal("LastSalePrice");
                            int FirstPurchasePriceOrdinal = myDataReader.GetOrdinal("FirstPurchasePrice");
                            int UserIdOrdinal = myDataReader.GetOrdinal("UserId");

                            while (myDataReader.Read())
                            {
                                MyServer_ProductDATA theProductData = new MyServer_ProductDATA();

                                // Each column is copied only when it is not null; a null keeps the
                                // property's default from the new object.
                                if (!myDataReader.IsDBNull(ProductIdOrdinal))
                                {
                                    theProductData.ProductId = Convert.ToInt32(myDataReader[ProductIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(AnbarIdOrdinal))
                                {
                                    theProductData.AnbarId = Convert.ToInt32(myDataReader[AnbarIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(UOMIdOrdinal))
                                {
                                    theProductData.UOMId = Convert.ToInt32(myDataReader[UOMIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(ProductSubGroupIdOrdinal))
                                {
                                    theProductData.ProductSubGroupId = Convert.ToInt32(myDataReader[ProductSubGroupIdOrdinal]);
                                }


                                if (!myDataReader.IsDBNull(ProductCodeOrdinal)) 
                                {
                                    theProductData.ProductCode = myDataReader[ProductCodeOrdinal].ToString(); 
                                }
                                if (!myDataReader.IsDBNull(ProductNameOrdinal)) 
                                {
                                    theProductData.ProductName = myDataReader[ProductNameOrdinal].ToString(); 
                                }
                                if (!myDataReader.IsDBNull(SalePriceOrdinal))
                                {
                                    // The direct (decimal) casts need the column to arrive as a
                                    // .NET decimal, as SQL decimal, numeric and money do. Any
                                    // other type throws InvalidCastException, which empties the
                                    // whole list.
                                    theProductData.SalePrice = (decimal)myDataReader[SalePriceOrdinal];
                                }
                                if (!myDataReader.IsDBNull(IsActiveOrdinal))
                                {
                                    // Convert.ToBoolean accepts a SQL bit as well as a numeric
                                    // value, where non-zero becomes true.
                                    theProductData.IsActive = Convert.ToBoolean(myDataReader[IsActiveOrdinal]);
                                }

                                if (!myDataReader.IsDBNull(ModelOrdinal)) 
                                { 
                                    theProductData.Model = myDataReader[ModelOrdinal].ToString(); 
                                }
                                if (!myDataReader.IsDBNull(P_CountryOrdinal)) 
                                { 
                                    theProductData.P_Country = myDataReader[P_CountryOrdinal].ToString(); 
                                }
                                if (!myDataReader.IsDBNull(DescriptionOrdinal)) 
                                { 
                                    theProductData.Description = myDataReader[DescriptionOrdinal].ToString(); 
                                }
                                if (!myDataReader.IsDBNull(PictureOrdinal))
                                {
                                    // Picture is taken as the raw byte array from the reader with
                                    // no conversion.
                                    theProductData.Picture = (byte[])myDataReader[PictureOrdinal];
                                }
                                if (!myDataReader.IsDBNull(VasetehPercentOrdinal))
                                {
                                    theProductData.VasetehPercent = (decimal)myDataReader[VasetehPercentOrdinal];
                                }

                                if (!myDataReader.IsDBNull(PluNoOrdinal))
                                {
                                    // PluNo and WeightUnit go through Convert.ToInt32, so smaller
                                    // integer column types are also accepted.
                                    theProductData.PluNo = Convert.ToInt32(myDataReader[PluNoOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(WeightUnitOrdinal))
                                {
                                    theProductData.WeightUnit = Convert.ToInt32(myDataReader[WeightUnitOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(TarazoeeOrdinal))
                                {
                                    theProductData.Tarazoee = Convert.ToBoolean(myDataReader[TarazoeeOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(Include_MaliatAvarezOrdinal))
                                {
                                    theProductData.Include_MaliatAvarez = Convert.ToBoolean(myDataReader[Include_MaliatAvarezOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(MaliatOrdinal))
                                {
                                    theProductData.Maliat = (decimal)myDataReader[MaliatOrdinal];
                                }
                                if (!myDataReader.IsDBNull(AvarezOrdinal))
                                {
                                    theProductData.Avarez = (decimal)myDataReader[AvarezOrdinal];
                                }

                                if (!myDataReader.IsDBNull(ProductFanniCodeOrdinal)) 
                                { 
                                    theProductData.ProductFanniCode = myDataReader[ProductFanniCodeOrdinal].ToString(); 
                                }
                                if (!myDataReader.IsDBNull(BarcodeForScaleOrdinal)) 
                                {
                                     theProductData.BarcodeForScale = myDataReader[BarcodeForScaleOrdinal].ToString();
                                }

                                if (!myDataReader.IsDBNull(PercentDiscountOrdinal))
                                {
                                    theProductData.PercentDiscount = (decimal)myDataReader[PercentDiscountOrdinal];
                                }

                                if (!myDataReader.IsDBNull(myTimeStampOrdinal))
                                {
                                    // myTimeStamp is kept as the raw byte array so it can later be
                                    // compared with the row's current stamp.
                                    theProductData.MyTimeStamp = (byte[])myDataReader[myTimeStampOrdinal];
                                }

                                if (!myDataReader.IsDBNull(CountryIdOrdinal))
                                {
                                    theProductData.CountryId = Convert.ToInt32(myDataReader[CountryIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(BrandIdOrdinal))
                                {
                                    theProductData.BrandId = Convert.ToInt32(myDataReader[BrandIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(TaminkonandehBarcodeOrdinal)) 
                                { 
                                    theProductData.TaminkonandehBarcode = Convert.ToString(myDataReader[TaminkonandehBarcodeOrdinal]); 
                                }
                                if (!myDataReader.IsDBNull(TaminkonandehcodeOrdinal)) 
                                {
                                    theProductData.Taminkonandehcode = Convert.ToString(myDataReader[TaminkonandehcodeOrdinal]); 
                                }
                                if (!myDataReader.IsDBNull(AvePurchasePriceOrdinal))
                                {
                                    theProductData.AvePurchasePrice = (decimal)myDataReader[AvePurchasePriceOrdinal];
                                }
                                if (!myDataReader.IsDBNull(PurchasePriceOrdinal))
                                {
                                    theProductData.PurchasePrice = (decimal)myDataReader[PurchasePriceOrdinal];
                                }
                                if (!myDataReader.IsDBNull(LastSalePriceOrdinal))
                                {
                                    theProductData.LastSalePrice = (decimal)myDataReader[LastSalePriceOrdinal];
                                }
                                if (!myDataReader.IsDBNull(FirstPurchasePriceOrdinal))
                                {
                                    theProductData.FirstPurchasePrice = (decimal)myDataReader[FirstPurchasePriceOrdinal];
                                }
                                if (!myDataReader.IsDBNull(UserIdOrdinal))
                                {
                                    // UserId is the last mapped column. A null here leaves the
                                    // default, as with the other columns.
                                    theProductData.UserId = Convert.ToInt32(myDataReader[UserIdOrdinal]);
                                }
                                

                                theProductList.Add(theProductData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Clearing drops the rows read before the failure, so a partial list is
                        // never returned.
                        theProductList.Clear();
                        MessageBox.Show(ex.Message);
                    }
                }

            return theProductList;
        }
 
        
    }
}
