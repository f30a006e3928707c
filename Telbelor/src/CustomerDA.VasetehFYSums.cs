/*
 * Reads and changes which Vaseteh and Masir a customer points to, and totals invoice amounts,
 * discounts and Porsant tied to a Vaseteh. Every query is a fixed SELECT into which the caller's
 * Criteria string is spliced as SQL text, so each method decides where that clause lands and which
 * table names and aliases it may use. The Satri variants reach the Vaseteh through
 * InvoiceItem.VasetehId and the Kolli variants through InvoiceVaseteh.VasetehId. Scalar sums
 * return a decimal that is 0 when nothing matches or when anything fails. Grouped sums return a
 * DataSet whose "Invoice" table holds CustomerId, FullName and SumValue per invoice customer.
 */
namespace Telbelor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    using Telbelor.Model.DTO;

    public partial class CustomerDA
    {
        #region show data methods ..............................................................................

        /// <summary>
        /// Builds one row per customer with its Masir name, region name and Vaseteh details. The
        /// Vaseteh is itself a Customer row, found by matching this customer's VasetehCode against
        /// another CustomerId. On an error the message is shown and the rows read so far are
        /// returned.
        /// </summary>
        public IList<SetVasetehForCustomerDTO> FindSetVasetehForCustomerDTO(string Criteria)
        {
            IList<SetVasetehForCustomerDTO> objList = new List<SetVasetehForCustomerDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Customer appears twice: dbo.Customer is the listed customer and Customer_1
                    // is its Vaseteh. VasetehName and Porsant come from Customer_1, while
                    // VasetehPorsant is the listed customer's own column. The ISNULL wrappers
                    // matter because Convert.ToDecimal throws on DBNull when a join finds nothing,
                    // whereas Convert.ToString of DBNull gives an empty string.
                    cmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName,  " +
                                       "dbo.Customer.Address, ISNULL(dbo.AndroidMasir.MasirName, '')  AS MasirName,  " +
                                       "ISNULL(dbo.Region.RegionName, '') AS RegionName, ISNULL(Customer_1.FullName, '') AS VasetehName,   " +
                                       "ISNULL(dbo.Customer.VasetehPorsant, 0) AS VasetehPorsant, ISNULL(Customer_1.Porsant, 0) AS Porsant " +                                     
                                       "FROM         dbo.Customer LEFT OUTER JOIN  " +
                                                                                "dbo.AndroidMasir ON dbo.Customer.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN  " +
                                                                               "dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN  " +
                                                                               "dbo.Customer AS Customer_1 ON dbo.Customer.VasetehCode = Customer_1.CustomerId ";
                    // Criteria is appended after the last join. Because Customer is present twice,
                    // filters must say dbo.Customer or Customer_1; an unqualified CustomerId or
                    // FullName is ambiguous and the query fails.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                SetVasetehForCustomerDTO obj = new SetVasetehForCustomerDTO();

                                // Convert.ToInt32 expects CustomerId to be non-null. The two
                                // decimal fields are already made non-null by ISNULL in the query.
                                obj.CustomerId = Convert.ToInt32(reader["CustomerId"]);
                                obj.CustomerCode = Convert.ToString(reader["CustomerCode"]);
                                obj.FullName = Convert.ToString(reader["FullName"]);
                                obj.Address = Convert.ToString(reader["Address"]);
                                obj.MasirName = Convert.ToString(reader["MasirName"]);
                                obj.RegionName = Convert.ToString(reader["RegionName"]);                                
                                obj.VasetehName = Convert.ToString(reader["VasetehName"]);
                                obj.VasetehPorsant = Convert.ToDecimal(reader["VasetehPorsant"]);
                                obj.Porsant = Convert.ToDecimal(reader["Porsant"]);

                                objList.Add(obj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The list is still returned after the error is shown, holding any rows
                        // added before it occurred.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return objList;

        }

        #endregion show data methods ...........................................................................

        #region setting methods .................................................................................

        /// <summary>
        /// Points a customer at a Vaseteh by storing VasetehCode, which
        /// FindSetVasetehForCustomerDTO later matches against another customer's CustomerId.
        /// Example: (12, 40, false, 5.5) sets VasetehCode to 12 on customer 40 and leaves its
        /// stored VasetehPorsant untouched. With true, VasetehPorsant becomes 5.5 in the same
        /// statement.
        /// </summary>
        public void SetVasetehForCustomer(int VasetehCode, int CustomerId, bool ChangeVasetehPorsant, decimal VasetehPorsant)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The VasetehPorsant argument is bound only in the second branch. When
                    // ChangeVasetehPorsant is false, its value is ignored entirely.
                    if (ChangeVasetehPorsant == false)
                    {
                        cmd.CommandText = "update customer  Set VasetehCode=@VasetehCode  Where CustomerId=@CustomerId";

                        cmd.Parameters.Clear();

                        cmd.Parameters.AddWithValue("@VasetehCode", VasetehCode);
                        cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    }
                    else
                    {
                        cmd.CommandText = "update customer  Set VasetehCode=@VasetehCode , VasetehPorsant=@VasetehPorsant  Where CustomerId=@CustomerId";

                        cmd.Parameters.Clear();

                        cmd.Parameters.AddWithValue("@VasetehCode", VasetehCode);
                        cmd.Parameters.AddWithValue("@VasetehPorsant", VasetehPorsant);
                        cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    }

                    // An id that matches no customer updates zero rows without any error.
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The failure is only displayed, and the method then returns normally, so
                        // the caller sees no difference between success and failure.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the single MasirId column on one customer. FindSetVasetehForCustomerDTO resolves
        /// this id against AndroidMasir, showing an empty MasirName when nothing matches. Errors
        /// are shown and not rethrown, and an unknown CustomerId updates nothing.
        /// </summary>
        public void SetMasirForCustomer(int MasirId, int CustomerId)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update customer  Set MasirId=@MasirId  Where CustomerId=@CustomerId ";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@MasirId", MasirId);
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }



        #endregion setting methods ..............................................................................

        #region SumTotalPriceF methods .........................................................................

        /// <summary>
        /// Sums InvoiceItem.TotalPrice over items of matching invoices. The INNER JOIN drops
        /// invoices without items. Customer is joined on the item's VasetehId, so dbo.Customer
        /// columns in Criteria filter by the item's Vaseteh. Items with no Vaseteh have NULL
        /// Customer columns and drop out of any such filter.
        /// </summary>
        public decimal SumTotalPriceFYOfVasetehSatri(string Criteria)
        {
            decimal SumTotalPriceF = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPriceF " +
                                       " FROM         dbo.Invoice INNER JOIN " +
                                       " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                                       " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    // Criteria goes at the very end, so it may hold only a WHERE clause. If it
                    // added a GROUP BY, the query would return several rows, and only the first
                    // one would be read.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // An aggregate without GROUP BY always yields exactly one row, and
                            // ISNULL turns the sum over no rows into 0. Example: no matching items
                            // returns 0, the same value an error produces.
                            if (reader.Read())
                            {
                                string strSumTotalPriceF = reader["SumTotalPriceF"].ToString();
                                if (strSumTotalPriceF != "")
                                {
                                    SumTotalPriceF = Convert.ToDecimal(reader["SumTotalPriceF"]);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SumTotalPriceF;

        }






        /// <summary>
        /// Sums Invoice.TotalPrice for invoices reached through InvoiceVaseteh. The LEFT JOINs keep
        /// invoices that have no InvoiceVaseteh row, with NULL Customer columns. An invoice is
        /// added once per joined InvoiceVaseteh row that passes Criteria: TotalPrice 1000 with two
        /// such rows adds 2000.
        /// </summary>
        public decimal SumTotalPriceFYOfVasetehKolli(string Criteria)
        {
            decimal SumTotalPriceF = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Here dbo.Customer is the Vaseteh, joined on InvoiceVaseteh.VasetehId, so a
                    // Criteria written for the Satri version (which uses InvoiceItem) needs
                    // adjusting before reuse.
                    cmd.CommandText = "SELECT     ISNULL(SUM(dbo.Invoice.TotalPrice), 0) AS SumTotalPriceF " +
                                       " FROM         dbo.Invoice LEFT OUTER JOIN " +
                                       " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN  " +
                                       " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                string strSumTotalPriceF = reader["SumTotalPriceF"].ToString();
                                if (strSumTotalPriceF != "")
                                {
                                    SumTotalPriceF = Convert.ToDecimal(reader["SumTotalPriceF"]);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SumTotalPriceF;

        }









        #endregion SumTotalPriceF  methods ......................................................................

        #region Discount methods ...............................................................................

        //Satri
        public decimal SumDiscountSatriFYOfVasetehSatri(string Criteria)
        {
            // Sums InvoiceItem.DiscountValue with exactly the same joins as
            // SumTotalPriceFYOfVasetehSatri. Passing the same Criteria to both therefore gives
            // totals and item discounts over the same set of items. As there, Criteria may only be
            // a trailing WHERE clause, and the result is 0 when nothing matches or on error.
            decimal SumDiscountSatriF = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscountSatriF " +
                                       " FROM         dbo.Invoice INNER JOIN " +
                                       " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                                       " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                string strSumDiscountSatriF = reader["SumDiscountSatriF"].ToString();
                                if (strSumDiscountSatriF != "")
                                {
                                    SumDiscountSatriF = Convert.ToDecimal(reader["SumDiscountSatriF"]);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SumDiscountSatriF;

        }


        /// <summary>
        /// Sums item discounts for invoices linked through InvoiceVaseteh, with Customer joined on
        /// InvoiceVaseteh.VasetehId. Each item row is repeated once per InvoiceVaseteh row of its
        /// invoice that passes Criteria. The INNER JOIN to InvoiceItem drops invoices without
        /// items.
        /// </summary>
        public decimal SumDiscountSatriFYOfVasetehKolli(string Criteria)
        {
            decimal SumDiscountSatriF = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscountSatri " +
                                       " FROM         dbo.Invoice INNER JOIN " +
                                       " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                                       " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                                       " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // The column alias here is SumDiscountSatri, without the trailing
                                // F used elsewhere. The reader must name exactly the alias in the
                                // SQL, so renaming one means renaming both.
                                string strSumDiscountSatriF = reader["SumDiscountSatri"].ToString();
                                if (strSumDiscountSatriF != "")
                                {
                                    SumDiscountSatriF = Convert.ToDecimal(reader["SumDiscountSatri"]);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SumDiscountSatriF;

        }



        //kolli
        public decimal SumDiscountKolliFYOfVasetehSatri(string Criteria)
        {
            // Sums Invoice.TotalDiscount, counting each invoice once however many of its items
            // match. The inner DISTINCT subquery collects the matching InvoiceIds, and the outer
            // query sums over only those ids. Example: an invoice with three matching items and
            // TotalDiscount 500 adds 500, not 1500.
            decimal SumDiscountKolliF = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS SumDiscountKolliF " +
                                       "   FROM         dbo.Invoice " + 
                                       "   WHERE     (InvoiceId IN " +
                                       "   (SELECT DISTINCT Invoice_1.InvoiceId " +
                                       "     FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                                       "                           dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                                       "                           dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    // Criteria lands inside the subquery, before the closing " )) " that ends both
                    // the IN list and the parenthesis opened after WHERE. Criteria must therefore
                    // start with WHERE and keep its own parentheses balanced. Invoice columns must
                    // use the Invoice_1 alias, because dbo.Invoice here refers to the outer query.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.CommandText = cmd.CommandText + " )) "; 
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                string strSumDiscountKolliF = reader["SumDiscountKolliF"].ToString();
                                if (strSumDiscountKolliF != "")
                                {
                                    SumDiscountKolliF = Convert.ToDecimal(reader["SumDiscountKolliF"]);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SumDiscountKolliF;

        }




        /// <summary>
        /// Works like SumDiscountKolliFYOfVasetehSatri, summing each matching invoice's
        /// TotalDiscount once through the DISTINCT subquery. The difference is that the Vaseteh is
        /// reached through InvoiceVaseteh and Customer is joined on InvoiceVaseteh.VasetehId.
        /// Because the subquery INNER JOINs InvoiceItem, an invoice with no items never
        /// contributes, even if it has a TotalDiscount.
        /// </summary>
        public decimal SumDiscountKolliFYOfVasetehKolli(string Criteria)
        {
            decimal SumDiscountKolliF = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Only the query text opens the WHERE parenthesis and the IN list here. The
                    // two closers are appended after Criteria.
                    cmd.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS SumDiscountKolli " +
                                       "     FROM         dbo.Invoice " +
                                       "     WHERE     (InvoiceId IN " +
                                       "   (SELECT DISTINCT Invoice_1.InvoiceId " +
                                       "      FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                                       "                            dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                                       "                            dbo.InvoiceVaseteh ON Invoice_1.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                                       "                            dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    cmd.CommandText = cmd.CommandText + Criteria;

                    // This closes the IN list and the WHERE parenthesis. Anything in Criteria
                    // after its filter, such as an ORDER BY, would end up inside the subquery.
                    cmd.CommandText = cmd.CommandText + " )) ";

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                string strSumDiscountKolliF = reader["SumDiscountKolli"].ToString();
                                if (strSumDiscountKolliF != "")
                                {
                                    SumDiscountKolliF = Convert.ToDecimal(reader["SumDiscountKolli"]);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SumDiscountKolliF;

        }




        #endregion Discount methods ............................................................................

        #region Porsant methods ................................................................................

        //satri
        public decimal SumPorsantSatriFYOfVasetehSatri(string Criteria)
        {
            // Sums InvoiceItem.Porsant using the same joins as the other Satri sums. Item,
            // discount and Porsant totals can therefore share one Criteria, filtering by the
            // item's Vaseteh through dbo.Customer. Criteria must be a trailing WHERE clause, and
            // nothing matching, or an error, yields 0.
            decimal SumPorsantSatriF = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT   ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS SumPorsantSatriF " +
                                       " FROM         dbo.Invoice INNER JOIN " +
                                       " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                                       " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";

                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                string strSumPorsantSatriF = reader["SumPorsantSatriF"].ToString();
                                if (strSumPorsantSatriF != "")
                                {
                                    SumPorsantSatriF = Convert.ToDecimal(reader["SumPorsantSatriF"]);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SumPorsantSatriF;

        }



        /// <summary>
        /// Sums InvoiceVaseteh.Value_Porsant. The LEFT JOIN keeps invoices without an
        /// InvoiceVaseteh row, but their Value_Porsant is NULL and SUM skips it. Example: values
        /// 200, NULL and 300 total 500.
        /// </summary>
        public decimal SumPorsantKolliFYOfVasetehKolli(string Criteria)
        {
            decimal SumPorsantKolliF = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS SumPorsantKolli " +
                                      "  FROM         dbo.Invoice LEFT OUTER JOIN " +
                                      "  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN  " +
                                      "  dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";


                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // The alias read here is SumPorsantKolli, which must stay
                                // identical to the one in the SQL text.
                                string strSumPorsantKolliF = reader["SumPorsantKolli"].ToString();
                                if (strSumPorsantKolliF != "")
                                {
                                    SumPorsantKolliF = Convert.ToDecimal(reader["SumPorsantKolli"]);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SumPorsantKolliF;

        }

        #endregion Porsant methods .............................................................................

        #region grouping sum data methods ......................................................................

        #region for kolli method ...............................................................................

        /// <summary>
        /// Returns total invoice price per invoice customer for invoices that have an
        /// InvoiceVaseteh row; the INNER JOIN drops the rest, unlike the LEFT JOIN in the scalar
        /// Kolli sums. Each invoice is added once per matching InvoiceVaseteh row.
        /// </summary>
        public DataSet SumTotalPriceFYGroupedOfVasetehKolli(string Criteria)
        {
            DataSet dataset = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Criteria sits between the joins and GROUP BY, so it may hold only a WHERE
                    // clause. Here dbo.Customer is joined on Invoice.CustomerId, so its columns
                    // filter the invoice's customer; a Vaseteh filter has to use
                    // InvoiceVaseteh.VasetehId instead.
                    cmd.CommandText = " SELECT   dbo.Invoice.CustomerId, dbo.Customer.FullName,  ISNULL(SUM(dbo.Invoice.TotalPrice), 0) AS SumValue" +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                      Criteria +
                                      " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();
                    try
                    {
                        // The connection is opened before Fill, so Fill leaves it open and the
                        // using block closes it.
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            // A CommandTimeout of 0 makes the wait unlimited, so a long grouping
                            // over many invoices is not cut off by the default timeout.
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dataset, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the DataSet may have no "Invoice" table, and
                        // Tables["Invoice"] then returns null to the caller.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return dataset;
        }





        /// <summary>
        /// Returns summed item DiscountValue per invoice customer. Only invoices that have both
        /// items and an InvoiceVaseteh row are included, and each item counts once per
        /// InvoiceVaseteh row of its invoice. Customer is the invoice's customer, and Criteria must
        /// be a WHERE clause placed before GROUP BY.
        /// </summary>
        public DataSet SumDiscountSatriFYGroupedOfVasetehKolli(string Criteria)
        {
            DataSet dataset = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT    dbo.Invoice.CustomerId, dbo.Customer.FullName, ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumValue " +
                                      "   FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                      "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                      Criteria +
                                     " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dataset, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return dataset;
        }
        /// <summary>
        /// Returns summed Invoice.TotalDiscount per invoice customer for invoices with an
        /// InvoiceVaseteh row. There is no DISTINCT subquery here, so an invoice's discount is
        /// added once per matching InvoiceVaseteh row. Criteria follows the same placement as the
        /// other grouped queries.
        /// </summary>
        public DataSet SumDiscountKolliFYGroupedOfVasetehKolli(string Criteria)
        {
            DataSet dataset = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, ISNULL(SUM(dbo.Invoice.TotalDiscount), 0) AS SumValue" +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  " +
                                      "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                      Criteria +
                                     " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dataset, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return dataset;
        }
        
        
        
        /// <summary>
        /// Returns summed InvoiceVaseteh.Value_Porsant per invoice customer, where each
        /// InvoiceVaseteh row contributes its own value. Rows come back in the "Invoice" table with
        /// SumValue. Customer columns in Criteria refer to the invoice's customer, not the Vaseteh.
        /// </summary>
        public DataSet SumPorsantKolliFYGroupedOfVasetehKolli(string Criteria)
        {
            DataSet dataset = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS SumValue" +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                                      "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                      Criteria +
                                     " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dataset, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return dataset;
        }
	
   
        #endregion for kolli method ............................................................................

        #region for satri method ...............................................................................
     
       


        /// <summary>
        /// Returns summed InvoiceItem.TotalPrice per invoice customer for invoices that have items.
        /// No Customer row is joined for the item's Vaseteh, so a Vaseteh filter in Criteria must
        /// use InvoiceItem.VasetehId directly. A Criteria built for the scalar Satri sums, which
        /// filters through dbo.Customer, would here filter the invoice's customer.
        /// </summary>
        public DataSet SumTotalPriceFYGroupedOfVasetehSatri(string Criteria)
        {
            DataSet dataset = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumValue" +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                                      "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                      Criteria +
                                     " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dataset, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return dataset;
        }


        /// <summary>
        /// Returns summed InvoiceItem.DiscountValue per invoice customer, with the same joins and
        /// Criteria rules as SumTotalPriceFYGroupedOfVasetehSatri. The two grouped results
        /// therefore cover the same item rows for a given Criteria.
        /// </summary>
        public DataSet SumDiscountSatriFYGroupedOfVasetehSatri(string Criteria)
        {
            DataSet dataset = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, " +
                                      " ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumValue" +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                                      "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                      Criteria +
                                     " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dataset, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return dataset;
        }
        /// <summary>
        /// Returns summed Invoice.TotalDiscount per invoice customer, counting each invoice once
        /// through the DISTINCT subquery over items. Example: two invoices of one customer with
        /// discounts 100 and 250, each having several matching items, give SumValue 350.
        /// </summary>
        public DataSet SumDiscountKolliFYGroupedOfVasetehSatri(string Criteria)
        {
            DataSet dataset = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Criteria is placed inside the subquery and must start with WHERE. It may use
                    // Invoice_1 and InvoiceItem, and a Vaseteh filter must go through
                    // InvoiceItem.VasetehId. The closing " )) " and the GROUP BY follow it, so
                    // Criteria must keep its own parentheses balanced.
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, " +
                                      " ISNULL(SUM(dbo.Invoice.TotalDiscount), 0) AS SumValue" +
                                      "  FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                      "  WHERE     (dbo.Invoice.InvoiceId IN " +
                                      "  (SELECT DISTINCT Invoice_1.InvoiceId " +
                                      "    FROM         dbo.Invoice AS Invoice_1 INNER JOIN" +
                                      "       dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                      Criteria +
                                      " )) " +
                                     " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dataset, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // The caller receives the same DataSet instance whether the fill succeeded or not, so
            // an empty result and a failed query can look alike.
            return dataset;
        }

      

        #endregion for satri method ............................................................................

        #endregion grouping sum data methods ...................................................................
         
    }
}
