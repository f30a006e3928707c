/*
 * Reads and writes rows of the Product_Anbar table, which pairs a ProductId with an AnbarId and
 * holds stock figures such as Exist, FirstExist, Exist2, FirstExist2, MinValue, MaxValue and
 * ReorderPoint; one method also creates the Product row itself. Every method opens its own
 * SqlConnection from _ConSTR, binds values by parameter name, runs one statement or stored
 * procedure and disposes everything before returning, so calls share no connection or state.
 * Insert1 alone uses a transaction: it runs a product-insert procedure, takes the new ProductId
 * from its scalar result and passes it to InsertToProduct_Anbar. The readers use only the first
 * row that matches both ids. Database failures do not reach the caller: they show a message box or
 * are swallowed, and the caller gets 0 or null instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public partial class Product_AnbarDA
    {
        public int Insert1(Product_AnbarDATA ProductAnbar_Data)
        {
            // Stays 0 unless both procedures run to completion.
            int count = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The picture decides the procedure: with a picture InsertToProduct is called
                    // and later gets an extra @Picture parameter, without one InsertToProduct2 is
                    // called and @Picture is never added. Every parameter binding below sits
                    // outside the try blocks, so a null TheProduct or a null nested object throws
                    // straight to the caller.
                    if (ProductAnbar_Data.TheProduct.Picture != null)
                    { cmd.CommandText = "InsertToProduct";}
                    else
                    { cmd.CommandText = "InsertToProduct2";}
                    cmd.Parameters.Clear();	
                    //...Product..........
                    cmd.Parameters.AddWithValue("@AnbarId", ProductAnbar_Data.TheProduct.AnbarId);
                    // Reads through TheProduct.theProductSubGroup, so that object must be set
                    // before calling or a NullReferenceException escapes this method.
                    cmd.Parameters.AddWithValue("@ProductSubGroupId", ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId);
                    cmd.Parameters.AddWithValue("@UOMId", ProductAnbar_Data.TheProduct.UOMId);
                   
                    cmd.Parameters.AddWithValue("@ProductCode", ProductAnbar_Data.TheProduct.ProductCode);
                    cmd.Parameters.AddWithValue("@ProductName", ProductAnbar_Data.TheProduct.ProductName);
                    cmd.Parameters.AddWithValue("@SalePrice", ProductAnbar_Data.TheProduct.SalePrice);
                    cmd.Parameters.AddWithValue("@LastSalePrice", ProductAnbar_Data.TheProduct.LastSalePrice);
                    cmd.Parameters.AddWithValue("@FirstPurchasePrice", ProductAnbar_Data.TheProduct.FirstPurchasePrice);
                    cmd.Parameters.AddWithValue("@PurchasePrice",ProductAnbar_Data.TheProduct.PurchasePrice);
                    cmd.Parameters.AddWithValue("@AvePurchasePrice",ProductAnbar_Data.TheProduct.AvePurchasePrice);

                    cmd.Parameters.AddWithValue("@IsActive", ProductAnbar_Data.TheProduct.IsActive);
                    cmd.Parameters.AddWithValue("@Model", ProductAnbar_Data.TheProduct.Model);
                    cmd.Parameters.AddWithValue("@P_Country", ProductAnbar_Data.TheProduct.P_Country);
                    cmd.Parameters.AddWithValue("@Description", ProductAnbar_Data.TheProduct.Description);
                    cmd.Parameters.AddWithValue("@KitchenId", ProductAnbar_Data.TheProduct.KitchenId);
                    cmd.Parameters.AddWithValue("@PlaceId", ProductAnbar_Data.TheProduct.PlaceId);
                    // The user id comes from the static HomePage.CurrentUser_Data rather than from
                    // the argument, so a current user must already be set there; otherwise the
                    // exception escapes, because this line is outside the try blocks.
                    cmd.Parameters.AddWithValue("@UserId", HomePage.CurrentUser_Data.UserId);
                    cmd.Parameters.AddWithValue("@VasetehPercent", ProductAnbar_Data.TheProduct.VasetehPercent);
                    cmd.Parameters.AddWithValue("@IsSaleWithDiscount", ProductAnbar_Data.TheProduct.IsSaleWithDiscount);
                    cmd.Parameters.AddWithValue("@SalePriceWithDiscount", ProductAnbar_Data.TheProduct.SalePriceWithDiscount);
                    cmd.Parameters.AddWithValue("@SoodType", ProductAnbar_Data.TheProduct.SoodType);
                    cmd.Parameters.AddWithValue("@Personeli", ProductAnbar_Data.TheProduct.Personeli);
                    cmd.Parameters.AddWithValue("@PluNo", ProductAnbar_Data.TheProduct.PluNo);
                    cmd.Parameters.AddWithValue("@WeightUnit", ProductAnbar_Data.TheProduct.WeightUnit);
                    cmd.Parameters.AddWithValue("@Tarazoee", ProductAnbar_Data.TheProduct.Tarazoee);
                    cmd.Parameters.AddWithValue("@UOMId2", ProductAnbar_Data.TheProduct.UOMId2);
                    cmd.Parameters.AddWithValue("@UOM2Value", ProductAnbar_Data.TheProduct.UOM2Value);
                    cmd.Parameters.AddWithValue("@Include_MaliatAvarez", ProductAnbar_Data.TheProduct.Include_MaliatAvarez);
                    cmd.Parameters.AddWithValue("@Maliat", ProductAnbar_Data.TheProduct.Maliat);
                    cmd.Parameters.AddWithValue("@Avarez", ProductAnbar_Data.TheProduct.Avarez);
                   
                    cmd.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", ProductAnbar_Data.TheProduct.SarfaslIdForHazinehZayeat);
                    cmd.Parameters.AddWithValue("@ProductFanniCode", ProductAnbar_Data.TheProduct.ProductFanniCode);
                    cmd.Parameters.AddWithValue("@BarcodeForScale", ProductAnbar_Data.TheProduct.BarcodeForScale);

                    cmd.Parameters.AddWithValue("@Makan", ProductAnbar_Data.TheProduct.Makan);
                    cmd.Parameters.AddWithValue("@PercentDiscount", ProductAnbar_Data.TheProduct.PercentDiscount);
                    cmd.Parameters.AddWithValue("@PhiTamamShodehAfterMaliatAvarez", ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez);

                    cmd.Parameters.AddWithValue("@ProductSize", ProductAnbar_Data.TheProduct.ProductSize);
                    cmd.Parameters.AddWithValue("@ProductColor", ProductAnbar_Data.TheProduct.ProductColor);

                    cmd.Parameters.AddWithValue("@SortCode", ProductAnbar_Data.TheProduct.SortCode);

                    cmd.Parameters.AddWithValue("@SarfaslIdForForosh", ProductAnbar_Data.TheProduct.SarfaslIdForForosh);
        cmd.Parameters.AddWithValue("@SarfaslIdForKharid", ProductAnbar_Data.TheProduct.SarfaslIdForKharid);

        cmd.Parameters.AddWithValue("@SarfaslIdForBarForosh", ProductAnbar_Data.TheProduct.SarfaslIdForBarForosh);
        cmd.Parameters.AddWithValue("@SarfaslIdForBarKharid", ProductAnbar_Data.TheProduct.SarfaslIdForBarKharid);

        cmd.Parameters.AddWithValue("@MohlatTasviyeh", ProductAnbar_Data.TheProduct.MohlatTasviyeh);

        cmd.Parameters.AddWithValue("@HasOtherKitchen", ProductAnbar_Data.TheProduct.HasOtherKitchen);
        cmd.Parameters.AddWithValue("@OtherKitchenId", ProductAnbar_Data.TheProduct.OtherKitchenId);

        cmd.Parameters.AddWithValue("@Vazn", ProductAnbar_Data.TheProduct.Vazn);

        cmd.Parameters.AddWithValue("@CountryId", ProductAnbar_Data.TheProduct.CountryId);
        cmd.Parameters.AddWithValue("@BrandId", ProductAnbar_Data.TheProduct.BrandId);

        cmd.Parameters.AddWithValue("@TaminkonandehBarcode", ProductAnbar_Data.TheProduct.TaminkonandehBarcode);
        cmd.Parameters.AddWithValue("@Taminkonandehcode", ProductAnbar_Data.TheProduct.Taminkonandehcode);
        cmd.Parameters.AddWithValue("@PagePLU", ProductAnbar_Data.TheProduct.PagePLU);
        cmd.Parameters.AddWithValue("@PLUKey", ProductAnbar_Data.TheProduct.PLUKey);
        cmd.Parameters.AddWithValue("@ForFishPrinting", ProductAnbar_Data.TheProduct.ForFishPrinting);
        cmd.Parameters.AddWithValue("@ProductArea", ProductAnbar_Data.TheProduct.ProductArea);
        cmd.Parameters.AddWithValue("@MasrafkonandehPrice", ProductAnbar_Data.TheProduct.MasrafkonandehPrice);

        // Repeats the test used to pick the procedure; the two checks must stay in step so
        // InsertToProduct always gets @Picture and InsertToProduct2 never does.
        if (ProductAnbar_Data.TheProduct.Picture != null)
        {
            // The parameter is typed as SqlDbType.Image explicitly instead of letting AddWithValue
            // infer the type from the value.
            cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.Image)).Value=ProductAnbar_Data.TheProduct.Picture;
        }
        cmd.Parameters.AddWithValue("@SarfaslIdForKhadamat", ProductAnbar_Data.TheProduct.SarfaslIdForKhadamat);
        cmd.Parameters.AddWithValue("@SarfaslIdForMasrafi", ProductAnbar_Data.TheProduct.SarfaslIdForMasrafi);

        cmd.Parameters.AddWithValue("@Tool", ProductAnbar_Data.TheProduct.Tool);
        cmd.Parameters.AddWithValue("@Arz", ProductAnbar_Data.TheProduct.Arz);
        cmd.Parameters.AddWithValue("@Jens", ProductAnbar_Data.TheProduct.Jens);
        cmd.Parameters.AddWithValue("@PaperOfChap", ProductAnbar_Data.TheProduct.PaperOfChap);
        cmd.Parameters.AddWithValue("@IsCake", ProductAnbar_Data.TheProduct.IsCake);
        cmd.Parameters.AddWithValue("@DiscountValue", ProductAnbar_Data.TheProduct.DiscountValue);
        cmd.Parameters.AddWithValue("@ForceDiscountByValue", ProductAnbar_Data.TheProduct.ForceDiscountByValue);
        // Null size and color codes are replaced by empty strings before binding, so these two
        // parameters always carry a string value. The replacement is written back into the
        // caller's TheProduct, which keeps "" after the call.
        if (ProductAnbar_Data.TheProduct.ProductSizeCode == null)
            ProductAnbar_Data.TheProduct.ProductSizeCode = "";
                    if (ProductAnbar_Data.TheProduct.ProductColorCode==null)
                        ProductAnbar_Data.TheProduct.ProductColorCode="";
        cmd.Parameters.AddWithValue("@ProductSizeCode", ProductAnbar_Data.TheProduct.ProductSizeCode);
        cmd.Parameters.AddWithValue("@ProductColorCode", ProductAnbar_Data.TheProduct.ProductColorCode);
        cmd.Parameters.AddWithValue("@SectionOfDibal", ProductAnbar_Data.TheProduct.SectionOfDibal);

                    // Open and BeginTransaction are covered by this outer try, whose handler shows
                    // the error in a plain MessageBox. Errors from the two procedures are handled
                    // by the inner try instead and produce no message.
                    try
                    {
                        conn.Open();
                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            // The command has to be enlisted, because SqlClient will not execute a
                            // command on a connection with a pending local transaction unless the
                            // command carries that transaction.
                            cmd.Transaction = trans;
                            try
                            {
                                // ExecuteScalar returns the first column of the first row the
                                // procedure yields, and that value is taken as the new ProductId.
                                // If the procedure yields no row, Convert.ToInt32(null) gives 0
                                // and InsertToProduct_Anbar is still called with ProductId 0.
                                int ProductId = Convert.ToInt32(cmd.ExecuteScalar());
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    // Enlisted in the same transaction for the same reason as cmd,
                                    // so the stock row commits or rolls back together with the
                                    // product row.
                                    cmd2.Transaction = trans;
                                    cmd2.Connection = conn;
                                    cmd2.CommandType = CommandType.StoredProcedure;
                                    cmd2.CommandText = "InsertToProduct_Anbar";

                                    cmd2.Parameters.Clear();
                                    // The id comes from the first procedure;
                                    // ProductAnbar_Data.ProductId is neither read nor updated
                                    // here.
                                    cmd2.Parameters.AddWithValue("@ProductId", ProductId);
                                    cmd2.Parameters.AddWithValue("@AnbarId", ProductAnbar_Data.AnbarId);
                                    cmd2.Parameters.AddWithValue("@FirstExist", ProductAnbar_Data.FirstExist);
                                    cmd2.Parameters.AddWithValue("@Exist", ProductAnbar_Data.Exist);
                                    cmd2.Parameters.AddWithValue("@ReorderPoint", ProductAnbar_Data.ReorderPoint);
                                    cmd2.Parameters.AddWithValue("@MinValue", ProductAnbar_Data.MinValue);
                                    cmd2.Parameters.AddWithValue("@MaxValue", ProductAnbar_Data.MaxValue);
                                    cmd2.Parameters.AddWithValue("@FirstDate", ProductAnbar_Data.FirstDate);
                                    cmd2.Parameters.AddWithValue("@FirstExist2", ProductAnbar_Data.FirstExist2);
                                    cmd2.Parameters.AddWithValue("@Exist2", ProductAnbar_Data.Exist2);

                                    // count is assigned only after both procedures have returned,
                                    // so an exception in either one leaves it at 0.
                                    count = Convert.ToInt32(cmd2.ExecuteScalar());
                                }
                                // Nothing is committed until both procedures succeed, so a failure
                                // in the second rolls back the product insert as well and no
                                // product is left without its stock row.
                                trans.Commit();

                            }
                            catch (Exception )
                            {
                                // The exception is dropped after the rollback; the caller sees
                                // only the 0 return value.
                                trans.Rollback();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return count;
        }
        /// <summary>
        /// Inserts only the Product_Anbar row for a product that already exists, taking ProductId
        /// from the argument. Returns the procedure's scalar as an int, or 0 after showing a
        /// right-to-left error box if opening or executing fails.
        /// </summary>
        public int Insert(Product_AnbarDATA ProAnbar_Data)
        {
            int count = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Same procedure as the second step of Insert1. The parameters are added in a
                    // different order here, which does not matter because stored procedure
                    // parameters are matched by name.
                    cmd.CommandText = "InsertToProduct_Anbar";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProAnbar_Data.ProductId);
                    cmd.Parameters.AddWithValue("@AnbarId", ProAnbar_Data.AnbarId);
                    cmd.Parameters.AddWithValue("@Exist", ProAnbar_Data.Exist);
                    cmd.Parameters.AddWithValue("@FirstExist", ProAnbar_Data.FirstExist);

                    cmd.Parameters.AddWithValue("@MinValue", ProAnbar_Data.MinValue);
                    cmd.Parameters.AddWithValue("@MaxValue", ProAnbar_Data.MaxValue);
                    cmd.Parameters.AddWithValue("@ReorderPoint", ProAnbar_Data.ReorderPoint);
                    cmd.Parameters.AddWithValue("@FirstDate", ProAnbar_Data.FirstDate);

                    cmd.Parameters.AddWithValue("@Exist2", ProAnbar_Data.Exist2);
                    cmd.Parameters.AddWithValue("@FirstExist2", ProAnbar_Data.FirstExist2);
                    try
                    {
                        conn.Open();
                        // No transaction is involved, so whatever the procedure does is committed
                        // by the procedure call itself.
                        count = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return count;
        }

        /// <summary>
        /// Overwrites all eight stock fields of the row keyed by ProductId and AnbarId with the
        /// values in the argument, so any field the caller left at its default is written over the
        /// stored value. If no row matches, nothing changes and no error is raised. The row count
        /// from ExecuteNonQuery is discarded, and failures only show a message box.
        /// </summary>
        public void Update(Product_AnbarDATA ProAnbar_Data)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // ProductId and AnbarId appear only in the WHERE clause, so this statement
                    // cannot move a row to another product or anbar.
                    cmd.CommandText = "update Product_Anbar  set Exist=@Exist , FirstExist=@FirstExist ,MinValue=@MinValue , MaxValue=@MaxValue,ReorderPoint=@ReorderPoint , FirstDate=@FirstDate,Exist2=@Exist2 , FirstExist2=@FirstExist2  where ProductId=@ProductId AND AnbarId=@AnbarId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Exist", ProAnbar_Data.Exist);
                    cmd.Parameters.AddWithValue("@FirstExist", ProAnbar_Data.FirstExist);
                    cmd.Parameters.AddWithValue("@MinValue", ProAnbar_Data.MinValue);
                    cmd.Parameters.AddWithValue("@MaxValue", ProAnbar_Data.MaxValue);
                    cmd.Parameters.AddWithValue("@ReorderPoint", ProAnbar_Data.ReorderPoint);
                    cmd.Parameters.AddWithValue("@FirstDate", ProAnbar_Data.FirstDate);
                    cmd.Parameters.AddWithValue("@ProductId", ProAnbar_Data.ProductId);
                    cmd.Parameters.AddWithValue("@AnbarId",ProAnbar_Data.AnbarId);
                    cmd.Parameters.AddWithValue("@Exist2", ProAnbar_Data.Exist2);
                    cmd.Parameters.AddWithValue("@FirstExist2", ProAnbar_Data.FirstExist2);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the Product_AnbarID of the pair and returns 0 when no row matches, when the
        /// column is NULL, or when the query fails.
        /// </summary>
        public int GetProduct_AnbarIDByAnbarIdProductId(int _AnbarId, int _ProductId)
        {
            int ID = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     Product_AnbarID   FROM         dbo.Product_Anbar  Where ProductId=@ProductId AND AnbarId=@AnbarId ";
                    cmd.Parameters.Clear();
                    // These names lack the leading @ but still bind to @AnbarId and @ProductId,
                    // because SqlClient adds the prefix to parameter names that do not start with
                    // it.
                    cmd.Parameters.AddWithValue("AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("ProductId", _ProductId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader sqlDr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. With no matching row the
                                // reader has no current row, so IsDBNull throws, the empty catch
                                // swallows it and ID stays 0. If several rows match, only the
                                // first is used.
                                sqlDr.Read();

                                //Primary keys
                                int Product_AnbarIDIndex = sqlDr.GetOrdinal("Product_AnbarID");                                

                                if (!sqlDr.IsDBNull(Product_AnbarIDIndex))
                                    ID = Convert.ToInt32(sqlDr[Product_AnbarIDIndex]);
                                
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Open and ExecuteReader failures are shown in a plain MessageBox and also
                        // return 0, so the caller cannot tell an error from a missing row.
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return ID;
        }

        /// <summary>
        /// Loads the stock row for the pair, then attaches the full product and anbar objects from
        /// ProductDA.GetById and AnbarDA.GetById. Returns null when no row matches, when reading
        /// fails, or when attaching the related objects throws.
        /// </summary>
        public Product_AnbarDATA GetByAnbarIdProductId(int _AnbarId, int _ProductId)
        {
            // Created before the query so the ids and stock fields can be filled in place; any
            // failure replaces it with null.
            Product_AnbarDATA Pro_Data = new Product_AnbarDATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Selects by the same two ids as GetProduct_AnbarIDByAnbarIdProductId, but
                    // returns every stock column as well as the row id.
                    cmd.CommandText = "SELECT     Product_AnbarID, Exist, FirstExist , ReorderPoint, MinValue, MaxValue, FirstDate, Exist2, FirstExist2  FROM         dbo.Product_Anbar  Where ProductId=@ProductId AND AnbarId=@AnbarId ";
                    cmd.Parameters.Clear();                    
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);       
                    try
                    {
                        conn.Open();
                        using (SqlDataReader sqlDr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked here either. With no matching
                                // row the first IsDBNull throws, and the inner catch sets Pro_Data
                                // to null without showing a message.
                                sqlDr.Read();

                                //Primary keys
                                int Product_AnbarIDIndex = sqlDr.GetOrdinal("Product_AnbarID");

                                // Currency_TypeIndex and Currency_RIndex hold the ordinals of
                                // Exist and FirstExist.
                                int Currency_TypeIndex = sqlDr.GetOrdinal("Exist");
                                int Currency_RIndex = sqlDr.GetOrdinal("FirstExist");

                                int ReorderIndex = sqlDr.GetOrdinal("ReorderPoint");
                                int MinIndex = sqlDr.GetOrdinal("MinValue");

                                int MaxIndex = sqlDr.GetOrdinal("MaxValue");

                                int FirstDatesDateKeyIndex = sqlDr.GetOrdinal("FirstDate");

                                int Exist2Index = sqlDr.GetOrdinal("Exist2");
                                int FirstExist2Index = sqlDr.GetOrdinal("FirstExist2");


                                // The ids come from the arguments rather than from the row, which
                                // is why the query does not select them.
                                Pro_Data.ProductId =_ProductId;
                                Pro_Data.AnbarId =_AnbarId;
                                if (!sqlDr.IsDBNull(Product_AnbarIDIndex))
                                    Pro_Data.Product_AnbarId = (int)(sqlDr[Product_AnbarIDIndex]);

                                // A NULL column leaves its property as the new object had it; the
                                // same holds for each check below.
                                if (!sqlDr.IsDBNull(Currency_TypeIndex))
                                    Pro_Data.Exist = Convert.ToDecimal(sqlDr[Currency_TypeIndex]);
                                if (!sqlDr.IsDBNull(Currency_RIndex))
                                    Pro_Data.FirstExist = Convert.ToDecimal(sqlDr[Currency_RIndex]);

                                if (!sqlDr.IsDBNull(ReorderIndex))
                                    Pro_Data.ReorderPoint = Convert.ToDecimal(sqlDr[ReorderIndex]);
                                if (!sqlDr.IsDBNull(MinIndex))
                                    Pro_Data.MinValue = Convert.ToDecimal(sqlDr[MinIndex]);


                                if (!sqlDr.IsDBNull(MaxIndex))
                                    Pro_Data.MaxValue = Convert.ToDecimal(sqlDr[MaxIndex]);

                                if (!sqlDr.IsDBNull(FirstDatesDateKeyIndex))
                                    Pro_Data.FirstDate = Convert.ToDateTime(sqlDr[FirstDatesDateKeyIndex]);
                                                                

                                if (!sqlDr.IsDBNull(Exist2Index))
                                    Pro_Data.Exist2 = Convert.ToDecimal(sqlDr[Exist2Index]);
                                if (!sqlDr.IsDBNull(FirstExist2Index))
                                    Pro_Data.FirstExist2 = Convert.ToDecimal(sqlDr[FirstExist2Index]);
                            

                            }
                            catch (Exception )
                            {
                                Pro_Data = null;
                            }
                        }
                         
                    }
                    catch (Exception ex)
                    {
                        // Connection and reader failures are shown to the user, unlike read
                        // failures on the row itself, which are silent.
                        Pro_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            // This step runs even after the query has failed. With Pro_Data already null, the
            // first assignment throws a NullReferenceException, which the catch turns back into a
            // null result, so the method still returns null.
            try
            {
                ProductDA Product_DA = new ProductDA();
                Pro_Data.TheProduct = Product_DA.GetById(_ProductId);

                AnbarDA Anbar_da = new AnbarDA();
                Pro_Data.TheAnbar = Anbar_da.GetById(_AnbarId);

                // The loaded product is given the requested anbar's id and object, so
                // TheProduct.AnbarId matches _AnbarId whatever GetById filled in. If GetById
                // returned null, this line throws and the result becomes null.
                Pro_Data.TheProduct.AnbarId = _AnbarId;
                Pro_Data.TheProduct.TheAnbar = Pro_Data.TheAnbar;
            }
            catch (Exception)
            {
                Pro_Data = null;
            }
            
            return Pro_Data;

        }
        /// <summary>
        /// A lighter read of the same row that takes only Exist, ReorderPoint, MinValue and
        /// MaxValue and attaches no related objects. FirstExist, the second-unit figures and
        /// Product_AnbarId are not read. Returns null when no row matches or on error, like
        /// GetByAnbarIdProductId.
        /// </summary>
        public Product_AnbarDATA GetMinMaxValue_Exist_ReorderPoint_ByAnbarIdProductId(int _AnbarId, int _ProductId)
        {
            Product_AnbarDATA Pro_Data = new Product_AnbarDATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT      Exist, ReorderPoint, MinValue, MaxValue  FROM         dbo.Product_Anbar  Where ProductId=@ProductId AND AnbarId=@AnbarId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader sqlDr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // With no matching row the IsDBNull calls below throw and the
                                // result becomes null with no message, while a connection or query
                                // failure gives null after a message box.
                                sqlDr.Read();

                                int Currency_TypeIndex = sqlDr.GetOrdinal("Exist");

                                int ReorderIndex = sqlDr.GetOrdinal("ReorderPoint");
                                int MinIndex = sqlDr.GetOrdinal("MinValue");

                                int MaxIndex = sqlDr.GetOrdinal("MaxValue");


                                // As in GetByAnbarIdProductId, the ids are copied from the
                                // arguments because the query does not select them.
                                Pro_Data.ProductId = _ProductId;
                                Pro_Data.AnbarId = _AnbarId;
                                if (!sqlDr.IsDBNull(Currency_TypeIndex))
                                    Pro_Data.Exist = Convert.ToDecimal(sqlDr[Currency_TypeIndex]);

                                if (!sqlDr.IsDBNull(ReorderIndex))
                                    Pro_Data.ReorderPoint = Convert.ToDecimal(sqlDr[ReorderIndex]);
                                if (!sqlDr.IsDBNull(MinIndex))
                                    Pro_Data.MinValue = Convert.ToDecimal(sqlDr[MinIndex]);


                                if (!sqlDr.IsDBNull(MaxIndex))
                                    Pro_Data.MaxValue = Convert.ToDecimal(sqlDr[MaxIndex]);
                                                                


                            }
                            catch (Exception)
                            {
                                Pro_Data = null;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        Pro_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            
            return Pro_Data;

        }
        /// <summary>
        /// Reads the opening and current stock of the pair together with the product's
        /// FirstPurchasePrice, PurchasePrice and AvePurchasePrice into a Product_AnbarCustom1DATA.
        /// Returns null when no row matches or on error.
        /// </summary>
        public Product_AnbarCustom1DATA GetByAnbarIdProductIdCustom1(int _AnbarId, int _ProductId)
        {
            Product_AnbarCustom1DATA Pro_Data = new Product_AnbarCustom1DATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The join matches on both ProductId and AnbarId, so a row is found only when
                    // the Product row carries the same AnbarId as the Product_Anbar row. A product
                    // whose Product row stores a different AnbarId gives no result here, even
                    // though its Product_Anbar row exists.
                    cmd.CommandText = "SELECT     dbo.Product_Anbar.FirstExist,  dbo.Product.FirstPurchasePrice, dbo.Product_Anbar.Exist, dbo.Product.AvePurchasePrice,  dbo.Product.PurchasePrice  FROM         dbo.Product_Anbar INNER JOIN  dbo.Product ON dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId AND  dbo.Product_Anbar.ProductId = dbo.Product.ProductId  Where ( dbo.Product_Anbar.ProductId=@ProductId ) AND        ( dbo.Product_Anbar.AnbarId=@AnbarId ) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader sqlDr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // Read is not checked: with no match, the first IsDBNull throws
                                // and the inner catch returns null silently.
                                sqlDr.Read();

                                int Product_AnbarFirstExistIndex = sqlDr.GetOrdinal("FirstExist");

                                // FirstPurchasePrice, AvePurchasePrice and PurchasePrice come from
                                // the Product side of the join; FirstExist and Exist come from
                                // Product_Anbar.
                                int ProductFirstPurchasePriceIndex = sqlDr.GetOrdinal("FirstPurchasePrice");
                                int Product_AnbarExistIndex = sqlDr.GetOrdinal("Exist");

                                int ProductAvePurchasePriceIndex = sqlDr.GetOrdinal("AvePurchasePrice");
                                int ProductPurchasePriceIndex = sqlDr.GetOrdinal("PurchasePrice");

                                if (!sqlDr.IsDBNull(Product_AnbarFirstExistIndex))
                                    Pro_Data.FirstExist = Convert.ToDecimal(sqlDr[Product_AnbarFirstExistIndex]);

                                if (!sqlDr.IsDBNull(ProductFirstPurchasePriceIndex))
                                    Pro_Data.FirstPurchasePrice = Convert.ToDecimal(sqlDr[ProductFirstPurchasePriceIndex]);


                                if (!sqlDr.IsDBNull(Product_AnbarExistIndex))
                                    Pro_Data.Exist = Convert.ToDecimal(sqlDr[Product_AnbarExistIndex]);

                                if (!sqlDr.IsDBNull(ProductAvePurchasePriceIndex))
                                    Pro_Data.AvePurchasePrice = Convert.ToDecimal(sqlDr[ProductAvePurchasePriceIndex]);

                                if (!sqlDr.IsDBNull(ProductPurchasePriceIndex))
                                    Pro_Data.PurchasePrice = Convert.ToDecimal(sqlDr[ProductPurchasePriceIndex]);

                                

                            }
                            catch (Exception)
                            {
                                Pro_Data = null;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Open and ExecuteReader failures are shown in a message box and also give
                        // null.
                        Pro_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            
            return Pro_Data;

        }

        /// <summary>
        /// Same as GetByAnbarIdProductIdCustom1 but without AvePurchasePrice, which keeps whatever
        /// value the new object had. It returns the same Product_AnbarCustom1DATA type, so callers
        /// cannot tell from the type which columns were filled.
        /// </summary>
        public Product_AnbarCustom1DATA GetByAnbarIdProductIdCustom2(int _AnbarId, int _ProductId)
        {
            Product_AnbarCustom1DATA Pro_Data = new Product_AnbarCustom1DATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Uses the same two-column join as Custom1, so it also returns nothing when
                    // the Product row stores a different AnbarId.
                    cmd.CommandText = "SELECT     dbo.Product_Anbar.FirstExist,  dbo.Product.FirstPurchasePrice, dbo.Product_Anbar.Exist, dbo.Product.PurchasePrice  FROM         dbo.Product_Anbar INNER JOIN  dbo.Product ON dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId AND  dbo.Product_Anbar.ProductId = dbo.Product.ProductId  Where ( dbo.Product_Anbar.ProductId=@ProductId ) AND        ( dbo.Product_Anbar.AnbarId=@AnbarId ) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader sqlDr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // Read is not checked: with no matching row the first IsDBNull
                                // throws and the catch below returns null without a message.
                                sqlDr.Read();

                                int Product_AnbarFirstExistIndex = sqlDr.GetOrdinal("FirstExist");

                                int ProductFirstPurchasePriceIndex = sqlDr.GetOrdinal("FirstPurchasePrice");
                                int Product_AnbarExistIndex = sqlDr.GetOrdinal("Exist");

                                int ProductPurchasePriceIndex = sqlDr.GetOrdinal("PurchasePrice");

                                if (!sqlDr.IsDBNull(Product_AnbarFirstExistIndex))
                                    Pro_Data.FirstExist = Convert.ToDecimal(sqlDr[Product_AnbarFirstExistIndex]);

                                if (!sqlDr.IsDBNull(ProductFirstPurchasePriceIndex))
                                    Pro_Data.FirstPurchasePrice = Convert.ToDecimal(sqlDr[ProductFirstPurchasePriceIndex]);


                                if (!sqlDr.IsDBNull(Product_AnbarExistIndex))
                                    Pro_Data.Exist = Convert.ToDecimal(sqlDr[Product_AnbarExistIndex]);

                                if (!sqlDr.IsDBNull(ProductPurchasePriceIndex))
                                    Pro_Data.PurchasePrice = Convert.ToDecimal(sqlDr[ProductPurchasePriceIndex]);
                                
                            }
                            catch (Exception)
                            {
                                Pro_Data = null;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // As in the other readers, a connection or query failure gives null after
                        // the error box is shown.
                        Pro_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            
            return Pro_Data;

        }
    }
}
