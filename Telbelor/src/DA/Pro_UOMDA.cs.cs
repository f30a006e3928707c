/*
 * Reads and writes rows of dbo.Pro_UOM, where each row links a ProductId to a UOMId and stores a
 * ConvertionFactor, SalePrice, ProductCode, PercentDiscount and MasrafkonandehPrice. Nearly every
 * method opens and disposes its own SqlConnection, using the connection string captured by the
 * constructor. The one exception is a GetByProductId_UOMId overload, which runs on a command
 * supplied by the caller. Single-row getters fill a Pro_UOMDATA, close the connection, and then
 * load TheUOM through UOMDA.GetById. List methods join dbo.UOM to add UOMName. Most failures are
 * shown in a message box rather than thrown, so callers get zero, empty or default results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model;

namespace Telbelor.DA
{
    /// <summary>
    /// The class keeps no state besides the connection string, so creating an instance per call is
    /// enough, as this code itself does with UOMDA.
    /// </summary>
    public class Pro_UOMDA
    {
        /// <summary>
        /// This connection string is used by every method except the overload that receives a ready
        /// command. It is read only once, so assigning a new value to SplashForm.ConStr later does
        /// not affect an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public Pro_UOMDA()
        {
            // SplashForm.ConStr must already hold the connection string when this class is
            // instantiated, because the value is copied here and never read again.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns how many Pro_UOM rows exist for one product. For example, a product with three
        /// unit rows gives 3, and a product with none gives 0.
        /// </summary>
        public int SumFewUOM_IN_ProUOM(int myProductId) 
        {
            // Stays 0 when the query fails, because the catch below only shows the message and
            // then falls through to the return.
            int _FewUOM=0;
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // COUNT(*) without GROUP BY always yields exactly one row, so the Read below
                    // succeeds whenever the query runs.
                    theCommand.CommandText = " SELECT     COUNT(*) AS FewUOM " +
                                             "  FROM         dbo.Pro_UOM " +
                                             "  WHERE    (ProductId = @ProductId) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", myProductId);

                    try
                    {
                        theCon.Open();
                        using (System.Data.SqlClient.SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            if (theDataReader.Read())
                            {
                                // A COUNT result is never NULL, so the empty-string check passes
                                // for every successful query. The column is then read a second
                                // time for the integer conversion.
                                string _temp = theDataReader["FewUOM"].ToString();
                                if (_temp != "")
                                {
                                    _FewUOM = Convert.ToInt32(theDataReader["FewUOM"]);
                                }
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // The exception text is shown in a plain message box and not rethrown, so
                        // the caller receives 0 both here and for a product with no rows.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _FewUOM;
        }

        /// <summary>
        /// Removes the Pro_UOM rows that pair this product with this unit. A row is removed only
        /// when both ids match.
        /// </summary>
        public void Delete(int Product_Id, int UOM_Id)
        {
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Delete From Pro_UOM " +
                                             "where ProductId=" + Product_Id + " AND UOMId="+UOM_Id;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theCon.Open();
                        // The affected-row count is discarded, so a pair with no row completes
                        // silently, just as a successful delete does.
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Errors appear in a right-to-left error box through MsgBox.ShowMessage
                        // and are not rethrown, so the caller continues as though the delete had
                        // run.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every unit row of the product in one statement. For example, a product with
        /// three unit rows loses all three.
        /// </summary>
        public void DeleteProductId(int Product_Id)
        {
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Delete From Pro_UOM " +
                                             " where ProductId=@ProductId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

                    try
                    {
                        theCon.Open();
                        // No count is returned, so a product with no rows is not treated as an
                        // error.
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
        }


        /// <summary>
        /// Rewrites the editable values of one existing row, found by Pro_UOMId. ProductId and
        /// UOMId are not in the SET list, so this method never moves a row to another product or
        /// unit.
        /// </summary>
        public void Update(Model.Data.Pro_UOMDATA ProUOM_Data)
        {
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "update Pro_UOM " +
                                             "set ConvertionFactor=@ConvertionFactor ," +
                                             " SalePrice=@SalePrice , ProductCode=@ProductCode , PercentDiscount=@PercentDiscount ,MasrafkonandehPrice=@MasrafkonandehPrice " +
                                             "where Pro_UOMId=@Pro_UOMId";
                    // SqlClient binds parameters by name, so the AddWithValue calls below need not
                    // follow the order of the placeholders in the text. AddWithValue infers each
                    // SQL type from the .NET type of the property.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ConvertionFactor", ProUOM_Data.ConvertionFactor);
                    theCommand.Parameters.AddWithValue("@SalePrice", ProUOM_Data.SalePrice);
                    // Pro_UOMId is the only key in the WHERE clause. If it matches no row, nothing
                    // changes and no error is reported.
                    theCommand.Parameters.AddWithValue("@Pro_UOMId", ProUOM_Data.Pro_UOMId);
                    theCommand.Parameters.AddWithValue("@ProductCode", ProUOM_Data.ProductCode);
                    theCommand.Parameters.AddWithValue("@PercentDiscount", ProUOM_Data.PercentDiscount);
                    theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", ProUOM_Data.MasrafkonandehPrice);
                    
                    try
                    {
                        theCon.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Loads one row by its Pro_UOMId in two phases. First the row is read and the connection
        /// is disposed. Only then is UOMDA asked for the unit, so the two lookups never share a
        /// connection.
        /// </summary>
        public Model.Data.Pro_UOMDATA GetById(int ProUOM_Id)
        {
            // The object is created before the query, so the method always returns an instance
            // even when the query fails. Properties that are not read keep whatever initial values
            // Pro_UOMDATA gives them.
            Model.Data.Pro_UOMDATA ProUOM_Data = new Model.Data.Pro_UOMDATA();
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     Pro_UOMId,  ProductId, UOMId, ConvertionFactor ,SalePrice,ProductCode,PercentDiscount,  MasrafkonandehPrice " +
                                            " FROM         dbo.Pro_UOM where Pro_UOMId=@Pro_UOMId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Pro_UOMId", ProUOM_Id);

                    try
                    {
                        theCon.Open();
                        using (System.Data.SqlClient.SqlDataReader drcom = theCommand.ExecuteReader())
                        {
                            // Only the first row is examined. Pro_UOMId is the lookup key, so at
                            // most one row is expected.
                            drcom.Read();
                            // Each ordinal is looked up once by column name, so reordering the
                            // SELECT list does not break the reads below.
                            int ProUOMIdFldId = drcom.GetOrdinal("Pro_UOMId");
                            int ProductIdFldId = drcom.GetOrdinal("ProductId");
                            int UOMIdFldId = drcom.GetOrdinal("UOMId");
                            int ConvertionFactorFldId = drcom.GetOrdinal("ConvertionFactor");
                            int SalePriceFldId = drcom.GetOrdinal("SalePrice");
                            int ProductCodeFldId = drcom.GetOrdinal("ProductCode");
                            int PercentDiscountFldId = drcom.GetOrdinal("PercentDiscount");
                            int MasrafkonandehPriceFldId = drcom.GetOrdinal("MasrafkonandehPrice");

                            // The id is taken from the argument rather than from the Pro_UOMId
                            // column, whose ordinal is looked up but not used.
                            ProUOM_Data.Pro_UOMId = ProUOM_Id;
                            // Each column is copied only when it is not NULL. A NULL leaves the
                            // property at its initial value instead of throwing on the cast or
                            // conversion.
                            if (!drcom.IsDBNull(ProductIdFldId))
                            {
                                // The direct (int) cast requires the column to come back as a SQL
                                // int. The decimal fields go through Convert.ToDecimal instead,
                                // which accepts any numeric column type.
                                ProUOM_Data.ProductId = (int)drcom[ProductIdFldId];
                            }
                            if (!drcom.IsDBNull(UOMIdFldId))
                            {
                                ProUOM_Data.UOMId = (int)drcom[UOMIdFldId];
                            }
                            if (!drcom.IsDBNull(ConvertionFactorFldId))
                            {
                                ProUOM_Data.ConvertionFactor = Convert.ToDecimal(drcom[ConvertionFactorFldId]);
                            }
                            if (!drcom.IsDBNull(SalePriceFldId))
                            {
                                ProUOM_Data.SalePrice = Convert.ToDecimal(drcom[SalePriceFldId]);
                            }
                            if (!drcom.IsDBNull(ProductCodeFldId))
                            {
                                ProUOM_Data.ProductCode = Convert.ToString(drcom[ProductCodeFldId]);
                            }
                            if (!drcom.IsDBNull(PercentDiscountFldId))
                            {
                                ProUOM_Data.PercentDiscount = Convert.ToDecimal(drcom[PercentDiscountFldId]);
                            }
                            if (!drcom.IsDBNull(MasrafkonandehPriceFldId))
                            {
                                ProUOM_Data.MasrafkonandehPrice = Convert.ToDecimal(drcom[MasrafkonandehPriceFldId]);
                            }
                        }
                    }
                    catch (Exception) {}
                }
            }
            // Runs after the connection above has been disposed. The UOMId > 0 guard skips the
            // UOMDA call when no positive unit id was read.
            try
            {
                if (ProUOM_Data.UOMId > 0)
                {
                    UOMDA _UOM = new UOMDA();
                    // A fresh UOMDA is created for each call, and TheUOM receives whatever
                    // UOMDA.GetById returns for that id.
                    ProUOM_Data.TheUOM = _UOM.GetById(ProUOM_Data.UOMId);
                }
            }
            catch (Exception) {}
            return ProUOM_Data;
        }

        /// <summary>
        /// Uses the same two-phase load as GetById, but finds the row by ProductCode.
        /// </summary>
        public Model.Data.Pro_UOMDATA GetByCode(string ProCode)
        {
            Model.Data.Pro_UOMDATA ProUOM_Data = new Model.Data.Pro_UOMDATA();
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     Pro_UOMId,  ProductId, UOMId, ConvertionFactor ,SalePrice,ProductCode,PercentDiscount,  MasrafkonandehPrice " +
                                            " FROM   dbo.Pro_UOM  where ProductCode=@ProductCode";

                    theCommand.Parameters.Clear();
                    // A null code is sent as an empty string, because a parameter whose value is
                    // null has no value and the command would fail. With "" the query matches rows
                    // whose ProductCode is empty.
                    theCommand.Parameters.AddWithValue("@ProductCode", (object)ProCode ?? "");

                    try
                    {
                        theCon.Open();
                        using (System.Data.SqlClient.SqlDataReader drcom = theCommand.ExecuteReader())
                        {
                            // If several rows share the code, only the first row the server
                            // returns is used. The query has no ORDER BY, so which row that is is
                            // not fixed.
                            drcom.Read();
                            int ProUOMIdFldId = drcom.GetOrdinal("Pro_UOMId");
                            int ProductIdFldId = drcom.GetOrdinal("ProductId");
                            int UOMIdFldId = drcom.GetOrdinal("UOMId");
                            int ConvertionFactorFldId = drcom.GetOrdinal("ConvertionFactor");
                            int SalePriceFldId = drcom.GetOrdinal("SalePrice");
                            int ProductCodeFldId = drcom.GetOrdinal("ProductCode");
                            int PercentDiscountFldId = drcom.GetOrdinal("PercentDiscount");
                            int MasrafkonandehPriceFldId = drcom.GetOrdinal("MasrafkonandehPrice");

                            // Here Pro_UOMId comes from the column, since the caller only supplies
                            // the code.
                            if (!drcom.IsDBNull(ProUOMIdFldId))
                            {
                                ProUOM_Data.Pro_UOMId = (int)drcom[ProUOMIdFldId];
                            }
                            if (!drcom.IsDBNull(ProductIdFldId))
                            {
                                ProUOM_Data.ProductId = (int)drcom[ProductIdFldId];
                            }
                            if (!drcom.IsDBNull(UOMIdFldId))
                            {
                                ProUOM_Data.UOMId = (int)drcom[UOMIdFldId];
                            }
                            if (!drcom.IsDBNull(ConvertionFactorFldId))
                            {
                                ProUOM_Data.ConvertionFactor = Convert.ToDecimal(drcom[ConvertionFactorFldId]);
                            }
                            if (!drcom.IsDBNull(SalePriceFldId))
                            {
                                ProUOM_Data.SalePrice = Convert.ToDecimal(drcom[SalePriceFldId]);
                            }
                            if (!drcom.IsDBNull(PercentDiscountFldId))
                            {
                                ProUOM_Data.PercentDiscount = Convert.ToDecimal(drcom[PercentDiscountFldId]);
                            }
                            if (!drcom.IsDBNull(MasrafkonandehPriceFldId))
                            {
                                ProUOM_Data.MasrafkonandehPrice = Convert.ToDecimal(drcom[MasrafkonandehPriceFldId]);
                            }
                            // ProductCode is set from the argument, not from the column. A null
                            // argument therefore stays null on the result, even though "" was
                            // queried.
                            ProUOM_Data.ProductCode = ProCode;
                        }
                    }
                    catch (Exception) { }
                }
            }
            // Attaches the unit the same way GetById does, after the connection has closed.
            try
            {
                if (ProUOM_Data.UOMId > 0)
                {
                    UOMDA _UOM = new UOMDA();
                    ProUOM_Data.TheUOM = _UOM.GetById(ProUOM_Data.UOMId);
                }
            }
            catch (Exception) { }
            return ProUOM_Data;
        }

        /// <summary>
        /// Finds the row for one product-and-unit pair on its own connection, then attaches TheUOM
        /// afterwards, as GetById does.
        /// </summary>
        public Model.Data.Pro_UOMDATA GetByProductId_UOMId(int Product_Id, int UOM_Id)
        {
            Model.Data.Pro_UOMDATA ProUOM_Data = new Model.Data.Pro_UOMDATA();
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     Pro_UOMId,  ProductId, UOMId, ConvertionFactor ,SalePrice,ProductCode,PercentDiscount,  MasrafkonandehPrice " +
                                            " FROM         dbo.Pro_UOM where ProductId=@ProductId and UOMId=@UOMId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
                    theCommand.Parameters.AddWithValue("@UOMId", UOM_Id);

                    try
                    {
                        theCon.Open();
                        using (System.Data.SqlClient.SqlDataReader drcom = theCommand.ExecuteReader())
                        {
                            // Errors while reading the row go to this inner catch and show no
                            // message. Failures to open the connection or run the query reach the
                            // outer catch and are shown to the user.
                            try
                            {
                                drcom.Read();
                                int ProUOMIdFldId = drcom.GetOrdinal("Pro_UOMId");
                                int ProductIdFldId = drcom.GetOrdinal("ProductId");
                                int UOMIdFldId = drcom.GetOrdinal("UOMId");
                                int ConvertionFactorFldId = drcom.GetOrdinal("ConvertionFactor");
                                int SalePriceFldId = drcom.GetOrdinal("SalePrice");
                                int ProductCodeFldId = drcom.GetOrdinal("ProductCode");
                                int PercentDiscountFldId = drcom.GetOrdinal("PercentDiscount");
                                int MasrafkonandehPriceFldId = drcom.GetOrdinal("MasrafkonandehPrice");

                                if (!drcom.IsDBNull(ProUOMIdFldId))
                                {
                                    ProUOM_Data.Pro_UOMId = (int)drcom[ProUOMIdFldId];
                                }
                                // ProductId and UOMId are copied from the arguments rather than
                                // from the columns, so they match the lookup exactly once this
                                // point is reached.
                                ProUOM_Data.ProductId = Product_Id;
                                ProUOM_Data.UOMId = UOM_Id;
                                if (!drcom.IsDBNull(ConvertionFactorFldId))
                                {
                                    ProUOM_Data.ConvertionFactor = Convert.ToDecimal(drcom[ConvertionFactorFldId]);
                                }
                                if (!drcom.IsDBNull(SalePriceFldId))
                                {
                                    ProUOM_Data.SalePrice = Convert.ToDecimal(drcom[SalePriceFldId]);
                                }
                                if (!drcom.IsDBNull(ProductCodeFldId))
                                {
                                    ProUOM_Data.ProductCode = Convert.ToString(drcom[ProductCodeFldId]);
                                }
                                if (!drcom.IsDBNull(PercentDiscountFldId))
                                {
                                    ProUOM_Data.PercentDiscount = Convert.ToDecimal(drcom[PercentDiscountFldId]);
                                }
                                if (!drcom.IsDBNull(MasrafkonandehPriceFldId))
                                {
                                    ProUOM_Data.MasrafkonandehPrice = Convert.ToDecimal(drcom[MasrafkonandehPriceFldId]);
                                }
                            }
                            catch (Exception) { }
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            // The unit lookup runs only when UOMId ended up positive, which depends on the row
            // read above having reached the assignment of UOMId.
            try
            {
                if (ProUOM_Data.UOMId > 0)
                {
                    UOMDA _UOM = new UOMDA();
                    ProUOM_Data.TheUOM = _UOM.GetById(ProUOM_Data.UOMId);
                }
            }
            catch (Exception) { }
            return ProUOM_Data;
        }

        /// <summary>
        /// This overload reuses the caller's command, so the lookup runs on the caller's connection
        /// and on its transaction, if one is set. The command's connection must already be open,
        /// because this method neither opens nor closes it. CommandType, CommandText and the
        /// parameter list are overwritten, so anything the caller had prepared on the command must
        /// be set again afterwards. Unlike the other overload, this one does not load TheUOM.
        /// </summary>
        public Model.Data.Pro_UOMDATA GetByProductId_UOMId(int Product_Id, int UOM_Id,System.Data.SqlClient.SqlCommand theCommand)
        {
            Model.Data.Pro_UOMDATA ProUOM_Data = new Model.Data.Pro_UOMDATA();
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     Pro_UOMId,  ProductId, UOMId, ConvertionFactor ,SalePrice,ProductCode,PercentDiscount,   MasrafkonandehPrice " +
                                            " FROM         dbo.Pro_UOM where ProductId=@ProductId and UOMId=@UOMId ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
                    theCommand.Parameters.AddWithValue("@UOMId", UOM_Id);

                        // No try surrounds ExecuteReader, so a failure to run the query propagates
                        // to the caller. The reader is disposed before returning. Without that,
                        // any further command on the same connection would fail while the reader
                        // stayed open.
                        using (System.Data.SqlClient.SqlDataReader drcom = theCommand.ExecuteReader())
                        {
                            // As in the other overload, errors while reading the row produce no
                            // message, and the partly filled object is still returned.
                            try
                            {
                                drcom.Read();
                                int ProUOMIdFldId = drcom.GetOrdinal("Pro_UOMId");
                                int ProductIdFldId = drcom.GetOrdinal("ProductId");
                                int UOMIdFldId = drcom.GetOrdinal("UOMId");
                                int ConvertionFactorFldId = drcom.GetOrdinal("ConvertionFactor");
                                int SalePriceFldId = drcom.GetOrdinal("SalePrice");
                                int ProductCodeFldId = drcom.GetOrdinal("ProductCode");
                                int PercentDiscountFldId = drcom.GetOrdinal("PercentDiscount");
                                int MasrafkonandehPriceFldId = drcom.GetOrdinal("MasrafkonandehPrice");

                                if (!drcom.IsDBNull(ProUOMIdFldId))
                                {
                                    ProUOM_Data.Pro_UOMId = (int)drcom[ProUOMIdFldId];
                                }
                                // The ids are copied from the arguments, as in the other overload.
                                ProUOM_Data.ProductId = Product_Id;
                                ProUOM_Data.UOMId = UOM_Id;
                                if (!drcom.IsDBNull(ConvertionFactorFldId))
                                {
                                    ProUOM_Data.ConvertionFactor = Convert.ToDecimal(drcom[ConvertionFactorFldId]);
                                }
                                if (!drcom.IsDBNull(SalePriceFldId))
                                {
                                    ProUOM_Data.SalePrice = Convert.ToDecimal(drcom[SalePriceFldId]);
                                }
                                if (!drcom.IsDBNull(ProductCodeFldId))
                                {
                                    ProUOM_Data.ProductCode = Convert.ToString(drcom[ProductCodeFldId]);
                                }
                                if (!drcom.IsDBNull(PercentDiscountFldId))
                                {
                                    ProUOM_Data.PercentDiscount = Convert.ToDecimal(drcom[PercentDiscountFldId]);
                                }
                                if (!drcom.IsDBNull(MasrafkonandehPriceFldId))
                                {
                                    ProUOM_Data.MasrafkonandehPrice = Convert.ToDecimal(drcom[MasrafkonandehPriceFldId]);
                                }
                            }
                            catch (Exception) { }
                        }
            return ProUOM_Data;
        }

        /// <summary>
        /// Adds a row through the InsertToPro_UOM stored procedure. The seven parameter names below
        /// must match that procedure's parameter names, because stored-procedure parameters are
        /// bound by name.
        /// </summary>
        public void Insert(Model.Data.Pro_UOMDATA ProUOM_Data)
        {
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToPro_UOM";

                    theCommand.Parameters.Clear();
                    // No Pro_UOMId is passed and none is returned. A caller that needs the id can
                    // look the row up again by product and unit.
                    theCommand.Parameters.AddWithValue("@ProductId", ProUOM_Data.ProductId);
                    theCommand.Parameters.AddWithValue("@UOMId", ProUOM_Data.UOMId);
                    theCommand.Parameters.AddWithValue("@ConvertionFactor", ProUOM_Data.ConvertionFactor);
                    theCommand.Parameters.AddWithValue("@SalePrice", ProUOM_Data.SalePrice);
                    theCommand.Parameters.AddWithValue("@ProductCode", ProUOM_Data.ProductCode);
                    theCommand.Parameters.AddWithValue("@PercentDiscount", ProUOM_Data.PercentDiscount);
                    theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", ProUOM_Data.MasrafkonandehPrice);

                    try
                    {
                        theCon.Open();
                        // The result of ExecuteNonQuery is discarded, so success is known only by
                        // the absence of an error box.
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Returns one Pro_UOMDTO for each Pro_UOM row joined to its dbo.UOM row, so each item
        /// carries UOMName alongside the stored values. MasrafkonandehPrice is not selected here;
        /// FindDTO2 adds it.
        /// </summary>
        public IList<Model.DTO.Pro_UOMDTO> FindDTO(string Criteria)
        {
            IList<Model.DTO.Pro_UOMDTO> Pro_UOMLst = new List<Model.DTO.Pro_UOMDTO>();
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The inner join drops any Pro_UOM row whose UOMId has no matching dbo.UOM
                    // row. ISNULL turns a NULL PercentDiscount into 0 on the server.
                    theCommand.CommandText = "SELECT     dbo.Pro_UOM.Pro_UOMId,  dbo.Pro_UOM.ProductId, dbo.Pro_UOM.UOMId, dbo.UOM.UOMName, dbo.Pro_UOM.ConvertionFactor,dbo.Pro_UOM.SalePrice ,dbo.Pro_UOM.ProductCode,  ISNULL( dbo.Pro_UOM.PercentDiscount ,0 ) AS PercentDiscount " +
                                           "FROM         dbo.Pro_UOM INNER JOIN " +
                                           "dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId";
                    // Criteria is appended directly after "dbo.UOM.UOMId" with no separator, so it
                    // must start with a space, for example " WHERE dbo.Pro_UOM.ProductId = 5". An
                    // empty string returns every joined row.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (System.Data.SqlClient.SqlDataReader drcom = theCommand.ExecuteReader())
                        {
                            while (drcom.Read())
                            {
                                Model.DTO.Pro_UOMDTO theItem = new Model.DTO.Pro_UOMDTO();

                                // These casts and conversions require non-NULL ProductId, UOMId,
                                // ConvertionFactor and SalePrice. A NULL in any of them throws,
                                // ends the loop and lands in the catch below.
                                theItem.Pro_UOMId = (int)drcom["Pro_UOMId"];
                                theItem.ProductId = (int)drcom["ProductId"];
                                theItem.UOMId = (int)drcom["UOMId"];
                                theItem.UOMName = drcom["UOMName"].ToString();
                                theItem.ConvertionFactor = Convert.ToDecimal(drcom["ConvertionFactor"]);
                                theItem.SalePrice = Convert.ToDecimal(drcom["SalePrice"]);

                                // A NULL ProductCode arrives as DBNull.Value, whose ToString is an
                                // empty string, so such a row gets ProductCode "".
                                if (drcom["ProductCode"] != null)
                                {
                                    theItem.ProductCode = drcom["ProductCode"].ToString();
                                }
                                else
                                {
                                    theItem.ProductCode = "";
                                }

                                // The ISNULL in the query guarantees a number here, so the
                                // conversion always receives a value.
                                if (drcom["PercentDiscount"] != null)
                                {
                                    theItem.PercentDiscount = Convert.ToDecimal(drcom["PercentDiscount"]);
                                }
                                else
                                {
                                    theItem.PercentDiscount = 0;
                                }

                                Pro_UOMLst.Add(theItem);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // If reading fails partway through, the message is shown and the returned
                        // list still holds the items added before the failure.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return Pro_UOMLst;
        }

        /// <summary>
        /// Runs the same join as FindDTO, adds MasrafkonandehPrice, and gives each item a NewExist
        /// value derived from _Exist and that row's conversion factor.
        /// </summary>
        public IList<Model.DTO.Pro_UOMDTO> FindDTO2(string Criteria,decimal _Exist)
        {
            IList<Model.DTO.Pro_UOMDTO> Pro_UOMLst = new List<Model.DTO.Pro_UOMDTO>();
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Both PercentDiscount and MasrafkonandehPrice are wrapped in ISNULL, so a
                    // stored NULL converts to 0 instead of failing.
                    theCommand.CommandText = "SELECT     dbo.Pro_UOM.Pro_UOMId,  dbo.Pro_UOM.ProductId, dbo.Pro_UOM.UOMId, dbo.UOM.UOMName, dbo.Pro_UOM.ConvertionFactor,dbo.Pro_UOM.SalePrice ,dbo.Pro_UOM.ProductCode, ISNULL( dbo.Pro_UOM.PercentDiscount ,0 ) AS PercentDiscount,  ISNULL( dbo.Pro_UOM.MasrafkonandehPrice ,0 ) AS MasrafkonandehPrice " +
                                           "FROM         dbo.Pro_UOM INNER JOIN " +
                                           "dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId";
                    // As in FindDTO, Criteria must begin with a space because it is glued directly
                    // onto the join condition.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (System.Data.SqlClient.SqlDataReader drcom = theCommand.ExecuteReader())
                        {
                            while (drcom.Read())
                            {
                                Model.DTO.Pro_UOMDTO theItem = new Model.DTO.Pro_UOMDTO();

                                theItem.Pro_UOMId = (int)drcom["Pro_UOMId"];
                                theItem.ProductId = (int)drcom["ProductId"];
                                theItem.UOMId = (int)drcom["UOMId"];
                                theItem.UOMName = drcom["UOMName"].ToString();
                                theItem.ConvertionFactor = Convert.ToDecimal(drcom["ConvertionFactor"]);
                                theItem.SalePrice = Convert.ToDecimal(drcom["SalePrice"]);

                                if (drcom["ProductCode"] != null)
                                {
                                    theItem.ProductCode = drcom["ProductCode"].ToString();
                                }
                                else
                                {
                                    theItem.ProductCode = "";
                                }

                                // NewExist is _Exist divided by the row's factor. For example,
                                // _Exist 120 with factor 12 gives 10, and with factor 0.5 gives
                                // 240, so each item holds the same _Exist scaled by its own
                                // factor.
                                theItem.NewExist = _Exist / theItem.ConvertionFactor;
                                
                                if (drcom["PercentDiscount"] != null)
                                {
                                    theItem.PercentDiscount = Convert.ToDecimal(drcom["PercentDiscount"]);
                                }
                                else
                                {
                                    theItem.PercentDiscount = 0;
                                }

                                // No null test is needed here, because the query already replaced
                                // NULL with 0.
                                theItem.MasrafkonandehPrice = Convert.ToDecimal(drcom["MasrafkonandehPrice"]);

                                Pro_UOMLst.Add(theItem);
                            }

                        }
                    }
                    catch(Exception ex)
                    {
                        // As in FindDTO, a failure shows the message and returns whatever items
                        // were read before it.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return Pro_UOMLst;
        }

        /// <summary>
        /// Looks for a product other than ProductId that already uses Product_Code in Pro_UOM, and
        /// returns that product's id, or 0 when there is none. For example, if product 7 has a row
        /// with code "A1", checking "A1" for product 5 returns 7. Checking it for product 7 returns
        /// 0, because the product's own rows are excluded.
        /// </summary>
        public int FindProductCodesInProUOMTable(string Product_Code, int ProductId)
        {
            int _TempId = 0;
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The ProductCode<>'' condition means an empty code never counts as taken, so
                    // passing "" returns 0.
                    theCommand.CommandText = "SELECT     ProductId, ProductCode " +
                                             " FROM         dbo.Pro_UOM " +
                                             " WHERE   ProductCode=@ProductCode AND ProductId <> @ProductId   AND ProductCode<>'' ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCode", Product_Code);
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        theCon.Open();
                        using (System.Data.SqlClient.SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // Only the first matching row is used. If several other products share
                            // the code, which of their ids comes back is not fixed, because the
                            // query has no ORDER BY.
                            theDataReader.Read();
                            // HasRows is true when the query produced at least one row, and in
                            // that case the Read above has positioned the reader on the first one.
                            if (theDataReader.HasRows)
                            {
                                int _Id = theDataReader.GetOrdinal("ProductId");
                                if (!theDataReader.IsDBNull(_Id))
                                {
                                    _TempId = Convert.ToInt32(theDataReader[_Id]);
                                }
                            }
                        }
                    }
                    catch (Exception  ex )
                    {
                        // A failure leaves _TempId at 0, the same value returned when the code is
                        // not found.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _TempId;
        }

        /// <summary>
        /// Lists every unit row of one product as a DataSet holding one table named "Pro_UOM", with
        /// the columns Pro_UOMId and UOMName.
        /// </summary>
        public DataSet FindAllSubUOM(int ProductId)
        {
            System.Data.DataSet theDataSet = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection theCon = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                 using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())     
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The inner join excludes rows whose unit is missing from dbo.UOM.
                    theCommand.CommandText = " SELECT     dbo.Pro_UOM.Pro_UOMId, dbo.UOM.UOMName " +
                                             "  FROM         dbo.Pro_UOM INNER JOIN " +
                                             "   dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId " +
                                             "  WHERE     (dbo.Pro_UOM.ProductId = @ProductId) ";
                    
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        // The connection is opened before Fill, so the adapter leaves it open and
                        // the using block closes it. Otherwise Fill would open and close the
                        // connection itself.
                        theCon.Open();
                        using (System.Data.SqlClient.SqlDataAdapter theDataAdapter = new System.Data.SqlClient.SqlDataAdapter(theCommand))
                        {
                            theDataAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, so a slow query waits
                            // indefinitely instead of failing after the default of 30 seconds.
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Callers find the result under the table name "Pro_UOM" in
                            // theDataSet.Tables. A product with no unit rows still gets the table,
                            // just with zero rows.
                            theDataAdapter.Fill(theDataSet, "Pro_UOM");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            // After a failure the returned DataSet may lack the "Pro_UOM" table, so callers need
            // to check Tables before indexing into it.
            return theDataSet;
        }
    }
}
