/*
 * Reads and writes warehouse-product rows in the Product_Anbar table, along with the Product
 * columns tied to them, using ADO.NET commands against SQL Server. Every method opens its own
 * SqlConnection from the connection string captured at construction and closes it in a finally
 * block, so no connection is held between calls. The DataSet queries fill a table named
 * "Product_Anbar" and report failures in a message box instead of throwing, returning whatever was
 * filled. Update1 first compares a row stamp with the stored record. It then rewrites the Product
 * row, the Product_Anbar row and several dependent tables inside one transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    #region Product_AnbarDA     
    /// <summary>
    /// این کلاس دارای متدهایی برای بازیابی و بروز رسانی ، درج و حذف مطالب جدول دتابیس می باشد .
    /// The Product_AnbarDA class contains methods for retrieving , updating , Inserting and deleting of products.
    /// </summary>
    /// <remarks>
    /// از این کلاس استفاده می شود تا عملیات دسترسی و بازیابی از بروز رسانی ، درج و حذف جدول دتابیس روی مدل دتابیس انجام شود.
    /// This class is used for accessing, retreiving, updating, Inserting and deleting of database on the Database Model
    /// </remarks>
    public partial class Product_AnbarDA
    {
        #region Fields

        /// <summary>
        /// Connection string shared by all methods of this instance. It is read once in the
        /// constructor, so a later change to SplashForm.ConStr only reaches instances created
        /// afterwards.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region Constructors

        public Product_AnbarDA()
        {
            // Copies the application-wide connection string when the object is built, so
            // SplashForm.ConStr must already hold a usable value before this class is
            // instantiated.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
       
        #endregion

        #region Methods

        /// <summary>
        /// Returns the other warehouses in which the given product has a positive opening stock
        /// (FirstExist), leaving out the warehouse passed in. Example: product 5 has FirstExist 10
        /// in warehouse 1, 0 in warehouse 2 and 3 in warehouse 3. A call with AnbarId 1 and
        /// ProductId 5 yields one row, (5, 3). An empty table means no other warehouse holds
        /// opening stock for it.
        /// </summary>
        public DataSet FindAllProductForEditAvvalehDorehExist(int AnbarId, int ProductId)
            {
            DataSet DS = new DataSet();
            SqlConnection CN = new SqlConnection(_ConSTR);
            SqlCommand CMD = new SqlCommand();
            CMD.Connection = CN;
            CMD.CommandType = CommandType.Text;
            // TOP (100) PERCENT returns every matching row. Only the two ids are selected, so the
            // result tells which warehouses match but carries no quantities.
            CMD.CommandText = @" SELECT     TOP (100) PERCENT ProductId, AnbarId " +
                              " FROM         dbo.Product_Anbar  " +
                              " WHERE     (ProductId = @ProductId) AND (FirstExist > 0) AND (AnbarId <> @AnbarId)";
            
            // Clearing a fresh command changes nothing, but it keeps the list to exactly the two
            // names used in the SQL text.
            CMD.Parameters.Clear();
            CMD.Parameters.AddWithValue("@AnbarId", AnbarId);
            CMD.Parameters.AddWithValue("@ProductId", ProductId);

            try
                {
                // The connection is opened explicitly, so Fill leaves it open and the finally
                // block is the single place that closes it, whether Fill succeeds or throws.
                CN.Open();
                SqlDataAdapter DA = new SqlDataAdapter(CMD);
                DA.SelectCommand = CMD;
                // A CommandTimeout of 0 lets the query run without a time limit, so a slow server
                // blocks the caller instead of raising a timeout.
                DA.SelectCommand.CommandTimeout = 0;
                // Rows go into a table named "Product_Anbar". If the query fails before Fill
                // creates that table, the returned DataSet has no such table.
                DA.Fill(DS, "Product_Anbar");
                }
            catch (Exception ex)
                {
                // Failures are not rethrown. The exception text is shown in a right-aligned,
                // right-to-left error dialog through MsgBox.ShowMessage, and execution continues
                // to the return.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            finally
                {
                CN.Close();
                }
            // The result is never null. An empty or table-less DataSet means either no match or a
            // failure already shown to the user.
            return DS;
            }

        //برای اینکه چک کنیم یک کالا از شاخه مثبت یا منفی در یک انبار معرفی شده یا نه
        public bool IsDefineProductIdInAnbarId(int _AnbarId, int _ProductId)
            {
            // Starts as false, so both a missing row and any database error report the pair as not
            // defined.
            bool _IsDefine = false;
            SqlConnection CN = new SqlConnection(_ConSTR);
            SqlCommand CMD = new SqlCommand();

            CMD.Connection = CN;
            CMD.CommandType = CommandType.Text;
            // Only the existence of a row for the (AnbarId, ProductId) pair matters. The selected
            // Product_AnbarID value is never read.
            CMD.CommandText = "SELECT     Product_AnbarID " +
                              " FROM         dbo.Product_Anbar  Where  AnbarId=@AnbarId AND ProductId=@ProductId ";
            CMD.Parameters.Clear();
            CMD.Parameters.AddWithValue("@AnbarId", _AnbarId);
            CMD.Parameters.AddWithValue("@ProductId", _ProductId);
            try
                {
                CN.Open();
                SqlDataReader DR = CMD.ExecuteReader();
                DR.Read();
                // HasRows is true whenever the result set holds at least one row, whatever Read
                // returned, so two rows for the same pair also give true. Example: AnbarId 2 and
                // ProductId 7 with one matching row returns true. With no match, HasRows is false
                // and the method returns false.
                if (DR.HasRows)
                    {
                    _IsDefine = true;
                    }
                }
            catch (Exception ex)
                {
                // Errors are shown with a plain MessageBox rather than the MsgBox dialog used
                // elsewhere in this class, and the result is forced back to false.
                _IsDefine = false;
                System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            finally
                {
                CN.Close();
                }

            return _IsDefine;
            }

        /// <summary>
        /// Returns (AnbarId, ProductId) pairs filtered by the caller's Criteria and sorted by
        /// warehouse, then product. Because all joins are inner joins, a product whose Product,
        /// sub-group or main-group row is missing never appears, even with empty Criteria.
        /// </summary>
        public DataSet FindAllProductForGroupKardex(string Criteria)
            {
            DataSet DS = new DataSet();
            SqlConnection CN = new SqlConnection(_ConSTR);
            SqlCommand CMD = new SqlCommand();
            CMD.Connection = CN;
            CMD.CommandType = CommandType.Text;
            // Criteria is concatenated directly after the last ON condition and before ORDER BY,
            // so it must be SQL text that fits there. That is typically a WHERE clause over the
            // four joined tables, or an empty string to return every pair. Values inside it are
            // embedded as text, not bound as parameters.
            CMD.CommandText = " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId " +
                              " FROM         dbo.Product_Anbar INNER JOIN " +
                              "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                              "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                              "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "
                              + Criteria + " ORDER BY dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId ";
            // No parameters are added here; the command runs with only the text built above.
            CMD.Parameters.Clear();
            try
                {
                CN.Open();
                SqlDataAdapter DA = new SqlDataAdapter(CMD);
                DA.SelectCommand = CMD;
                DA.SelectCommand.CommandTimeout = 0;
                // Same fill pattern as the other queries: explicit open, no timeout, result table
                // named "Product_Anbar".
                DA.Fill(DS, "Product_Anbar");
                }
            catch (Exception ex)
                {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            finally
                {
                CN.Close();
                }
            return DS;
            }


        /// <summary>
        /// Lists the products of one sub-group that are defined in one warehouse, with their names,
        /// sorted by ProductName. Example: AnbarId 1 with SubGroupId 4 returns only warehouse-1
        /// rows whose product has ProductSubGroupId 4. A product of that sub-group defined only in
        /// warehouse 2 is left out.
        /// </summary>
        public DataSet FindAllProductInAnbar(int AnbarId, int SubGroupId)
            {
            DataSet DS = new DataSet();
            SqlConnection CN = new SqlConnection(_ConSTR);
            SqlCommand CMD = new SqlCommand();
            CMD.Connection = CN;
            CMD.CommandType = CommandType.Text;
            // The inner join drops Product_Anbar rows whose ProductId has no Product row, so each
            // returned row always has a ProductName.
            CMD.CommandText = " SELECT   TOP (100) PERCENT dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Product.ProductName " +
                             " FROM         dbo.Product_Anbar INNER JOIN " +
                             "       dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                             " WHERE     (dbo.Product_Anbar.AnbarId = @AnbarId) AND " +
                             " (dbo.Product.ProductSubGroupId = @ProductSubGroupId) " +
                             " ORDER BY dbo.Product.ProductName";
            CMD.Parameters.Clear();
            CMD.Parameters.AddWithValue("@AnbarId", AnbarId);
            CMD.Parameters.AddWithValue("@ProductSubGroupId", SubGroupId);
            
            try
                {
                CN.Open();
                SqlDataAdapter DA = new SqlDataAdapter(CMD);
                DA.SelectCommand = CMD;
                DA.SelectCommand.CommandTimeout = 0;
                DA.Fill(DS, "Product_Anbar");
                }
            catch (Exception ex)
                {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            finally
                {
                CN.Close();
                }
            return DS;
            }

        /// <summary>
        /// Saves an edited product and its stock row for one warehouse. NetWorkCode reports the
        /// pre-checks: -1 when the stored record is gone, 1 when the caller's timestamp no longer
        /// matches the stored one, and 0 otherwise. When _ChangeUOMId is false, the product keeps
        /// _OldUOMId as its unit. When it is true, the new unit is written and passed on to the
        /// dependent tables.
        /// </summary>
        public void Update1(Product_AnbarDATA ProductAnbar_Data, bool _ChangeUOMId, int _OldUOMId, out int NetWorkCode)
            {
            InvoiceItemDA IIDA = new InvoiceItemDA();
            PreInvoiceItemDA PIIDA = new PreInvoiceItemDA();
            SpeedInvoiceItemDA SIIDA = new SpeedInvoiceItemDA();
            TolidFormulaDA FormulaDA = new TolidFormulaDA();
            TolidFormulaItemDA FormulaItemDA = new TolidFormulaItemDA();
            Invoice_TolidDA T_Da = new Invoice_TolidDA();
            Invoice_TolidItemDA T_ItemDa = new Invoice_TolidItemDA();
            Rest_ProductMenuItemDA RMIDA = new Rest_ProductMenuItemDA();
            PPC_ProductMenuItemDA PPCMIDa = new PPC_ProductMenuItemDA();
            ProductDA PRDA = new ProductDA();
            ProductCodeDA PCDA = new ProductCodeDA();
            // Stays 0 once the checks pass, whether the later transaction commits or is rolled
            // back. Database failures after this point are reported only through message boxes.
            NetWorkCode = 0;
            // Reloads the stored record by Product_AnbarId, so its TheProduct.MyTimeStamp can be
            // compared with the stamp the caller holds.
            Model.Data.Product_AnbarDATA OldSavedProductAnbarData = GetById(ProductAnbar_Data.Product_AnbarId);
            if (OldSavedProductAnbarData == null)
                {
                // The record no longer exists, so nothing is written and no connection is opened.
                NetWorkCode = -1;
                return;
                }
            // Compares the two stamps element by element over the stored stamp's length, so the
            // caller's stamp must be at least that long or GetValue throws. Example: if the stored
            // element at index 7 reads 210 and the caller's reads 209, NetWorkCode becomes 1 and
            // the method returns before any write.
            for (int i = 0, j = OldSavedProductAnbarData.TheProduct.MyTimeStamp.GetLength(0); i < j; i++)
                {
                // ToString turns each element into text, so the test compares element values
                // rather than object references.
                string objNew = ProductAnbar_Data.TheProduct.MyTimeStamp.GetValue(i).ToString();
                string objOld = OldSavedProductAnbarData.TheProduct.MyTimeStamp.GetValue(i).ToString();
                if (objNew != objOld)
                    {
                    NetWorkCode = 1;
                    return;
                    }
                }

            // The Product row is matched on the product's base warehouse from
            // GetBaseAnbarIdByProductId, not on ProductAnbar_Data.AnbarId. The Product_Anbar
            // update further down uses the latter, so the two statements can target different
            // warehouses.
            int AnbarId = PRDA.GetBaseAnbarIdByProductId(ProductAnbar_Data.ProductId);
            SqlConnection CN = new SqlConnection(_ConSTR);
            SqlCommand CMD = new SqlCommand();
            CMD.Connection = CN;
            CMD.CommandType = CommandType.Text;
            // The two statements differ only in the Picture column. With a picture, it is bound to
            // @Picture; without one, it is set to NULL, so an edit that removes the image clears
            // it in the database.
            if (ProductAnbar_Data.TheProduct.Picture != null)
                {
                CMD.CommandText = "update Product  " +
                                 "set ProductSubGroupId=@ProductSubGroupId,UOMId=@UOMId,ProductCode=@ProductCode,ProductName=@ProductName,SalePrice=@SalePrice " +
                                 " ,FirstPurchasePrice=@FirstPurchasePrice,PurchasePrice=@PurchasePrice,AvePurchasePrice=@AvePurchasePrice,IsActive=@IsActive,Model=@Model,P_Country=@P_Country,Description=@Description,Makan=@Makan " +
                                 " ,Picture=@Picture " +
                                 " ,SarfaslIdForKhadamat=@SarfaslIdForKhadamat " +
                                 " ,KitchenId=@KitchenId " +
                                 " ,PlaceId=@PlaceId " +
                                 " ,UserId=@UserId " +
                                 " ,VasetehPercent=@VasetehPercent,IsSaleWithDiscount=@IsSaleWithDiscount,SalePriceWithDiscount=@SalePriceWithDiscount,SoodType=@SoodType " +
                                 " ,Personeli=@Personeli " +
                                 " ,PluNo=@PluNo " +
                                 " ,WeightUnit=@WeightUnit " +
                                 " ,Tarazoee=@Tarazoee " +
                                 " ,UOMId2=@UOMId2 " +
                                 " ,UOM2Value=@UOM2Value " +
                                 " ,Include_MaliatAvarez=@Include_MaliatAvarez " +
                                 " ,Maliat=@Maliat " +
                                 " ,Avarez=@Avarez " +
                                 " ,SarfaslIdForHazinehZayeat=@SarfaslIdForHazinehZayeat " +
                                 " ,ProductFanniCode=@ProductFanniCode " +
                                 " ,BarcodeForScale=@BarcodeForScale " +
                                 " ,PercentDiscount=@PercentDiscount " +
                                 " ,SarfaslIdForMasrafi=@SarfaslIdForMasrafi " +
                                 " ,PhiTamamShodehAfterMaliatAvarez=@PhiTamamShodehAfterMaliatAvarez " +
                                 " ,ProductSizeCode=@ProductSizeCode " +
                                 " ,ProductColorCode=@ProductColorCode " +
                                 " ,SortCode=@SortCode " +
                                 " ,SarfaslIdForForosh=@SarfaslIdForForosh " +
                                 " ,SarfaslIdForKharid=@SarfaslIdForKharid " +
                                 " ,SarfaslIdForBarForosh=@SarfaslIdForBarForosh " +
                                 " ,SarfaslIdForBarKharid=@SarfaslIdForBarKharid " +
                                 " ,MohlatTasviyeh=@MohlatTasviyeh " +
                                 " ,HasOtherKitchen=@HasOtherKitchen " +
                                 " ,OtherKitchenId=@OtherKitchenId " +
                                 " ,Vazn=@Vazn " +
                                 " ,CountryId=@CountryId " +
                                 " ,BrandId=@BrandId " +
                                 " ,TaminkonandehBarcode=@TaminkonandehBarcode " +
                                 " ,Taminkonandehcode=@Taminkonandehcode " +
                                 " ,PagePLU=@PagePLU " +
                                 " ,PLUKey=@PLUKey " +
                                 " ,SectionOfDibal=@SectionOfDibal,ForFishPrinting=@ForFishPrinting " +
                                 " ,ProductArea=@ProductArea " +
                                 " ,MasrafkonandehPrice=@MasrafkonandehPrice " +
                                 " ,Tool=@Tool " +
                                 " ,Arz=@Arz " +
                                 " ,Jens=@Jens " +
                                 " ,PaperOfChap=@PaperOfChap " +
                                 " ,IsCake=@IsCake" +
                                 " ,DiscountValue=@DiscountValue " +
                                 " ,ForceDiscountByValue=@ForceDiscountByValue " +
                                 "  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                }
            else
                {
                // This text has no @Picture placeholder. That matches the parameter list below,
                // which adds @Picture only when a picture exists, so the two conditions must stay
                // in step.
                CMD.CommandText = "update Product  " +
                                  "set ProductSubGroupId=@ProductSubGroupId,UOMId=@UOMId,ProductCode=@ProductCode,ProductName=@ProductName,SalePrice=@SalePrice " +
                 " ,FirstPurchasePrice=@FirstPurchasePrice,PurchasePrice=@PurchasePrice,AvePurchasePrice=@AvePurchasePrice,IsActive=@IsActive,Model=@Model,P_Country=@P_Country,Description=@Description,Makan=@Makan " +
                 " ,Picture=NULL " +
                 " ,SarfaslIdForKhadamat=@SarfaslIdForKhadamat " +
                 " ,KitchenId=@KitchenId" +
                 " ,PlaceId=@PlaceId " +
                 " ,UserId=@UserId " +
                 " ,VasetehPercent=@VasetehPercent,IsSaleWithDiscount=@IsSaleWithDiscount,SalePriceWithDiscount=@SalePriceWithDiscount,SoodType=@SoodType " +
                 " ,Personeli=@Personeli " +
                 " ,PluNo=@PluNo " +
                 " ,WeightUnit=@WeightUnit " +
                 " ,Tarazoee=@Tarazoee " +
                 " ,UOMId2=@UOMId2 " +
                 " ,UOM2Value=@UOM2Value " +
                 " ,Include_MaliatAvarez=@Include_MaliatAvarez " +
                 " ,Maliat=@Maliat " +
                 " ,Avarez=@Avarez " +
                 " ,SarfaslIdForHazinehZayeat=@SarfaslIdForHazinehZayeat " +
                 " ,ProductFanniCode=@ProductFanniCode " +
                 " ,BarcodeForScale=@BarcodeForScale " +
                 " ,PercentDiscount=@PercentDiscount " +
                 " ,SarfaslIdForMasrafi=@SarfaslIdForMasrafi " +
                 " ,PhiTamamShodehAfterMaliatAvarez=@PhiTamamShodehAfterMaliatAvarez " +
                 " ,ProductSizeCode=@ProductSizeCode " +
                 " ,ProductColorCode=@ProductColorCode " +
                 " ,SortCode=@SortCode " +
                 " ,SarfaslIdForForosh=@SarfaslIdForForosh " +
                 " ,SarfaslIdForKharid=@SarfaslIdForKharid " +
                 " ,SarfaslIdForBarForosh=@SarfaslIdForBarForosh " +
                 " ,SarfaslIdForBarKharid=@SarfaslIdForBarKharid " +
                 " ,MohlatTasviyeh=@MohlatTasviyeh " +
                 " ,HasOtherKitchen=@HasOtherKitchen " +
                 " ,OtherKitchenId=@OtherKitchenId " +
                 " ,Vazn=@Vazn " +
                 " ,CountryId=@CountryId " +
                 " ,BrandId=@BrandId " +
                 " ,TaminkonandehBarcode=@TaminkonandehBarcode " +
                 " ,Taminkonandehcode=@Taminkonandehcode " +
                 " ,PagePLU=@PagePLU " +
                 " ,PLUKey=@PLUKey " +
                 " ,SectionOfDibal=@SectionOfDibal,ForFishPrinting=@ForFishPrinting " +
                 " ,ProductArea=@ProductArea " +
                 " ,MasrafkonandehPrice=@MasrafkonandehPrice " +
                 " ,Tool=@Tool " +
                 " ,Arz=@Arz " +
                 " ,Jens=@Jens " +
                 " ,PaperOfChap=@PaperOfChap" +
                 " ,IsCake=@IsCake" +
                 " ,DiscountValue=@DiscountValue " +
                 " ,ForceDiscountByValue=@ForceDiscountByValue " +
                 "  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                }

            // Parameter names must match the placeholders in whichever text was chosen above.
            // AddWithValue infers each SQL type from the property's .NET type.
            CMD.Parameters.Clear();
            CMD.Parameters.AddWithValue("@AnbarId", AnbarId);
            CMD.Parameters.AddWithValue("@ProductId", ProductAnbar_Data.ProductId);
            CMD.Parameters.AddWithValue("@ProductSubGroupId", ProductAnbar_Data.TheProduct.ProductSubGroupId);
            // When _ChangeUOMId is false, UOMId is rewritten with _OldUOMId and none of the
            // dependent unit updates below run. This keeps the Product row and those tables on the
            // same unit.
            if (_ChangeUOMId)
                {
                CMD.Parameters.AddWithValue("@UOMId", ProductAnbar_Data.TheProduct.UOMId);
                }
            else
                {
                // Example: if the edited data holds unit 3 but _OldUOMId is 2 and _ChangeUOMId is
                // false, the row keeps unit 2.
                CMD.Parameters.AddWithValue("@UOMId", _OldUOMId);
                }
            CMD.Parameters.AddWithValue("@ProductCode", ProductAnbar_Data.TheProduct.ProductCode);
            CMD.Parameters.AddWithValue("@ProductName", ProductAnbar_Data.TheProduct.ProductName);
            CMD.Parameters.AddWithValue("@SalePrice", ProductAnbar_Data.TheProduct.SalePrice);
            CMD.Parameters.AddWithValue("@FirstPurchasePrice", ProductAnbar_Data.TheProduct.FirstPurchasePrice);
            CMD.Parameters.AddWithValue("@PurchasePrice", ProductAnbar_Data.TheProduct.PurchasePrice);
            CMD.Parameters.AddWithValue("@AvePurchasePrice", ProductAnbar_Data.TheProduct.AvePurchasePrice);
            CMD.Parameters.AddWithValue("@IsActive", ProductAnbar_Data.TheProduct.IsActive);
            CMD.Parameters.AddWithValue("@Model", ProductAnbar_Data.TheProduct.Model);
            CMD.Parameters.AddWithValue("@P_Country", ProductAnbar_Data.TheProduct.P_Country);
            if (ProductAnbar_Data.TheProduct.Picture != null)
                {
                // Picture is given an explicit SqlDbType.Image instead of a type inferred by
                // AddWithValue.
                CMD.Parameters.Add(new SqlParameter("@Picture", SqlDbType.Image)).Value = ProductAnbar_Data.TheProduct.Picture;
                }
            CMD.Parameters.AddWithValue("@Description", ProductAnbar_Data.TheProduct.Description);
            CMD.Parameters.AddWithValue("@KitchenId", ProductAnbar_Data.TheProduct.KitchenId);
            CMD.Parameters.AddWithValue("@PlaceId", ProductAnbar_Data.TheProduct.PlaceId);
            CMD.Parameters.AddWithValue("@SarfaslIdForKhadamat", ProductAnbar_Data.TheProduct.SarfaslIdForKhadamat);
            // UserId comes from HomePage.CurrentUser_Data rather than the edited product, so the
            // current user's id is stored whatever the product held before.
            CMD.Parameters.AddWithValue("@UserId", HomePage.CurrentUser_Data.UserId);
            CMD.Parameters.AddWithValue("@VasetehPercent", ProductAnbar_Data.TheProduct.VasetehPercent);
            CMD.Parameters.AddWithValue("@IsSaleWithDiscount", ProductAnbar_Data.TheProduct.IsSaleWithDiscount);
            CMD.Parameters.AddWithValue("@SalePriceWithDiscount", ProductAnbar_Data.TheProduct.SalePriceWithDiscount);
            CMD.Parameters.AddWithValue("@SoodType", ProductAnbar_Data.TheProduct.SoodType);
            CMD.Parameters.AddWithValue("@Personeli", ProductAnbar_Data.TheProduct.Personeli);
            CMD.Parameters.AddWithValue("@PluNo", ProductAnbar_Data.TheProduct.PluNo);
            CMD.Parameters.AddWithValue("@WeightUnit", ProductAnbar_Data.TheProduct.WeightUnit);
            CMD.Parameters.AddWithValue("@Tarazoee", ProductAnbar_Data.TheProduct.Tarazoee);
            CMD.Parameters.AddWithValue("@UOMId2", ProductAnbar_Data.TheProduct.UOMId2);
            CMD.Parameters.AddWithValue("@UOM2Value", ProductAnbar_Data.TheProduct.UOM2Value);
            CMD.Parameters.AddWithValue("@Include_MaliatAvarez", ProductAnbar_Data.TheProduct.Include_MaliatAvarez);
            CMD.Parameters.AddWithValue("@Maliat", ProductAnbar_Data.TheProduct.Maliat);
            CMD.Parameters.AddWithValue("@Avarez", ProductAnbar_Data.TheProduct.Avarez);
            CMD.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", ProductAnbar_Data.TheProduct.SarfaslIdForHazinehZayeat);
            CMD.Parameters.AddWithValue("@ProductFanniCode", ProductAnbar_Data.TheProduct.ProductFanniCode);
            CMD.Parameters.AddWithValue("@BarcodeForScale", ProductAnbar_Data.TheProduct.BarcodeForScale);
            CMD.Parameters.AddWithValue("@Makan", ProductAnbar_Data.TheProduct.Makan);
            CMD.Parameters.AddWithValue("@PercentDiscount", ProductAnbar_Data.TheProduct.PercentDiscount);
            CMD.Parameters.AddWithValue("@SarfaslIdForMasrafi", ProductAnbar_Data.TheProduct.SarfaslIdForMasrafi);
            CMD.Parameters.AddWithValue("@PhiTamamShodehAfterMaliatAvarez", ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez);
            CMD.Parameters.AddWithValue("@ProductSizeCode", ProductAnbar_Data.TheProduct.ProductSizeCode);
            CMD.Parameters.AddWithValue("@ProductColorCode", ProductAnbar_Data.TheProduct.ProductColorCode);
            CMD.Parameters.AddWithValue("@SortCode", ProductAnbar_Data.TheProduct.SortCode);
            CMD.Parameters.AddWithValue("@SarfaslIdForForosh", ProductAnbar_Data.TheProduct.SarfaslIdForForosh);
            CMD.Parameters.AddWithValue("@SarfaslIdForKharid", ProductAnbar_Data.TheProduct.SarfaslIdForKharid);
            CMD.Parameters.AddWithValue("@SarfaslIdForBarForosh", ProductAnbar_Data.TheProduct.SarfaslIdForBarForosh);
            CMD.Parameters.AddWithValue("@SarfaslIdForBarKharid", ProductAnbar_Data.TheProduct.SarfaslIdForBarKharid);
            CMD.Parameters.AddWithValue("@MohlatTasviyeh", ProductAnbar_Data.TheProduct.MohlatTasviyeh);
            CMD.Parameters.AddWithValue("@HasOtherKitchen", ProductAnbar_Data.TheProduct.HasOtherKitchen);
            CMD.Parameters.AddWithValue("@OtherKitchenId", ProductAnbar_Data.TheProduct.OtherKitchenId);
            CMD.Parameters.AddWithValue("@Vazn", ProductAnbar_Data.TheProduct.Vazn);
            CMD.Parameters.AddWithValue("@CountryId", ProductAnbar_Data.TheProduct.CountryId);
            CMD.Parameters.AddWithValue("@BrandId", ProductAnbar_Data.TheProduct.BrandId);
            CMD.Parameters.AddWithValue("@TaminkonandehBarcode", ProductAnbar_Data.TheProduct.TaminkonandehBarcode);
            CMD.Parameters.AddWithValue("@Taminkonandehcode", ProductAnbar_Data.TheProduct.Taminkonandehcode);
            CMD.Parameters.AddWithValue("@PagePLU", ProductAnbar_Data.TheProduct.PagePLU);
            CMD.Parameters.AddWithValue("@PLUKey", ProductAnbar_Data.TheProduct.PLUKey);
            CMD.Parameters.AddWithValue("@ForFishPrinting", ProductAnbar_Data.TheProduct.ForFishPrinting);
            CMD.Parameters.AddWithValue("@ProductArea", ProductAnbar_Data.TheProduct.ProductArea);
            CMD.Parameters.AddWithValue("@MasrafkonandehPrice", ProductAnbar_Data.TheProduct.MasrafkonandehPrice);
            CMD.Parameters.AddWithValue("@Tool", ProductAnbar_Data.TheProduct.Tool);
            CMD.Parameters.AddWithValue("@Arz", ProductAnbar_Data.TheProduct.Arz);
            CMD.Parameters.AddWithValue("@Jens", ProductAnbar_Data.TheProduct.Jens);
            CMD.Parameters.AddWithValue("@PaperOfChap", ProductAnbar_Data.TheProduct.PaperOfChap);
            CMD.Parameters.AddWithValue("@IsCake", ProductAnbar_Data.TheProduct.IsCake);
            CMD.Parameters.AddWithValue("@DiscountValue", ProductAnbar_Data.TheProduct.DiscountValue);
            CMD.Parameters.AddWithValue("@ForceDiscountByValue", ProductAnbar_Data.TheProduct.ForceDiscountByValue);
            CMD.Parameters.AddWithValue("@SectionOfDibal", ProductAnbar_Data.TheProduct.SectionOfDibal);
            //بروز رسانی کالاها در انبار فقط برای انبارهای اصلی است
            // چون تغییری که در کالا داده میشود زمانی میباید در تمامی نقاطی که مشاهده میشود تغییریافته باشد لذا
            // باید تمامی انبارهایی که کالا مشاهده میشوند تغییر ایجاد شود که تنها در انبار اصلی نشان داده میشوند

            try
                {
                // Opening the connection sits in the outer try. A failure here or in
                // BeginTransaction is shown with a plain MessageBox, and nothing is written.
                CN.Open();

                // Every statement below must run under this transaction. SqlClient rejects a
                // command on a connection with a pending local transaction unless its Transaction
                // property is set, which is why CMD and CMDU both receive SQLTNX.
                SqlTransaction SQLTNX = CN.BeginTransaction();
                CMD.Transaction = SQLTNX;
                //در بعضی موارد مثل منوهای رستورانی لازم است که منوها و مواد غذایی نیز تغییر نمایند تا تغییرات قبل ازآغاز تولید به آنها اعمال شود
                //که اگر اینکار نشود ممکن است در آینده مشکلاتی برای فروش کالا ایجاد شود

                try
                    {
                    // Writes the Product row first. If it throws, the inner catch rolls back and
                    // none of the following updates run.
                    CMD.ExecuteNonQuery();
                    using (SqlCommand CMDU = new SqlCommand())
                        {
                        CMDU.Transaction = SQLTNX;
                        CMDU.Connection = CN;
                        CMDU.CommandType = CommandType.Text;
                        // Stock columns (opening and current quantities, their ...2 counterparts,
                        // reorder point, limits and FirstDate) are written in the same
                        // transaction, so product and stock changes are saved or lost together.
                        CMDU.CommandText = "  update Product_Anbar  " +
                                           "Set FirstExist=@FirstExist,Exist=@Exist,ReorderPoint=@ReorderPoint ,MinValue=@MinValue,MaxValue=@MaxValue,FirstDate=@FirstDate, FirstExist2=@FirstExist2,Exist2=@Exist2" +
                                           "  Where AnbarId=@AnbarId AND ProductId=@ProductId ";
                        CMDU.Parameters.Clear();
                        CMDU.Parameters.AddWithValue("@ProductId", ProductAnbar_Data.ProductId);
                        // This row is matched on the caller's AnbarId and ProductId. A pair with
                        // no row updates nothing, and ExecuteNonQuery raises no error for that.
                        CMDU.Parameters.AddWithValue("@AnbarId", ProductAnbar_Data.AnbarId);
                        CMDU.Parameters.AddWithValue("@FirstExist", ProductAnbar_Data.FirstExist);
                        CMDU.Parameters.AddWithValue("@Exist", ProductAnbar_Data.Exist);
                        CMDU.Parameters.AddWithValue("@ReorderPoint", ProductAnbar_Data.ReorderPoint);
                        CMDU.Parameters.AddWithValue("@MinValue", ProductAnbar_Data.MinValue);
                        CMDU.Parameters.AddWithValue("@MaxValue", ProductAnbar_Data.MaxValue);
                        CMDU.Parameters.AddWithValue("@FirstDate", ProductAnbar_Data.FirstDate);
                        CMDU.Parameters.AddWithValue("@FirstExist2", ProductAnbar_Data.FirstExist2);
                        CMDU.Parameters.AddWithValue("@Exist2", ProductAnbar_Data.Exist2);
                        CMDU.ExecuteNonQuery();
                        }
                    if (_ChangeUOMId)
                        {
                        // Each helper is handed CMD, which carries the open connection and SQLTNX,
                        // along with the product id and the new UOMId. A throw from any of them
                        // rolls back everything written so far.
                        IIDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, CMD);
                        PIIDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, CMD);
                        SIIDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, CMD);
                        FormulaDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, CMD);
                        FormulaItemDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, CMD);
                        T_Da.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, CMD);
                        T_ItemDa.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, CMD);
                        }
                    // Runs on every save, not only when HasOtherKitchen changed. These two helpers
                    // are keyed by Product_AnbarId, while the unit helpers use ProductId.
                    RMIDA.UpdateHasOtherKitchen(ProductAnbar_Data.Product_AnbarId, ProductAnbar_Data.TheProduct.HasOtherKitchen, CMD);
                    PPCMIDa.UpdateHasOtherKitchen(ProductAnbar_Data.Product_AnbarId, ProductAnbar_Data.TheProduct.HasOtherKitchen, CMD);
                    // Hands the saved ProductCode and product id to UpdateOriginalProductCode on
                    // the same transactional command.
                    PCDA.UpdateOriginalProductCode(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.ProductCode, CMD);
                    // The commit is reached only after every statement and helper above has
                    // succeeded.
                    SQLTNX.Commit();
                    }
                catch (Exception exc)
                    {
                    // Undoes every write made under SQLTNX, then shows the error. The exception is
                    // not rethrown, and NetWorkCode stays 0.
                    SQLTNX.Rollback();
                    MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            catch (Exception ex)
                {
                // Catches failures raised before the transaction began, such as a failed Open.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            finally
                {
                // Runs on every path after the pre-checks, including after a rollback. The early
                // returns above exit before CN is created, so they need no close.
                CN.Close();
                }
            }
        #endregion
    }
    #endregion
}
