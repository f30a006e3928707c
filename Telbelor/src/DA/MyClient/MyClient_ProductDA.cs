/*
 * Reads and writes rows of the Product table in SQL Server for a Windows Forms client. Each public
 * method opens its own connection from the string given to the constructor and disposes it before
 * returning. Database errors are mostly caught and shown in a message box instead of being thrown.
 * Update returns the exception text, and Insert does the same for failures inside its transaction,
 * with an empty string meaning success. Insert adds the Product row, reads back its new identity
 * and adds a matching zero-stock Product_Anbar row in one transaction; Update rewrites an existing
 * row by ProductId; ExistProductId and GetByCode look up a single product by id or by code.
 */
using System;
using Telbelor.Model.Data.MyClient;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Telbelor.DA.MyClient
{
    public class MyClient_ProductDA
    {
        string _GetPrice;
        string _GetDiscount;
        string _GetPLU;
        /// <summary>
        /// Only the connection string is kept between calls. Each method builds a fresh
        /// SqlConnection from it inside a using block, so no connection stays open after a method
        /// returns.
        /// </summary>
        string _ConSTR;

        /// <summary>
        /// The string is not checked here. A malformed or unreachable connection only surfaces when
        /// a method creates or opens its connection.
        /// </summary>
        public MyClient_ProductDA(string Constr)
        {
            _GetPrice = "1";
            _GetDiscount = "1";
            _GetPLU = "1";

            _ConSTR = Constr;

        }


        #region : Bool :

        /// <summary>
        /// Returns true when at least one Product row has this id. Because the catch also returns
        /// false, false means either "no such product" or "the check failed". The message box is
        /// the only sign of a failure. Example: id 42 with no matching row gives HasRows false, so
        /// the method returns false.
        /// </summary>
        public bool ExistProductId(int ProductId)
        {
            Boolean R = false;

            using (SqlConnection sqlcon = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = sqlcon;
                    sqlcmd.CommandType = CommandType.Text;
                    sqlcmd.CommandText = @"SELECT     AnbarId, ProductId   FROM         dbo.Product  where (ProductId=@ProductId)";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        sqlcon.Open();
                        using (SqlDataReader reader = sqlcmd.ExecuteReader())
                        {
                            // HasRows reports whether the result set has any rows at all, whatever
                            // Read returned, so the outcome depends only on whether the SELECT
                            // matched.
                            reader.Read();
                            if (reader.HasRows)
                            {
                                R = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Here false stands for a failed query, not a missing product.
                        R = false;
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return R;


        }

        #endregion

        #region : Update :

        /// <summary>
        /// Overwrites the listed columns of the Product row whose ProductId matches the data
        /// object. It returns "" on success and the exception message on failure. The affected-row
        /// count is not checked, so an id with no row still returns "".
        /// </summary>
        public string Update(MyClient_ProductDATA MyLocal_ProductDATA)
        {
            string R = "";
            using (SqlConnection sqlcon = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = sqlcon;
                    sqlcmd.CommandType = CommandType.Text;
                    // Two statement texts are used because a parameter whose Value is a C# null is
                    // treated by SqlClient as not supplied and makes the command fail. When
                    // Picture is null, the column is cleared with a literal NULL and no @Picture
                    // parameter is added.
                    if (MyLocal_ProductDATA.Picture != null)
                    {
                        sqlcmd.CommandText = @"update Product  set ProductSubGroupId=@ProductSubGroupId,ProductName=@ProductName,Model=@Model,P_Country=@P_Country,Description=@Description,IsActive=@IsActive,Picture=@Picture 
                                 ,VasetehPercent=@VasetehPercent,WeightUnit=@WeightUnit 
                                 ,Tarazoee=@Tarazoee ,Include_MaliatAvarez=@Include_MaliatAvarez 
                                 ,Maliat=@Maliat ,Avarez=@Avarez ,ProductFanniCode=@ProductFanniCode 
                                 ,BarcodeForScale=@BarcodeForScale ,CountryId=@CountryId ,BrandId=@BrandId 
                                 ,TaminkonandehBarcode=@TaminkonandehBarcode ,Taminkonandehcode=@Taminkonandehcode ,AvePurchasePrice=@AvePurchasePrice,PurchasePrice=@PurchasePrice 
                                 ,SalePrice=@SalePrice,PercentDiscount=@PercentDiscount,PluNo=@PluNo where ProductId =@ProductId ";
                    }
                    else
                    {
                        sqlcmd.CommandText = @"update Product  set ProductSubGroupId=@ProductSubGroupId,ProductName=@ProductName,Model=@Model,P_Country=@P_Country,Description=@Description,IsActive=@IsActive,Picture=NULL 
                                 ,VasetehPercent=@VasetehPercent,WeightUnit=@WeightUnit 
                                 ,Tarazoee=@Tarazoee ,Include_MaliatAvarez=@Include_MaliatAvarez 
                                 ,Maliat=@Maliat ,Avarez=@Avarez ,ProductFanniCode=@ProductFanniCode 
                                 ,BarcodeForScale=@BarcodeForScale ,CountryId=@CountryId ,BrandId=@BrandId 
                                 ,TaminkonandehBarcode=@TaminkonandehBarcode ,Taminkonandehcode=@Taminkonandehcode ,AvePurchasePrice=@AvePurchasePrice,PurchasePrice=@PurchasePrice 
                                 ,SalePrice=@SalePrice,PercentDiscount=@PercentDiscount,PluNo=@PluNo where ProductId =@ProductId ";

                    }

                    sqlcmd.Parameters.Clear();
                    // ProductId is used only in the WHERE clause. It selects the row and is never
                    // written.
                    sqlcmd.Parameters.AddWithValue("@ProductId", MyLocal_ProductDATA.ProductId);
                    sqlcmd.Parameters.AddWithValue("@ProductSubGroupId", MyLocal_ProductDATA.ProductSubGroupId);
                    sqlcmd.Parameters.AddWithValue("@ProductCode", MyLocal_ProductDATA.ProductCode.Trim());
                    // The name is trimmed before storing; for example "  Tea " is saved as "Tea".
                    // A null ProductCode or ProductName throws here, before the try block, so that
                    // exception reaches the caller instead of a message box.
                    sqlcmd.Parameters.AddWithValue("@ProductName", MyLocal_ProductDATA.ProductName.Trim());
                    sqlcmd.Parameters.AddWithValue("@SalePrice", MyLocal_ProductDATA.SalePrice);
                    sqlcmd.Parameters.AddWithValue("@IsActive", MyLocal_ProductDATA.IsActive);
                    sqlcmd.Parameters.AddWithValue("@Model", MyLocal_ProductDATA.Model);
                    sqlcmd.Parameters.AddWithValue("@P_Country", MyLocal_ProductDATA.P_Country);
                    if (MyLocal_ProductDATA.Picture != null)
                    {
                        // The parameter is added only in the picture branch, matching the
                        // statement text chosen above. Its type is set to Image explicitly instead
                        // of being inferred by AddWithValue.
                        sqlcmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.Image)).Value = MyLocal_ProductDATA.Picture;
                    }

                    sqlcmd.Parameters.AddWithValue("@Description", MyLocal_ProductDATA.Description);
                    sqlcmd.Parameters.AddWithValue("@VasetehPercent", MyLocal_ProductDATA.VasetehPercent);

                    sqlcmd.Parameters.AddWithValue("@PluNo", MyLocal_ProductDATA.PluNo);

                    sqlcmd.Parameters.AddWithValue("@WeightUnit", MyLocal_ProductDATA.WeightUnit);
                    sqlcmd.Parameters.AddWithValue("@Tarazoee", MyLocal_ProductDATA.Tarazoee);
                    sqlcmd.Parameters.AddWithValue("@Include_MaliatAvarez", MyLocal_ProductDATA.Include_MaliatAvarez);
                    sqlcmd.Parameters.AddWithValue("@Maliat", MyLocal_ProductDATA.Maliat);
                    sqlcmd.Parameters.AddWithValue("@Avarez", MyLocal_ProductDATA.Avarez);

                    sqlcmd.Parameters.AddWithValue("@ProductFanniCode", MyLocal_ProductDATA.ProductFanniCode);
                    sqlcmd.Parameters.AddWithValue("@BarcodeForScale", MyLocal_ProductDATA.BarcodeForScale);
                    sqlcmd.Parameters.AddWithValue("@PercentDiscount", MyLocal_ProductDATA.PercentDiscount);

                    sqlcmd.Parameters.AddWithValue("@CountryId", MyLocal_ProductDATA.CountryId);
                    sqlcmd.Parameters.AddWithValue("@BrandId", MyLocal_ProductDATA.BrandId);
                    sqlcmd.Parameters.AddWithValue("@TaminkonandehBarcode", MyLocal_ProductDATA.TaminkonandehBarcode);
                    sqlcmd.Parameters.AddWithValue("@Taminkonandehcode", MyLocal_ProductDATA.Taminkonandehcode);

                    sqlcmd.Parameters.AddWithValue("@AvePurchasePrice", MyLocal_ProductDATA.AvePurchasePrice);
                    sqlcmd.Parameters.AddWithValue("@PurchasePrice", MyLocal_ProductDATA.PurchasePrice);

                    // Opening the connection inside the try means a connection failure is also
                    // reported through the returned message.
                    try
                    {
                        sqlcon.Open();
                        sqlcmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Callers detect failure by a non-empty return value.
                        R = ex.Message;
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return R;

        }

        #endregion

        #region : Insert :

        /// <summary>
        /// Creates a product: one Product row built from the data object plus fixed values, then a
        /// Product_Anbar row for the same AnbarId with all stock figures at zero. Both inserts run
        /// in one transaction. It returns "" when the transaction commits and the exception message
        /// when either insert fails.
        /// </summary>
        public string Insert(MyClient_ProductDATA MyLocal_ProductDATA)
        {
            MyClient_CommonDA MyMyClient_CommonDA = new MyClient_CommonDA();

            // The current time is converted to a Shamsi string and back through MyClient_CommonDA.
            // The result, ConvertedDt, becomes FirstDate of the new Product_Anbar row.
            DateTime Dt = DateTime.Now;
            string ShamsiDate = MyMyClient_CommonDA.MiladiToShamsi(Dt);
            DateTime ConvertedDt = MyMyClient_CommonDA.ShamsiToMiladi(ShamsiDate);
            String R = "";
            using (SqlConnection sqlcon = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = sqlcon;
                    sqlcmd.CommandType = CommandType.Text;
                    // Same null-picture split as in Update. The @Picture parameter is added
                    // further down only when Picture is non-null.
                    if (MyLocal_ProductDATA.Picture != null)
                    {
                        sqlcmd.CommandText = @"Insert Into Product (AnbarId,ProductSubGroupId,UOMId,ProductCode,ProductName
                               ,SalePrice,LastSalePrice,FirstPurchasePrice,PurchasePrice,AvePurchasePrice,IsActive,Model,
                                 P_Country,Description,KitchenId,PlaceId,Picture,SarfaslIdForKhadamat,UserId,VasetehPercent,IsSaleWithDiscount
                               ,SalePriceWithDiscount,SoodType ,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value 
                                 ,Include_MaliatAvarez , Maliat , Avarez, SarfaslIdForHazinehZayeat,ProductFanniCode, 
                                 BarcodeForScale,Makan ,PercentDiscount,SarfaslIdForMasrafi,PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode 
                               ,SarfaslIdForForosh, SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen, OtherKitchenId ,Vazn   ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode)
      
                                    values 
                                   (@AnbarId,@ProductSubGroupId,@UOMId,@ProductCode,@ProductName 
                                   ,@SalePrice,@LastSalePrice,@FirstPurchasePrice,@PurchasePrice,@AvePurchasePrice,@IsActive,@Model 
                                 ,@P_Country,@Description,@KitchenId,@PlaceId,@Picture,@SarfaslIdForKhadamat,@Userid,@VasetehPercent,@IsSaleWithDiscount 
                               ,@SalePriceWithDiscount,@SoodType,@Personeli,@PluNo,@WeightUnit,@Tarazoee ,@UOMId2,@UOM2Value 
                                 ,@Include_MaliatAvarez ,@Maliat , @Avarez, @SarfaslIdForHazinehZayeat,@ProductFanniCode , 
                                 @BarcodeForScale,@Makan ,@PercentDiscount,@SarfaslIdForMasrafi,@PhiTamamShodehAfterMaliatAvarez,@ProductSize,@ProductColor,@SortCode 
                               ,@SarfaslIdForForosh,@SarfaslIdForKharid,@SarfaslIdForBarForosh,@SarfaslIdForBarKharid,@MohlatTasviyeh ,@HasOtherKitchen, @OtherKitchenId,@Vazn   ,@CountryId,@BrandId,@TaminkonandehBarcode,@Taminkonandehcode)
                       select SCOPE_iDENTITY() AS  ProductId";
                    }
                    else
                    {
                        sqlcmd.CommandText = @"Insert Into Product (AnbarId,ProductSubGroupId,UOMId,ProductCode,ProductName
                                ,SalePrice,LastSalePrice,FirstPurchasePrice,PurchasePrice,AvePurchasePrice,IsActive,Model, 
                                 P_Country,Description,KitchenId,PlaceId,SarfaslIdForKhadamat,UserId,VasetehPercent,IsSaleWithDiscount 
                               ,SalePriceWithDiscount ,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value 
                                 ,Include_MaliatAvarez , Maliat , Avarez ,SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale,Makan, 
                                PercentDiscount,SarfaslIdForMasrafi,PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode 
                               ,SarfaslIdForForosh, SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen, OtherKitchenId,Vazn    ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode  )
      
                                    values  
                                   (@AnbarId,@ProductSubGroupId,@UOMId,@ProductCode,@ProductName 
                                   ,@SalePrice,@LastSalePrice,@FirstPurchasePrice,@PurchasePrice,@AvePurchasePrice,@IsActive,@Model 
                                 ,@P_Country,@Description,@KitchenId,@PlaceId,@SarfaslIdForKhadamat,@UserId,@VasetehPercent,@IsSaleWithDiscount 
                                  ,@SalePriceWithDiscount,@SoodType,@Personeli,@PluNo,@WeightUnit,@Tarazoee,@UOMId2, 
                                  @UOM2Value ,@Include_MaliatAvarez , @Maliat , @Avarez, @SarfaslIdForHazinehZayeat,@ProductFanniCode,@BarcodeForScale,@Makan, 
                          @PercentDiscount,@SarfaslIdForMasrafi,@PhiTamamShodehAfterMaliatAvarez,@ProductSize,@ProductColor,@SortCode 
                               ,@SarfaslIdForForosh, @SarfaslIdForKharid,@SarfaslIdForBarForosh,@SarfaslIdForBarKharid,@MohlatTasviyeh ,@HasOtherKitchen, @OtherKitchenId,@Vazn    ,@CountryId,@BrandId,@TaminkonandehBarcode,@Taminkonandehcode )  
                         select SCOPE_iDENTITY() AS  ProductId ";
                    }
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@AnbarId", MyLocal_ProductDATA.AnbarId);
                    sqlcmd.Parameters.AddWithValue("@ProductSubGroupId", MyLocal_ProductDATA.ProductSubGroupId);
                    sqlcmd.Parameters.AddWithValue("@UOMId", MyLocal_ProductDATA.UOMId);
                    // As in Update, a null ProductCode or ProductName throws here, outside any try
                    // block.
                    sqlcmd.Parameters.AddWithValue("@ProductCode", MyLocal_ProductDATA.ProductCode.Trim());
                    sqlcmd.Parameters.AddWithValue("@ProductName", MyLocal_ProductDATA.ProductName.Trim());
                    sqlcmd.Parameters.AddWithValue("@SalePrice", MyLocal_ProductDATA.SalePrice);
                    sqlcmd.Parameters.AddWithValue("@LastSalePrice", MyLocal_ProductDATA.LastSalePrice);
                    sqlcmd.Parameters.AddWithValue("@FirstPurchasePrice", MyLocal_ProductDATA.FirstPurchasePrice);
                    sqlcmd.Parameters.AddWithValue("@PurchasePrice", MyLocal_ProductDATA.PurchasePrice);
                    sqlcmd.Parameters.AddWithValue("@AvePurchasePrice", MyLocal_ProductDATA.AvePurchasePrice);
                    sqlcmd.Parameters.AddWithValue("@IsActive", MyLocal_ProductDATA.IsActive);
                    sqlcmd.Parameters.AddWithValue("@Model", MyLocal_ProductDATA.Model);
                    sqlcmd.Parameters.AddWithValue("@P_Country", MyLocal_ProductDATA.P_Country);


                    sqlcmd.Parameters.AddWithValue("@Description", MyLocal_ProductDATA.Description);

                    // From here on, many columns get constants instead of fields of
                    // MyLocal_ProductDATA. Setting those properties on the data object does not
                    // affect a newly inserted row.
                    sqlcmd.Parameters.AddWithValue("@KitchenId", 0);// Umomi
                    sqlcmd.Parameters.AddWithValue("@PlaceId", 0);// Umomi


                    sqlcmd.Parameters.AddWithValue("@UserId", MyLocal_ProductDATA.UserId);
                    sqlcmd.Parameters.AddWithValue("@VasetehPercent", MyLocal_ProductDATA.VasetehPercent);


                    sqlcmd.Parameters.AddWithValue("@IsSaleWithDiscount", false);//Umomi
                    sqlcmd.Parameters.AddWithValue("@SalePriceWithDiscount", 0);//Umomi
                    sqlcmd.Parameters.AddWithValue("@SoodType", 1);//Umomi
                    sqlcmd.Parameters.AddWithValue("@Personeli", false); //Umomi
                    sqlcmd.Parameters.AddWithValue("@PluNo", MyLocal_ProductDATA.PluNo);
                    sqlcmd.Parameters.AddWithValue("@WeightUnit", MyLocal_ProductDATA.WeightUnit);
                    sqlcmd.Parameters.AddWithValue("@Tarazoee", MyLocal_ProductDATA.Tarazoee);
                    sqlcmd.Parameters.AddWithValue("@UOMId2", 0);
                    sqlcmd.Parameters.AddWithValue("@UOM2Value", 0);
                    sqlcmd.Parameters.AddWithValue("@Include_MaliatAvarez", MyLocal_ProductDATA.Include_MaliatAvarez);
                    sqlcmd.Parameters.AddWithValue("@Maliat", MyLocal_ProductDATA.Maliat);
                    sqlcmd.Parameters.AddWithValue("@Avarez", MyLocal_ProductDATA.Avarez);

                    // The Sarfasl ids in this method are fixed numbers written into every new
                    // product. Changing one changes it for all products created afterwards.
                    sqlcmd.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", 33); //Umomi
                    sqlcmd.Parameters.AddWithValue("@ProductFanniCode", MyLocal_ProductDATA.ProductFanniCode);
                    sqlcmd.Parameters.AddWithValue("@BarcodeForScale", MyLocal_ProductDATA.BarcodeForScale);
                    sqlcmd.Parameters.AddWithValue("@Makan", "");
                    sqlcmd.Parameters.AddWithValue("@PercentDiscount", MyLocal_ProductDATA.PercentDiscount);
                    sqlcmd.Parameters.AddWithValue("@PhiTamamShodehAfterMaliatAvarez", 0); //Umomi
                    sqlcmd.Parameters.AddWithValue("@ProductSize", "");
                    sqlcmd.Parameters.AddWithValue("@ProductColor", ""); //Umomi
                    sqlcmd.Parameters.AddWithValue("@SortCode", 0);

                    sqlcmd.Parameters.AddWithValue("@SarfaslIdForForosh", 60); //Umomi
                    sqlcmd.Parameters.AddWithValue("@SarfaslIdForKharid", 54); //Umomi
                    sqlcmd.Parameters.AddWithValue("@SarfaslIdForBarForosh", 62); //Umomi
                    sqlcmd.Parameters.AddWithValue("@SarfaslIdForBarKharid", 56); //Umomi
                    sqlcmd.Parameters.AddWithValue("@MohlatTasviyeh", 0); //Umomi
                    sqlcmd.Parameters.AddWithValue("@HasOtherKitchen", false);
                    sqlcmd.Parameters.AddWithValue("@OtherKitchenId", 0);//Umomi
                    sqlcmd.Parameters.AddWithValue("@Vazn", 0); //Umomi

                    if (MyLocal_ProductDATA.Picture != null)
                    {
                        sqlcmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.Image)).Value = MyLocal_ProductDATA.Picture;
                    }
                    sqlcmd.Parameters.AddWithValue("@SarfaslIdForKhadamat", 49);//Umomi
                    sqlcmd.Parameters.AddWithValue("@SarfaslIdForMasrafi", 33);//Umomi
                    sqlcmd.Parameters.AddWithValue("@CountryId", MyLocal_ProductDATA.CountryId);
                    sqlcmd.Parameters.AddWithValue("@BrandId", MyLocal_ProductDATA.BrandId);
                    sqlcmd.Parameters.AddWithValue("@TaminkonandehBarcode", MyLocal_ProductDATA.TaminkonandehBarcode);
                    sqlcmd.Parameters.AddWithValue("@Taminkonandehcode", MyLocal_ProductDATA.Taminkonandehcode);

                    try
                    {
                        // The connection must be open before BeginTransaction can be called on it.
                        sqlcon.Open();

                        using (SqlTransaction Trans = sqlcon.BeginTransaction())
                        {
                            // SqlClient requires every command run on a connection with a pending
                            // local transaction to carry that transaction. Without this
                            // assignment, ExecuteScalar throws InvalidOperationException.
                            sqlcmd.Transaction = Trans;

                            try
                            {

                                // The INSERT produces no result set, so ExecuteScalar returns the
                                // first column of the trailing SELECT, the new identity as a
                                // decimal. For example, 1250m becomes 1250 here.
                                int ProductId = Convert.ToInt32(sqlcmd.ExecuteScalar());

                                // The second command shares the connection and the transaction, so
                                // its insert commits or rolls back together with the Product row.
                                using (SqlCommand _sqlcmd = new SqlCommand())
                                {
                                    _sqlcmd.Transaction = Trans;
                                    _sqlcmd.Connection = sqlcon;
                                    _sqlcmd.CommandType = CommandType.Text;
                                    // The trailing SCOPE_IDENTITY select in this text is
                                    // discarded, because the command runs with ExecuteNonQuery.
                                    _sqlcmd.CommandText = @"Insert Into Product_Anbar (ProductId,AnbarId,FirstExist,Exist
                              ,ReorderPoint,MinValue,MaxValue,FirstDate,FirstExist2,Exist2 ) 
      
                                    values 
                                   (@ProductId,@AnbarId,@FirstExist,@Exist,@ReorderPoint 
                                   ,@MinValue,@MaxValue,@FirstDate,@FirstExist2,@Exist2) " + "select SCOPE_iDENTITY() AS  Product_AnbarId";

                                    _sqlcmd.Parameters.Clear();
                                    _sqlcmd.Parameters.AddWithValue("@ProductId", ProductId);
                                    _sqlcmd.Parameters.AddWithValue("@AnbarId", MyLocal_ProductDATA.AnbarId);
                                    _sqlcmd.Parameters.AddWithValue("@FirstExist", 0);
                                    _sqlcmd.Parameters.AddWithValue("@Exist", 0);
                                    _sqlcmd.Parameters.AddWithValue("@ReorderPoint", 0);
                                    _sqlcmd.Parameters.AddWithValue("@MinValue", 0);
                                    _sqlcmd.Parameters.AddWithValue("@MaxValue", 0);
                                    _sqlcmd.Parameters.AddWithValue("@FirstDate", ConvertedDt);
                                    _sqlcmd.Parameters.AddWithValue("@FirstExist2", 0);
                                    _sqlcmd.Parameters.AddWithValue("@Exist2", 0);

                                    _sqlcmd.ExecuteNonQuery();

                                }

                                // Commit happens only after both inserts succeed. An exception
                                // from either insert skips it and goes to the catch below.
                                Trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                R = ex.Message;
                                // R is set before the rollback, so the caller receives the
                                // message. The rollback also removes the Product row inserted
                                // earlier in this transaction.
                                Trans.Rollback();
                                MessageBox.Show(ex.Message);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return R;

        }
        #endregion

        #region : GetByCode :

        /// <summary>
        /// Looks up a product name by code. It always returns a new data object, never null, and
        /// fills only ProductCode and ProductName. Example: code "A12" matching a row named "Tea"
        /// yields ProductCode "A12" and ProductName "Tea". If several rows share the code, only the
        /// first row read is used.
        /// </summary>
        public MyClient_ProductDATA GetByCode(String Product_Code)
        {
            MyClient_ProductDATA MyLocal_ProductDATA = new MyClient_ProductDATA();

            using (SqlConnection sqlcon = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = sqlcon;
                    sqlcmd.CommandType = CommandType.Text;
                    sqlcmd.CommandText = "SELECT   ProductName  FROM         dbo.Product  where ProductCode=@ProductCode";
                    sqlcmd.Parameters.Clear();
                    // A null code is sent as "", because a parameter with a C# null Value counts
                    // as not supplied and would make the command fail.
                    sqlcmd.Parameters.AddWithValue("@ProductCode", Product_Code ?? "");
                    try
                    {
                        sqlcon.Open();
                        using (SqlDataReader reader = sqlcmd.ExecuteReader())
                        {
                            // The ordinal can be looked up before Read, because the column layout
                            // is known as soon as the reader opens.
                            int OProductName = reader.GetOrdinal("ProductName");

                            try
                            {
                                reader.Read();

                                // ProductCode gets the argument exactly as passed, possibly null,
                                // not the "" used in the query.
                                MyLocal_ProductDATA.ProductCode = Product_Code;

                                // A NULL name in the database leaves ProductName at the data
                                // object's default.
                                if (!reader.IsDBNull(OProductName))
                                {
                                    MyLocal_ProductDATA.ProductName = reader[OProductName].ToString();
                                }


                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }

                        }
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message);
                    }

                }

            }
            // After a caught error, the object is still returned, holding whichever fields were
            // set before the failure. Callers cannot tell a failed lookup from an empty one except
            // by the message box.
            return MyLocal_ProductDATA;



        }

        #endregion
    }
}
