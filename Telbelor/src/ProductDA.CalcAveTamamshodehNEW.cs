/*
 * Data-access methods on ProductDA that query and update SQL Server through the _ConSTR connection
 * string, opening a new connection for every query and disposing it afterwards.
 * FindProductCodeInSayerCodes reads products joined to their ProductCodes rows and group names,
 * and UpdateSalePriceForShobe writes price and discount fields for one product.
 * RetMandehOfMazadKasri builds a running Mazad-minus-Kasri balance over a customer's invoices for
 * one product and returns the last value. CalcAveTamamshodehNEW computes a quantity-weighted
 * average unit price over the product's type K invoices, spreading each invoice's TotalCharge
 * minus TotalDiscount over its priced line quantities. Most errors go to MsgBox.ShowMessage
 * instead of being thrown.
 */
using System;
using System.Windows.Forms;

using System.Data ;
using System.Data.SqlClient ;

namespace Telbelor
{
    public partial class ProductDA
    {
        /// <summary>
        /// Returns a DataSet whose Product table has one row per pairing of a product with a
        /// ProductCodes row, plus its main and sub group names. The inner joins drop products that
        /// have no ProductCodes row or no matching group. Sorting by ProductId then ProductCode
        /// keeps all codes of one product together, and TOP (100) PERCENT keeps every row.
        /// </summary>
        public DataSet FindProductCodeInSayerCodes()
        {
            DataSet ds1 = new DataSet();
           
            // The connection and command are created outside the try, so the finally block below
            // can dispose them on every path.
            SqlConnection epos_cn1 = new SqlConnection(_ConSTR);
            SqlCommand epos_com1 = new SqlCommand();
            epos_com1.Connection = epos_cn1;
            epos_com1.CommandType = CommandType.Text;
            epos_com1.CommandText = " SELECT     TOP (100) PERCENT dbo.Product.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,                        dbo.Product.ProductCode, dbo.Product.ProductName, dbo.ProductCodes.ProductCode AS ProductCodeInSayer  FROM         dbo.Product INNER JOIN                        dbo.ProductCodes ON dbo.Product.ProductId = dbo.ProductCodes.ProductId INNER JOIN                        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN                        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
           " ORDER BY dbo.Product.ProductId, dbo.Product.ProductCode ";
            
            
            epos_com1.Parameters.Clear();            
            
            try
            {
                epos_cn1.Open();
                // The connection is already open, so Fill uses it as it is and leaves it open; the
                // finally block is what closes it.
                using (SqlDataAdapter Sqlda_VaziyatEnteghalKala = new SqlDataAdapter(epos_com1))
                {
                    Sqlda_VaziyatEnteghalKala.SelectCommand = epos_com1;
                    // A CommandTimeout of 0 sets no time limit, so a slow query blocks the caller
                    // until the server answers.
                    Sqlda_VaziyatEnteghalKala.SelectCommand.CommandTimeout = 0;
                    Sqlda_VaziyatEnteghalKala.Fill(ds1, "Product");
                }

              }



            catch (Exception ex)
            {
                // The exception message is passed to MsgBox.ShowMessage with right-aligned,
                // right-to-left options instead of being rethrown.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                // On error the DataSet comes back only as far as it was filled, possibly with no
                // Product table, so callers should check for the table before reading it.
                return ds1;
            }
            finally
            {
                // The finally block also runs after the early return in the catch, so both objects
                // are disposed on every path.
                epos_com1.Dispose();
                epos_cn1.Dispose();
            }

            return ds1;
        }

        /// <summary>
        /// Copies SalePrice, PercentDiscount, PluNo, DiscountValue and ForceDiscountByValue from
        /// myPro into the Product row whose ProductId matches myPro.ProductId; all other columns
        /// are left as they are. If no row has that id, nothing changes and no error is raised.
        /// </summary>
        public void UpdateSalePriceForShobe(ProductData myPro)
        {
            SqlConnection epos_cn1 = new SqlConnection(_ConSTR);
            SqlCommand epos_com1 = new SqlCommand();

            epos_com1.Connection = epos_cn1;
            epos_com1.CommandType = CommandType.Text;
            epos_com1.CommandText = "update Product  set SalePrice=@SalePrice , PercentDiscount=@PercentDiscount, PluNo=@PluNo , DiscountValue=@DiscountValue ,ForceDiscountByValue =@ForceDiscountByValue  where ProductId=@ProductId ";
            epos_com1.Parameters.Clear();

            // AddWithValue infers each SQL type from the .NET type of the value, so the types of
            // the ProductData properties decide how the values are sent.
            epos_com1.Parameters.AddWithValue("@SalePrice", myPro.SalePrice);
            epos_com1.Parameters.AddWithValue("@PercentDiscount", myPro.PercentDiscount);
            epos_com1.Parameters.AddWithValue("@PluNo", myPro.PluNo);
            epos_com1.Parameters.AddWithValue("@DiscountValue", myPro.DiscountValue);
            epos_com1.Parameters.AddWithValue("@ForceDiscountByValue", myPro.ForceDiscountByValue);
            epos_com1.Parameters.AddWithValue("@ProductId", myPro.ProductId);
            try
            {
                epos_cn1.Open();
                // The affected row count is discarded and errors are only shown, so the method
                // returns normally whether or not a row was updated.
                epos_com1.ExecuteNonQuery();
               
            }


            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

            }
            finally
            {
                epos_com1.Dispose();
                epos_cn1.Dispose();
            }

        }

        /// <summary>
        /// Returns the Mazad-minus-Kasri balance for one customer and product up to today. It loads
        /// the matching invoice lines into the GardeshMazadKasriDT table of a
        /// GardeshOfMazadKasri_DataSet, writes a running Mandeh value down the rows and returns the
        /// value in the last row, or 0 when no row matched.
        /// </summary>
        public Decimal RetMandehOfMazadKasri(int CustomerId, int ProductId)
        {
            Decimal Mandeh = 0;
            // The filter puts the two ints and today's date straight into the SQL text. A line
            // matches when either its InvoiceItem or the linked ProductOrderItem has the
            // ProductId. Today's date is the first ten characters of DateTime.Now turned into text
            // with the current culture, compared to InvoiceDate with <=.
            string WhereSQL =
                " WHERE  (dbo.InvoiceItem.ProductId = " + ProductId + " OR  dbo.ProductOrderItem.ProductId = " + ProductId +
                ") AND  (dbo.Invoice.InvoiceType IN ('F', 'X', 'Y', 'K')) AND  (dbo.Invoice.CustomerId = " +
                CustomerId + ") AND  (dbo.Invoice.InvoiceDate <='" + Convert.ToString(DateTime.Now).Substring(0, 10) +
                "') ";


            Telbelor.WinUI.Forms.DataSet.GardeshOfMazadKasri_DataSet dtsGardeshMazadKasri =
                new Telbelor.WinUI.Forms.DataSet.GardeshOfMazadKasri_DataSet();
            using (SqlConnection epos_cn1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand epos_com1 = new SqlCommand())
                {
                    epos_com1.Connection = epos_cn1;
                    epos_com1.CommandType = CommandType.Text;

                    // Each invoice type gets a text label. For F and K invoices Mazad and Kasri
                    // are taken as stored; for X and Y the two columns are swapped. Quantities are
                    // Few times FewInUOM, or 0 when the joined item is missing. DISTINCT merges
                    // result rows that are identical in every selected column.
                    epos_com1.CommandText =
                        " SELECT DISTINCT    TOP (100) PERCENT dbo.Invoice.InvoiceId,     CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش' WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید' WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'فاکتور برگشت از فروش' WHEN dbo.Invoice.InvoiceType = 'X' THEN 'فاکتور برگشت از خرید' END AS InvoiceType, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Invoice.CustomerId, dbo.Customer.FullName, ISNULL(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM, 0) AS FewInvoice, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, ISNULL(dbo.ProductOrderItem.Few * dbo.ProductOrderItem.FewInUOM, 0) AS FewOrder, CASE WHEN dbo.invoice.invoicetype IN ('F', 'K') THEN ISNULL(dbo.InvoiceItem.Mazad, 0) WHEN dbo.invoice.invoicetype IN ('X', 'Y') THEN ISNULL(dbo.InvoiceItem.Kasri, 0) END AS Mazad, CASE WHEN dbo.invoice.invoicetype IN ('F', 'K') THEN ISNULL(dbo.InvoiceItem.Kasri, 0) WHEN dbo.invoice.invoicetype IN ('X', 'Y') THEN ISNULL(dbo.InvoiceItem.mazad, 0) END AS Kasri, dbo.ProductOrder.OrderDate" +
                        "   FROM         dbo.Invoice INNER JOIN " +
                        "    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN  dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId LEFT OUTER JOIN   dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId = dbo.ProductOrderItem.ProductOrderId AND   dbo.InvoiceItem.ProductId = dbo.ProductOrderItem.ProductId";


                    epos_com1.CommandText += WhereSQL;
                    // The rows come out in date and time order, and the running balance below adds
                    // them up in that order.
                    epos_com1.CommandText +=
                        " ORDER BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser  ";


                    epos_com1.Parameters.Clear();

                    try
                    {
                        epos_cn1.Open();

                        using (SqlDataAdapter Sqlda_VaziyatEnteghalKala = new SqlDataAdapter(epos_com1))
                        {
                            Sqlda_VaziyatEnteghalKala.SelectCommand = epos_com1;
                            Sqlda_VaziyatEnteghalKala.SelectCommand.CommandTimeout = 0;
                            // Mandeh is not among the selected columns; the loop below writes it
                            // into each row of this table.
                            Sqlda_VaziyatEnteghalKala.Fill(dtsGardeshMazadKasri, "GardeshMazadKasriDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            {
                // Worked example: three rows of one customer with Mazad/Kasri of 10/4, 0/3 and 5/0
                // get Mandeh 6, 3 and 8, and the method returns 8.
                int cntRow = dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows.Count;
                // Row 0 is seeded on its own because the loop compares each row with the row
                // before it and so starts at index 1.
                if (cntRow > 0)
                {
                    Decimal Mazad0 = Convert.ToDecimal(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"]
                        .Rows[0]["Mazad"]);
                    Decimal Kasri0 = Convert.ToDecimal(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"]
                        .Rows[0]["Kasri"]);
                    Decimal Mandeh0 = Mazad0 - Kasri0;
                    dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[0]["Mandeh"] = Mandeh0;
                }

                for (int i = 1; i < cntRow; i++)
                {
                    // If the customer is the same as in the previous row, this row's Mazad minus
                    // Kasri is added to the previous Mandeh. If it differs, the balance starts
                    // again from this row alone.
                    if (Convert.ToInt32(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[i - 1]["CustomerId"]) ==
                        Convert.ToInt32(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[i]["CustomerId"]))
                    {
                        dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[i]["Mandeh"] =
                            Convert.ToDecimal(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[i - 1]["Mandeh"]) +
                            (Convert.ToDecimal(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[i]["Mazad"]) -
                             Convert.ToDecimal(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[i]["Kasri"]));
                    }
                    else
                    {
                        dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[i]["Mandeh"] =
                            (Convert.ToDecimal(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[i]["Mazad"]) -
                             Convert.ToDecimal(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[i]["Kasri"]));
                    }
                }

                if (cntRow > 0)
                {
                    // Only the last row's Mandeh is returned. The values in the other rows stay in
                    // the local DataSet and are discarded.
                    Mandeh = Convert.ToDecimal(dtsGardeshMazadKasri.Tables["GardeshMazadKasriDT"].Rows[cntRow - 1]["Mandeh"]);
                }
            }
            return Mandeh;
        }

        /// <summary>
        /// Returns a quantity-weighted average unit price of ProductId over its type K invoices,
        /// limited to InvoiceDate between StartDate and EndDate when both are given. For each
        /// invoice it derives an average AveFaktor, adds AveFaktor times the product's quantity to
        /// a running sum and divides by the total quantity at the end. When no invoice matches it
        /// returns GetAvePurchasePrice(ProductId); on most query errors it returns 0.
        /// </summary>
        public Decimal CalcAveTamamshodehNEW(int ProductId, string StartDate, string EndDate)
        {
            Decimal MyAnswer = 0;
            Telbelor.DA.SoftwareSettingDA mySoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            Boolean CalcTamamShodehWithoutEshantion = mySoftwareSettingDA.GetBoolByName("PhiTamamShodehWithoutEshantion");

            DataSet DSet1 = new DataSet();
            {

                using (SqlConnection epos_cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand epos_com1 = new SqlCommand())
                    {
                        epos_com1.Connection = epos_cn1;
                        epos_com1.CommandType = CommandType.Text;
                        epos_com1.CommandText =
                            " SELECT DISTINCT dbo.Invoice.InvoiceId " +
                            "   FROM         dbo.Invoice INNER JOIN " +
                            "              dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                            "   WHERE     (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = @ProductId) ";
                        // The date range is added only when both bounds are non-empty; if either
                        // is empty, all dates count. The same test guards the parameters below, so
                        // the SQL text and the parameter list stay in step.
                        if ((StartDate != "") && (EndDate != ""))
                        {
                            {
                                epos_com1.CommandText +=
                                    " AND (dbo.Invoice.InvoiceDate>=@StartDate) AND (dbo.Invoice.InvoiceDate<=@EndDate)";
                            }
                        }

                        epos_com1.Parameters.Clear();
                        epos_com1.Parameters.AddWithValue("@ProductId", ProductId);
                        if ((StartDate != "") && (EndDate != ""))
                        {
                            // A null date passes the != "" test and is sent as DBNull. In SQL a
                            // comparison with NULL is never true, so no invoice matches and the
                            // method falls back to GetAvePurchasePrice.
                            epos_com1.Parameters.AddWithValue("@StartDate", (object)StartDate ?? DBNull.Value);
                            epos_com1.Parameters.AddWithValue("@EndDate", (object)EndDate ?? DBNull.Value);
                        }

                        try
                        {
                            epos_cn1.Open();

                            using (SqlDataAdapter Sqlda_VaziyatEnteghalKala = new SqlDataAdapter(epos_com1))
                            {
                                Sqlda_VaziyatEnteghalKala.SelectCommand = epos_com1;
                                Sqlda_VaziyatEnteghalKala.SelectCommand.CommandTimeout = 0;
                                Sqlda_VaziyatEnteghalKala.Fill(DSet1, "Invoice");
                            }
                        }
                        catch (Exception ex1)
                        {
                            MsgBox.ShowMessage(0, ex1.Message, "خطا  ", "تائید", "", "",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return 0;
                        }
                    }
                }

                // SumPriceSatri collects AveFaktor times quantity over all invoices, and
                // CntKollFaktorNahayi collects the quantity alone; their quotient is the answer.
                Decimal SumPriceSatri = 0;
                Decimal CntKollFaktorNahayi = 0;

                for (int i = 0; i < DSet1.Tables["Invoice"].Rows.Count; i++)
                {
                    Decimal AveFaktor = 0;
                    Decimal SumTotalPriceSatri = 0;
                    Decimal SumFewSatri = 0;
                    // Every invoice runs its own set of queries, each on a new connection, so the
                    // number of round trips grows with the number of invoices.
                    int InvoiceId = Convert.ToInt32(DSet1.Tables["Invoice"].Rows[i]["InvoiceId"]);

                    Decimal InvoiceChargeMinusDiscount = 0;
                    using (SqlConnection epos_cn10 = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand epos_com10 = new SqlCommand())
                        {
                            epos_com10.Connection = epos_cn10;
                            epos_com10.CommandType = CommandType.Text;
                            // The invoice's TotalCharge minus TotalDiscount decides below which of
                            // two ways the invoice's average is computed.
                            epos_com10.CommandText =
                                " SELECT     TotalCharge - TotalDiscount AS ChargeMinusDiscount" +
                                "  FROM         dbo.Invoice  " +
                                "  WHERE   (InvoiceId = @InvoiceId)";
                            epos_com10.Parameters.Clear();
                            epos_com10.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                            try
                            {
                                epos_cn10.Open();
                                using (SqlDataReader epos_dr10 = epos_com10.ExecuteReader())
                                {
                                    int SqldrChargeMinusDiscount = epos_dr10.GetOrdinal("ChargeMinusDiscount");
                                    // HasRows guards the Read, so an unknown InvoiceId, a NULL
                                    // result or an error swallowed by the empty catch leaves the
                                    // charge at 0.
                                    if (epos_dr10.HasRows)
                                    {
                                        epos_dr10.Read();
                                        if (!(epos_dr10.IsDBNull(SqldrChargeMinusDiscount)))
                                        {
                                            InvoiceChargeMinusDiscount =
                                                Convert.ToDecimal(epos_dr10[SqldrChargeMinusDiscount]);
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                        }
                    }
                    // A charge of 0 uses the plain average: the product's TotalPrice sum divided
                    // by its quantity on this invoice. Example: TotalPrice 1200 over 10 units
                    // gives AveFaktor 120.
                    if (InvoiceChargeMinusDiscount == 0) //حالت عمومی همان بود که باید تکرار شود
                    {
                        using (SqlConnection epos_cn1 = new SqlConnection(_ConSTR))
                        {
                            using (SqlCommand epos_com1 = new SqlCommand())
                            {
                                epos_com1.Connection = epos_cn1;
                                epos_com1.CommandType = CommandType.Text;
                                epos_com1.CommandText =
                                    " SELECT     SUM(dbo.InvoiceItem.TotalPrice ) AS SumTotalPriceSatri, SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS SumFewSatri" +
                                    "  FROM         dbo.Invoice INNER JOIN " +
                                    "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                    "  WHERE (dbo.Invoice.InvoiceId = @InvoiceId) AND " +
                                    "  (dbo.InvoiceItem.ProductId = @ProductId)  ";
                                epos_com1.Parameters.Clear();
                                epos_com1.Parameters.AddWithValue("@ProductId", ProductId);
                                epos_com1.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                                try
                                {
                                    epos_cn1.Open();
                                    using (SqlDataReader epos_dr1 = epos_com1.ExecuteReader())
                                    {
                                        int SqldrSumTotalPriceSatri = epos_dr1.GetOrdinal("SumTotalPriceSatri");
                                        int SqldrSumFewSatri = epos_dr1.GetOrdinal("SumFewSatri");

                                        // An aggregate with no GROUP BY returns exactly one row,
                                        // so Read needs no check; SUM over no lines is NULL, and
                                        // the variable then stays 0.
                                        epos_dr1.Read();

                                        if (!(epos_dr1.IsDBNull(SqldrSumTotalPriceSatri)))
                                        {
                                            SumTotalPriceSatri = Convert.ToDecimal(epos_dr1[SqldrSumTotalPriceSatri]);
                                        }

                                        if (!(epos_dr1.IsDBNull(SqldrSumFewSatri)))
                                        {
                                            SumFewSatri = Convert.ToDecimal(epos_dr1[SqldrSumFewSatri]);
                                        }

                                        // If the product's quantity on the invoice sums to 0, the
                                        // division throws DivideByZeroException, and the catch
                                        // below shows it and returns 0 for the whole call.
                                        AveFaktor = SumTotalPriceSatri / SumFewSatri;
                                    }
                                }
                                catch (Exception ex3)
                                {
                                    MsgBox.ShowMessage(0, ex3.Message, "خطا  ", "تائید", "", "",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return 0;
                                }

                            }
                        }
                    }
                    else
                    {
                        // A non-zero charge is spread per unit over the priced quantity of all
                        // products on the invoice, and the product's share is added to its own
                        // line total before dividing by the product's priced quantity.
                        Decimal AllSumFewKolliWithoutEshantion = 0;
                        using (SqlConnection epos_cn1 = new SqlConnection(_ConSTR))
                        {
                            using (SqlCommand epos_com1 = new SqlCommand())
                            {
                                epos_com1.Connection = epos_cn1;
                                epos_com1.CommandType = CommandType.Text;
                                // This counts units on every line with TotalPrice above 0, of any
                                // product; lines with no price are left out of the divisor.
                                epos_com1.CommandText =
                                    " SELECT  SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS SumFewKolliWithoutEshantion" +
                                    "  FROM         dbo.Invoice INNER JOIN " +
                                    "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                    "  WHERE    (dbo.Invoice.InvoiceId = @InvoiceId) AND (dbo.InvoiceItem.TotalPrice >0 )";
                                epos_com1.Parameters.Clear();
                                epos_com1.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                                try
                                {
                                    epos_cn1.Open();
                                    using (SqlDataReader epos_dr1 = epos_com1.ExecuteReader())
                                    {
                                        int SqldrSumFewKolliWithoutEshantion =
                                            epos_dr1.GetOrdinal("SumFewKolliWithoutEshantion");
                                        epos_dr1.Read();
                                        if (!(epos_dr1.IsDBNull(SqldrSumFewKolliWithoutEshantion)))
                                        {
                                            AllSumFewKolliWithoutEshantion =
                                                Convert.ToDecimal(epos_dr1[SqldrSumFewKolliWithoutEshantion]);
                                        }
                                    }
                                }
                                catch (Exception ex4)
                                {
                                    MsgBox.ShowMessage(0, ex4.Message, "خطا  ", "تائید", "", "",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return 0;
                                }
                            }
                        }

                        Decimal SumFewSatriWithoutEshantion = 0;
                        using (SqlConnection epos_cn1 = new SqlConnection(_ConSTR))
                        {
                            using (SqlCommand epos_com1 = new SqlCommand())
                            {
                                epos_com1.Connection = epos_cn1;
                                epos_com1.CommandType = CommandType.Text;
                                // Only the product's own priced units count here; they receive the
                                // spread charge and are the divisor of AveFaktor.
                                epos_com1.CommandText =
                                    " SELECT   SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS SumFewSatriWithoutEshantion" +
                                    "  FROM         dbo.Invoice INNER JOIN " +
                                    "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                    "  WHERE (dbo.Invoice.InvoiceId = @InvoiceId) AND " +
                                    "  (dbo.InvoiceItem.ProductId = @ProductId)     AND (dbo.InvoiceItem.TotalPrice >0 ) ";
                                epos_com1.Parameters.Clear();
                                epos_com1.Parameters.AddWithValue("@ProductId", ProductId);
                                epos_com1.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                                try
                                {
                                    epos_cn1.Open();
                                    using (SqlDataReader epos_dr1 = epos_com1.ExecuteReader())
                                    {
                                        int SqldrSumFewSatriWithoutEshantion =
                                            epos_dr1.GetOrdinal("SumFewSatriWithoutEshantion");

                                        epos_dr1.Read();

                                        if (!(epos_dr1.IsDBNull(SqldrSumFewSatriWithoutEshantion)))
                                        {
                                            SumFewSatriWithoutEshantion =
                                                Convert.ToDecimal(epos_dr1[SqldrSumFewSatriWithoutEshantion]);
                                        }
                                    }
                                }
                                catch (Exception ex5)
                                {
                                    MsgBox.ShowMessage(0, ex5.Message, "خطا  ", "تائید", "", "",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return 0;
                                }
                            }
                        }

                        using (SqlConnection epos_cn1 = new SqlConnection(_ConSTR))
                        {
                            using (SqlCommand epos_com1 = new SqlCommand())
                            {
                                epos_com1.Connection = epos_cn1;
                                epos_com1.CommandType = CommandType.Text;
                                // These are the same sums as in the plain branch, so they include
                                // lines of the product with zero or negative TotalPrice.
                                // SumFewSatri is the weight applied after the branch.
                                epos_com1.CommandText =
                                    " SELECT     SUM(dbo.InvoiceItem.TotalPrice ) AS SumTotalPriceSatri, SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS SumFewSatri" +
                                    "  FROM         dbo.Invoice INNER JOIN " +
                                    "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                    "  WHERE (dbo.Invoice.InvoiceId = @InvoiceId) AND " +
                                    "  (dbo.InvoiceItem.ProductId = @ProductId)  ";
                                epos_com1.Parameters.Clear();
                                epos_com1.Parameters.AddWithValue("@ProductId", ProductId);
                                epos_com1.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                                try
                                {
                                    epos_cn1.Open();
                                    using (SqlDataReader epos_dr1 = epos_com1.ExecuteReader())
                                    {
                                        int SqldrSumTotalPriceSatri = epos_dr1.GetOrdinal("SumTotalPriceSatri");
                                        int SqldrSumFewSatri = epos_dr1.GetOrdinal("SumFewSatri");

                                        epos_dr1.Read();

                                        if (!(epos_dr1.IsDBNull(SqldrSumTotalPriceSatri)))
                                        {
                                            SumTotalPriceSatri = Convert.ToDecimal(epos_dr1[SqldrSumTotalPriceSatri]);
                                        }

                                        if (!(epos_dr1.IsDBNull(SqldrSumFewSatri)))
                                        {
                                            SumFewSatri = Convert.ToDecimal(epos_dr1[SqldrSumFewSatri]);
                                        }

                                    }
                                }
                                catch (Exception ex6)
                                {
                                    MsgBox.ShowMessage(0, ex6.Message, "خطا  ", "تائید", "", "",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return 0;
                                }
                            }
                        }


                        // Worked example: charge minus discount 300 over 60 priced units of all
                        // products gives 5 per unit. The product has 20 priced units and
                        // TotalPrice 2000, so AddEshantionToPhi is 100 and AveFaktor is (2000 +
                        // 100) / 20 = 105.
                        Decimal EshantionPercentOfFaktorPhi = 0;
                        if (AllSumFewKolliWithoutEshantion > 0)
                        {
                            EshantionPercentOfFaktorPhi = InvoiceChargeMinusDiscount / AllSumFewKolliWithoutEshantion;
                        }

                        Decimal AddEshantionToPhi = EshantionPercentOfFaktorPhi * SumFewSatriWithoutEshantion;


                        // With no priced units of the product, AveFaktor stays 0, and any unpriced
                        // units of the product still enter the weight below at that price of 0.
                        if (SumFewSatriWithoutEshantion > 0)
                        {
                            AveFaktor = ((SumTotalPriceSatri + AddEshantionToPhi) / SumFewSatriWithoutEshantion);
                        }

                    }

                    // Each invoice adds its average times the product's full quantity, including
                    // unpriced units. Example: invoice A averages 120 on 10 units and invoice B
                    // averages 105 on 25 units; the result is (1200 + 2625) / 35 ≈ 109.29.
                    SumPriceSatri = (SumPriceSatri + (AveFaktor * SumFewSatri));
                    CntKollFaktorNahayi = (CntKollFaktorNahayi + SumFewSatri);
                }

                // When the total quantity is 0, the answer stays 0 unless the fallback below
                // applies.
                if (CntKollFaktorNahayi > 0)
                {
                    MyAnswer = (SumPriceSatri / CntKollFaktorNahayi);
                }
                // The fallback is checked after the averaging and applies only when no invoice
                // matched at all. Invoices whose quantities sum to 0 still give 0.
                if ((DSet1.Tables["Invoice"].Rows.Count == 0))
                {
                    MyAnswer = GetAvePurchasePrice(ProductId);
                }

                return MyAnswer;

            }
        }
    }
}
