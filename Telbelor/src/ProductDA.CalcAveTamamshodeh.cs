/*
 * Data-access methods for products that run parameterized SQL Server queries through ADO.NET. Each
 * query opens its own connection from _ConSTR inside using blocks, so the methods share only that
 * connection string. CalcAveTamamshodeh loops over every type 'K' invoice that holds a product and
 * runs three more queries per invoice to build a per-unit figure, which it then averages. The
 * other methods read two product flags, search a product code across three tables, or update
 * single product columns. The Excel update first compares timestamps and writes nothing on a
 * mismatch. Errors go to MsgBox.ShowMessage and are not rethrown, so callers get default values
 * back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Telbelor
{
    public partial class ProductDA
    {
        #region اصلاح قیمت فروش و کدها در بخش مدیریت قیمت
        /// <summary>
        /// Returns the mean over invoices of a per-unit value, where each invoice adds the
        /// product's per-unit line figure plus its share of invoice adjustments per unit. Example:
        /// invoice A gives a line figure of 110 and adjustments of 30 over 30 units, so it
        /// contributes 111. Invoice B contributes 90, and the result is (111 + 90) / 2 = 100.5.
        /// </summary>
        private decimal CalcAveTamamshodeh(int ProductId)
        {

            // Stays zero and is returned as is when the invoice list query fails or finds no
            // invoices, so a zero result covers both cases.
            decimal RetDec = new decimal();
            DataSet ds = new DataSet();

            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = MyCon;
                    Cmd.CommandType = CommandType.Text;
                    // DISTINCT makes an invoice that holds the product on several lines appear
                    // once, so each invoice carries equal weight in the final average.
                    Cmd.CommandText = " SELECT DISTINCT dbo.Invoice.InvoiceId "
                                    + "   FROM         dbo.Invoice INNER JOIN "
                                    + "              dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                                    + "   WHERE     (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = @ProductId)";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        MyCon.Open();
                        using (SqlDataAdapter Da = new SqlDataAdapter(Cmd))
                        {
                            Da.SelectCommand = Cmd;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            Da.SelectCommand.CommandTimeout = 0;
                            Da.Fill(ds, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        // This early return skips the loop entirely. The per-invoice queries below
                        // only show their errors and keep going.
                        return RetDec;

                    }
                }
            }

            decimal SumTamamshodeh = new decimal();
            decimal InvoiceCount = new decimal();
            // Each pass opens three separate connections in turn: the line figure, the adjustment
            // totals and the invoice's total unit count.
            for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
            {
                // Reset for each invoice. It stays zero when the SUM is NULL or the query throws.
                decimal TamamshodehSatri = new decimal();
                int InvoiceId = Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]);

                using (SqlConnection MyCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = MyCon;
                        Cmd.CommandType = CommandType.Text;
                        // Each line's TotalPrice and its Maliat + Avarez are divided by Few and
                        // FewInUOM to get per-unit amounts. The sum over this product's lines on
                        // the invoice is divided by COUNT, which is the number of those lines, so
                        // the result is the mean per line. Example: one line with TotalPrice 1000,
                        // Maliat + Avarez 100, Few 2 and FewInUOM 5 gives 1000/2/5 + 100/2/5 =
                        // 110, divided by 1. Two lines at 110 and 130 give 240 / 2 = 120.
                        Cmd.CommandText = " SELECT     SUM(dbo.InvoiceItem.TotalPrice / dbo.InvoiceItem.Few / dbo.InvoiceItem.FewInUOM +  (dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez)        / dbo.InvoiceItem.Few / dbo.InvoiceItem.FewInUOM) / COUNT(dbo.Invoice.InvoiceId) AS TamamshodehSatri "
                                        + "   FROM         dbo.Invoice INNER JOIN "
                                        + "                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                                        + "   WHERE     (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = @ProductId) AND  (dbo.Invoice.InvoiceId = @InvoiceId)";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@ProductId", ProductId);
                        Cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                        try
                        {
                            MyCon.Open();
                            using (SqlDataReader Reader = Cmd.ExecuteReader())
                            {
                                int TamamshodehSatriIndex = Reader.GetOrdinal("TamamshodehSatri");
                                // An aggregate with no GROUP BY returns one row even when nothing
                                // matches, so Read finds a row and the value is NULL in the
                                // no-match case.
                                Reader.Read();
                                if (!Reader.IsDBNull(TamamshodehSatriIndex))
                                {
                                    TamamshodehSatri = Convert.ToDecimal(Reader[TamamshodehSatriIndex]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }

                // A fresh DataSet is made for each invoice, so the Tables.Contains check below
                // reflects only this invoice's query and not one from an earlier pass.
                DataSet dsAdjustment = new DataSet();
                using (SqlConnection MyCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = MyCon;
                        Cmd.CommandType = CommandType.Text;
                        // ISNULL keeps each branch numeric even when the invoice has no
                        // adjustments of that type. Adjustments are joined to the invoice only,
                        // so each amount is summed once.
                        Cmd.CommandText = " SELECT DISTINCT ISNULL(SUM(dbo.InvoiceAdjustment.Amount), 0) AS SumAfzayandeh,0 as SumKahandeh "
                                        + "     FROM         dbo.Invoice INNER JOIN "
                                        + "                           dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN "
                                        + "                           dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "
                                        + "     WHERE     (dbo.Invoice.InvoiceId = @InvoiceId) AND (dbo.Adjustment.AdjustmentTypeId = 1) "
                                        + "     union all "
                                        + "      SELECT DISTINCT  0 as SumAfzayandeh,ISNULL(SUM(dbo.InvoiceAdjustment.Amount), 0) AS SumKahandeh "
                                        + "     FROM         dbo.Invoice INNER JOIN "
                                        + "                           dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN "
                                        + "                           dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "
                                        + "     WHERE     (dbo.Invoice.InvoiceId = @InvoiceId) AND (dbo.Adjustment.AdjustmentTypeId = 2)";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                        try
                        {
                            MyCon.Open();
                            using (SqlDataAdapter Da = new SqlDataAdapter(Cmd))
                            {
                                Da.SelectCommand = Cmd;
                                Da.SelectCommand.CommandTimeout = 0;
                                Da.Fill(dsAdjustment, "Invoice");
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }

                // The adjustment query is a UNION ALL of two aggregate rows, so it always yields
                // exactly two rows when it succeeds: row 0 carries the increasing total
                // (AdjustmentTypeId 1) and row 1 the decreasing total (AdjustmentTypeId 2).
                // Reordering the two SELECTs would swap the sign of every adjustment. If the query
                // failed and the error was only shown, no table exists and the adjustment counts
                // as zero.
                decimal SumAdjustment = dsAdjustment.Tables.Contains("Invoice") ? Convert.ToDecimal(dsAdjustment.Tables["Invoice"].Rows[0]["SumAfzayandeh"]) - Convert.ToDecimal(dsAdjustment.Tables["Invoice"].Rows[1]["SumKahandeh"]) : 0;

                // Only InvoiceId filters this query, not ProductId. The adjustment is therefore
                // spread over the units of every item on the invoice, not just this product.
                // Example: items with Few * FewInUOM of 10 and 20 give 30.
                decimal SumFewKolli = new decimal();
                using (SqlConnection MyCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = MyCon;
                        Cmd.CommandType = CommandType.Text;
                        Cmd.CommandText = " SELECT     ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0) AS SumFewKolli "
                                        + "   FROM         dbo.Invoice INNER JOIN "
                                        + "                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId "
                                        + "   WHERE     (dbo.Invoice.InvoiceId = @InvoiceId)";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                        try
                        {
                            MyCon.Open();
                            using (SqlDataReader Reader = Cmd.ExecuteReader())
                            {
                                int SumFewKolliIndex = Reader.GetOrdinal("SumFewKolli");
                                Reader.Read();
                                if (!Reader.IsDBNull(SumFewKolliIndex))
                                {
                                    // ISNULL in the query already turns an invoice with no items
                                    // into 0, so this branch also runs in that case.
                                    SumFewKolli = Convert.ToDecimal(Reader[SumFewKolliIndex]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }

                // Turns the invoice's net adjustment into an amount per unit. Example: 50
                // increasing minus 20 decreasing is 30, and 30 / 30 units = 1.
                decimal AdjustmentPerUnit = SumAdjustment / SumFewKolli;
                // The per-unit adjustment is added to this invoice's line figure before averaging,
                // so each invoice contributes one combined value.
                SumTamamshodeh += TamamshodehSatri + AdjustmentPerUnit;
                // The count rises on every pass, including passes where a per-invoice query failed
                // and added zeros, because the divisor is the number of invoices listed by the
                // first query.
                InvoiceCount++;
            }

            // This guard keeps the result at zero when no type 'K' invoice contains the product,
            // instead of dividing by zero.
            if (InvoiceCount > 0)
            {
                // This is a plain average over invoices and is not weighted by quantity. A small
                // invoice counts as much as a large one.
                RetDec = SumTamamshodeh / InvoiceCount;
            }

            return RetDec;
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Reads the Tarazoee and WeightUnit columns of one product into the out parameters. They
        /// default to false and 0 and stay that way when a column is NULL, when no row matches, or
        /// when the query fails.
        /// </summary>
        public void GetTarazoeeWeightUnitById(int ProductId,out bool Tarazoee,out int WeightUnit)
        {
            // The out parameters must be set on every path. Setting them first covers the early
            // exits through both catch blocks.
            Tarazoee = false;
            WeightUnit = 0;
            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = MyCon;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "SELECT     Tarazoee, WeightUnit " +
                     " FROM         dbo.Product  where ProductId = @ProductId";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        MyCon.Open();
                        using (SqlDataReader Reader = Cmd.ExecuteReader())
                        {
                            // The inner try covers reading the row. If no product matches, reading
                            // a column after a Read that found nothing throws, and this catch
                            // leaves the defaults in place without showing a message. The outer
                            // catch handles open and execute errors and does show one.
                            try
                            {
                                Reader.Read();
                                int Tarazoee_Index = Reader.GetOrdinal("Tarazoee");
                                int WeightUnit_Index = Reader.GetOrdinal("WeightUnit");
                                if (!Reader.IsDBNull(WeightUnit_Index))
                                {
                                    WeightUnit = Convert.ToInt32(Reader[WeightUnit_Index]);
                                }
                                if (!Reader.IsDBNull(Tarazoee_Index))
                                {
                                    // Convert.ToBoolean turns the stored value into the bool out
                                    // parameter. Values that can't convert throw into the silent
                                    // inner catch, which leaves WeightUnit set but Tarazoee false.
                                    Tarazoee = Convert.ToBoolean(Reader[Tarazoee_Index]);
                                }
                                Reader.Close();
                            }
                            catch (Exception)
                            { }
                            
                            
                        }


                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }

        #region اصلاح قیمت فروش و کدها در بخش مدیریت قیمت
        /// <summary>
        /// Looks for a product code in three places joined by UNION ALL: the base code in Product,
        /// codes per unit in Pro_UOM, and extra codes in ProductCodes. Every match yields a row
        /// with ProductId, ProductName, UOMName and SalePrice. A product found in more than one
        /// place appears more than once, because UNION ALL keeps duplicates.
        /// </summary>
        public DataSet FindRepeatedProductCode(string ProductCode)
        {
            DataSet ds = new DataSet();

            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = MyCon;
                    Cmd.CommandType = CommandType.Text;
                    // The Pro_UOM branch reports that row's own unit and SalePrice. The other two
                    // branches report the product's base unit and Product.SalePrice.
                    Cmd.CommandText = " SELECT     dbo.Product.ProductId, dbo.Product.ProductName, dbo.UOM.UOMName,dbo.Product.SalePrice" +
              " FROM         dbo.Product INNER JOIN "+
                      "    dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId "+
"WHERE     (dbo.Product.ProductCode = @ProductCode) "+
"    union all "+
"    SELECT     dbo.Pro_UOM.ProductId, dbo.Product.ProductName, dbo.UOM.UOMName,dbo.Pro_UOM.SalePrice "+
"    FROM         dbo.Pro_UOM INNER JOIN "+
                      "    dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId INNER JOIN "+
                      "    dbo.Product ON dbo.Pro_UOM.ProductId = dbo.Product.ProductId "+
"    WHERE     (dbo.Pro_UOM.ProductCode = @ProductCode) "+
"    union all "+
"    SELECT     dbo.ProductCodes.ProductId, dbo.Product.ProductName, dbo.UOM.UOMName,dbo.Product.SalePrice "+
"    FROM         dbo.ProductCodes INNER JOIN "+
                      "    dbo.Product ON dbo.ProductCodes.ProductId = dbo.Product.ProductId INNER JOIN "+
                      "    dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId "+
"    WHERE     (dbo.ProductCodes.ProductCode = @ProductCode)";
                    Cmd.Parameters.Clear();
                    // A null code is replaced by an empty string before binding, so the parameter
                    // always has a value.
                    Cmd.Parameters.AddWithValue("@ProductCode", ProductCode ?? "");

                    try
                    {
                        MyCon.Open();
                        using (SqlDataAdapter Da = new SqlDataAdapter(Cmd))
                        {
                            Da.SelectCommand = Cmd;
                            Da.SelectCommand.CommandTimeout = 0;
                            Da.Fill(ds, "ProductCodes");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }

            // The DataSet is returned even when Fill failed. In that case it holds no
            // "ProductCodes" table, so callers need to check Tables.Contains before reading rows.
            return ds;
        }


        /// <summary>
        /// Sets Product.SalePrice for one product and returns true when the statement runs without
        /// an exception. The affected row count is not checked, so an unknown ProductId still
        /// returns true. Prices in Pro_UOM are not touched.
        /// </summary>
        public bool UpdateSalePrice(int ProductId, decimal NewSalePrice)
        {
            bool Res = false;
            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = MyCon;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update Product  set SalePrice=@NewSalePrice  Where ProductId=@ProductId ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    Cmd.Parameters.AddWithValue("@NewSalePrice", NewSalePrice);
                    try
                    {
                        MyCon.Open();
                        Cmd.ExecuteNonQuery();
                        Res = true;
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            return Res;
        }
        #endregion


        /// <summary>
        /// Writes five product columns taken from an imported row, after a timestamp check.
        /// NetWorkCode is -1 when GetById returns null and 1 when the stored timestamp differs from
        /// myProduct's. In both cases it returns before any write. Otherwise it stays 0, including
        /// when the update itself throws and the message is only shown.
        /// </summary>
        public void UpdateJustProductFromExcelFile(ProductData myProduct, out int NetWorkCode)
        {

            NetWorkCode = 0;

            //check timestemp
            ProductData mycheckings = GetById(myProduct.ProductId);
            if (mycheckings == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the stored timestamp's length and compares each element's string
            // form. Example: two 8-element timestamps that differ only in the last element give
            // NetWorkCode 1 on the eighth pass.
            int length = mycheckings.MyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                string TimeStamp1 = myProduct.MyTimeStamp.GetValue(i).ToString();
                string TimeStamp2 = mycheckings.MyTimeStamp.GetValue(i).ToString();
                if (TimeStamp1 != TimeStamp2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = MyCon;
                    Cmd.CommandType = CommandType.Text;

                    // Only these five columns are written. Other fields of myProduct are ignored,
                    // and no prices or codes in Pro_UOM or ProductCodes change.
                    Cmd.CommandText = "update Product set ProductFanniCode=@ProductFanniCode," +
                        "ProductCode=@ProductCode,ProductName=@ProductName," +
                        "SalePrice=@SalePrice,PercentDiscount=@PercentDiscount where ProductId=@ProductId";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductFanniCode", myProduct.ProductFanniCode);
                    Cmd.Parameters.AddWithValue("@ProductCode", myProduct.ProductCode);
                    Cmd.Parameters.AddWithValue("@ProductName", myProduct.ProductName);
                    Cmd.Parameters.AddWithValue("@SalePrice", myProduct.SalePrice);
                    Cmd.Parameters.AddWithValue("@PercentDiscount", myProduct.PercentDiscount);
                    Cmd.Parameters.AddWithValue("@ProductId", myProduct.ProductId);

                    try
                    {
                        MyCon.Open();
                        Cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }



        /// <summary>
        /// Sets Product.ProductCode and returns true when the statement runs without an exception,
        /// whether or not a row matched. This method does not check the new code against the three
        /// tables that FindRepeatedProductCode searches.
        /// </summary>
        public bool UpdateProductCode(int ProductId, string productCode)
        {
            bool Res = false;
            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = MyCon;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update Product  set ProductCode=@ProductCode  Where ProductId=@ProductId ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    Cmd.Parameters.AddWithValue("@ProductCode", productCode);
                    try
                    {
                        MyCon.Open();
                        Cmd.ExecuteNonQuery();
                        Res = true;
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            return Res;
        }
        #region Update

        /// <summary>
        /// Sets the Makan column of one product. There is no return value, so a failure is seen
        /// only in the message box and the caller can't detect it.
        /// </summary>
        public void UpdateMakan(int _ProductId, string NewMakan)
        {
            using (SqlConnection MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = MyCon;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update Product  set Makan=@Makan  where ProductId=@ProductId ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@Makan", NewMakan);
                    Cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        MyCon.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }
        #endregion








        #endregion
    }



}
