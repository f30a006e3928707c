/*
 * Runs read and write queries against SQL Server for customers, their invoices and the
 * intermediaries recorded on those invoices. Each method opens its own connection from _ConSTR,
 * builds one command and closes everything through nested using blocks, so no connection is shared
 * between calls. Most methods take a Criteria string that is appended as SQL text after fixed
 * joins, so the caller supplies the whole filter clause using the table names those joins define.
 * The sum methods zero their out values first and then read a single aggregate row, so a failed or
 * empty query leaves zeros. Errors are caught inside each method and shown in a message box
 * instead of being thrown, so callers get an empty or partial result rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using System.Data;
using System.Windows.Forms;

namespace Telbelor
{
    public partial class CustomerDA
    {
        /// <summary>
        /// مجموع پورسانت ردیف های فاکتور به تفکیک مشتری را تعیین می کند
        /// </summary>
        /// <param name="Criteria"></param>
        /// <returns></returns>
        public DataSet SumPorsantSatriFYGroupedOfVasetehSatri(string Criteria)
        {
            // The DataSet is created before the try so it is returned even when the query fails;
            // in that case it has no "Invoice" table, or only whatever Fill had added.
            DataSet sqldsResult = new DataSet();
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    // Criteria sits between the last join and GROUP BY, so it must be empty or a
                    // complete WHERE clause using the dbo.Invoice, dbo.Customer and
                    // dbo.InvoiceItem names. The inner joins drop invoices that have no items.
                    // Each result row is one customer with the total Porsant of all its matching
                    // item rows; for example, two invoices with items of 10, 5 and 20 give
                    // SumValue 35, and ISNULL turns an all-NULL total into 0.
                    objCom.CommandText =
                            " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS SumValue " +
                            "  FROM         dbo.Invoice INNER JOIN " +
                            "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                            "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                            Criteria +
                            " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    objCom.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(objCom))
                        {
                            da.SelectCommand = objCom;
                            // A CommandTimeout of 0 lets ADO.NET wait without limit, so long
                            // report queries are not cut off.
                            da.SelectCommand.CommandTimeout = 0;
                            // The connection is already open, so Fill leaves it open and the outer
                            // using closes it. The result table is always named "Invoice",
                            // whatever the query selects.
                            da.Fill(sqldsResult, "Invoice");
                        }
                    }
                    catch (Exception objEx)
                    {
                        MsgBox.ShowMessage(0, objEx.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return sqldsResult;
        }
        /// <summary>
        /// تعیین این امر که آیا مشتری مورد نظر قبلا در سند ثبت شده است یا خیر
        /// </summary>
        /// <param name="ElseSanadId"></param>
        /// <param name="Col_CodeBed"></param>
        /// <param name="Moien_CodeBed"></param>
        /// <param name="Tafzili_CodeBed"></param>
        /// <param name="Col_CodeBes"></param>
        /// <param name="Moien_CodeBes"></param>
        /// <param name="Tafzili_CodeBes"></param>
        /// <returns></returns>
        public bool IsNewMoshtari(int ElseSanadId,
            string Col_CodeBed, string Moien_CodeBed, string Tafzili_CodeBed,
            string Col_CodeBes, string Moien_CodeBes, string Tafzili_CodeBes)
        {
            // Result starts false, and only an empty reader sets it true, so any exception also
            // yields false.
            bool Result = false;
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    // AND binds tighter than OR, so this matches a detail row of any other
                    // document whose three codes equal either the Bed triple or the Bes triple.
                    // The document ElseSanadId is excluded on both sides of the OR. TOP (1) stops
                    // after the first hit because only existence matters.
                    objCom.CommandText =
                            "SELECT   TOP (1) SanadId " +
                            "  FROM  dbo.SanadDetail " +
                            "  WHERE  (Col_Code = @Col_CodeBed) AND  " +
                            "  (Moien_Code = @Moien_CodeBed) AND  " +
                            "  (Tafzili_Code = @Tafzili_CodeBed) AND  " +
                            "  (SanadId <> @ElseSanadId) OR  " +
                            "  (Col_Code = @Col_CodeBes) AND  " +
                            "  (Moien_Code = @Moien_CodeBes) AND  " +
                            "  (Tafzili_Code = @Tafzili_CodeBes) AND  " +
                            "  (SanadId <> @ElseSanadId) ";
                    objCom.Parameters.Clear();
                    // Null codes are sent as empty strings, so they compare against stored empty
                    // codes rather than against NULL columns.
                    objCom.Parameters.AddWithValue("@Col_CodeBed", Col_CodeBed ?? string.Empty);
                    objCom.Parameters.AddWithValue("@Moien_CodeBed", Moien_CodeBed ?? string.Empty);
                    objCom.Parameters.AddWithValue("@Tafzili_CodeBed", Tafzili_CodeBed ?? string.Empty);
                    objCom.Parameters.AddWithValue("@ElseSanadId", ElseSanadId);
                    objCom.Parameters.AddWithValue("@Col_CodeBes", Col_CodeBes ?? string.Empty);
                    objCom.Parameters.AddWithValue("@Moien_CodeBes", Moien_CodeBes ?? string.Empty);
                    objCom.Parameters.AddWithValue("@Tafzili_CodeBes", Tafzili_CodeBes ?? string.Empty);
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader objDR = objCom.ExecuteReader())
                        {
                            // HasRows tells whether the query produced any row, regardless of this
                            // Read. So true is returned only when no other document uses either
                            // account triple.
                            objDR.Read();
                            if (!objDR.HasRows)
                            {
                                Result = true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// لیست بدهکاران یک ویزیتوری را تعیین می کند 
        /// </summary>
        /// <returns></returns>
        public DataSet GetVasetehBedehkaranList(int VasetehId)
        {
            // Returned even on failure, in which case it holds no filled table.
            DataSet sqldsResult = new DataSet();
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    // DISTINCT collapses the one row per invoice that the joins produce, so each
                    // customer appears once per intermediary; for example, a customer with three
                    // invoices through VasetehId 7 gives one row. dbo.Customer is joined twice:
                    // once for the invoice's customer and once, as Customer_1, for the
                    // intermediary's own code, name and phones. SumBed is always 0 in the returned
                    // rows; the query computes no amount.
                    objCom.CommandText =
                        " SELECT DISTINCT " +
                        "           TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, " +
                        "           dbo.Customer.OfficeTel AS CustomerTel, dbo.Customer.OfficeMobile AS CustomerMobile, dbo.Customer.Address AS CustomerAddress, " +
                        " " +
                        "           dbo.InvoiceVaseteh.VasetehId, Customer_1.CustomerCode AS VasetehCode, Customer_1.FullName AS VasetehName, Customer_1.OfficeTel AS VasetehTel, " +
                        "           Customer_1.OfficeMobile AS VasetehMobile,  0 AS SumBed " +
                        "     FROM         dbo.Invoice INNER JOIN " +
                        "           dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN " +
                        "           dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "           dbo.Customer AS Customer_1 ON dbo.InvoiceVaseteh.VasetehId = Customer_1.CustomerId "
                        + " WHERE     (dbo.InvoiceVaseteh.VasetehId = @VasetehId)";
                    objCom.Parameters.Clear();
                    objCom.Parameters.AddWithValue("VasetehId", VasetehId);
                    try
                    {
                        objConn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(objCom))
                        {
                            da.SelectCommand = objCom;
                            da.SelectCommand.CommandTimeout = 0;
                            // Rows are loaded into a table named "Invoice", the same name used by
                            // the Porsant query.
                            da.Fill(sqldsResult, "Invoice");
                        }
                    }
                    catch (Exception objEx)
                    {
                        // On failure the message is shown and the DataSet is returned without the
                        // table.
                        MsgBox.ShowMessage(0, objEx.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return sqldsResult;
        }
        /// <summary>
        /// به روز رسانی اعتبار نقطه فروش از طریق دستگاه کارت
        /// که برای پردایش وجهی که در دستگاه شارژ شده در نظر گرفته شده است و به اعتبار نقطه فروش افزوده می شود
        /// </summary>
        /// <param name="CustomerId"></param>
        /// <param name="Etebar"></param>
        public void UpdateEtebarByRFID(int CustomerId, decimal Etebar)
        {
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    // The stored Etebar is replaced with the value passed in, not added to it, so
                    // the caller must pass the new total. A CustomerId that matches no row updates
                    // nothing and raises no error.
                    objCom.CommandText = "update Customer set Etebar=@Etebar " +
                                " where CustomerId=@CustomerId ";
                    objCom.Parameters.Clear();
                    objCom.Parameters.AddWithValue("@Etebar", Etebar);
                    objCom.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        objConn.Open();
                        objCom.ExecuteNonQuery();
                    }
                    catch (Exception objEx)
                    {
                        MsgBox.ShowMessage(0, objEx.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// مجموع تعداد تحویلی فی و یا مباغ تحویلی به ازای  تمام کالاهای هر فاکتور از یک ویزیتوری بصورت کلی در نظر گرفته شده است و تعیین می شود
        /// </summary>
        /// <param name="Criteria"></param>
        /// <param name="SumNaghdF"></param>
        /// <param name="SumCheckF"></param>
        /// <param name="SumCartF"></param>
        /// <param name="SumNesiehF"></param>
        public void SumTaviyehFOfVasetehKolli(string Criteria, out decimal SumNaghdF, out decimal SumCheckF, out decimal SumCartF, out decimal SumNesiehF)
        {
            // All four outputs are zeroed first because C# requires out values to be assigned on
            // every path. Zero is therefore what callers see after an error or when no row is
            // read.
            SumNaghdF = 0; SumCheckF = 0; SumCartF = 0;SumNesiehF = 0;
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    // Left joins keep invoices that have no InvoiceVaseteh row, so with an empty
                    // Criteria every invoice is summed. Amounts are added once per joined row, so
                    // an invoice is counted once for each InvoiceVaseteh row it matches.
                    // dbo.Customer here is the intermediary, reached through
                    // InvoiceVaseteh.VasetehId.
                    objCom.CommandText =
                        "SELECT     ISNULL(SUM(dbo.Invoice.FNaghd), 0) AS SumNaghdF," +
                        "  ISNULL(SUM(dbo.Invoice.FCheck), 0) AS SumCheckF, ISNULL(SUM(dbo.Invoice.Fcart), 0)  AS SumCartF, ISNULL(SUM(dbo.Invoice.FNesieh), 0) AS SumNesiehF " +
                        "  FROM         dbo.Invoice LEFT OUTER JOIN " +
                        "  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                        "  dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    // No GROUP BY follows, so Criteria should be only a WHERE clause over Invoice,
                    // InvoiceVaseteh and Customer columns.
                    objCom.CommandText += Criteria;
                    objCom.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader objDR = objCom.ExecuteReader())
                        {
                            // Ordinals are looked up once, before reading, and each value is then
                            // fetched by index.
                            int SumNaghdFIndex = objDR.GetOrdinal("SumNaghdF");
                            int SumCheckFIndex = objDR.GetOrdinal("SumCheckF");
                            int SumCartFIndex = objDR.GetOrdinal("SumCartF");
                            int SumNesiehFIndex = objDR.GetOrdinal("SumNesiehF");
                            // An aggregate without GROUP BY always returns exactly one row, so
                            // this Read succeeds whenever the query runs. ISNULL turns an empty
                            // sum into 0 rather than NULL.
                            if (objDR.Read())
                            {
                                if (!objDR.IsDBNull(SumNaghdFIndex)) SumNaghdF = Convert.ToDecimal(objDR[SumNaghdFIndex].ToString());
                                if (!objDR.IsDBNull(SumCheckFIndex)) SumCheckF = Convert.ToDecimal(objDR[SumCheckFIndex].ToString());
                                if (!objDR.IsDBNull(SumCartFIndex)) SumCartF = Convert.ToDecimal(objDR[SumCartFIndex].ToString());
                                if (!objDR.IsDBNull(SumNesiehFIndex)) SumNesiehF = Convert.ToDecimal(objDR[SumNesiehFIndex].ToString());
                            }
                        }
                    }
                    catch (Exception objEx)
                    {
                        // The error is shown with a plain MessageBox, and the outputs keep
                        // whatever had already been assigned, which is zeros unless reading had
                        // begun.
                        MessageBox.Show(objEx.Message);
                    }
                }
            }
        }
        /// <summary>
        /// مجموع تعداد تحویلی برگشتی و یا مباغ تحویلی برگشتی به ازای  تمام کالاهای هر فاکتور از یک ویزیتوری بصورت کلی در نظر گرفته شده است و تعیین می شود
        /// </summary>
        /// <param name="Criteria"></param>
        /// <param name="SumNaghdY"></param>
        /// <param name="SumCheckY"></param>
        /// <param name="SumCartY"></param>
        /// <param name="SumNesiehY"></param>
        public void SumTaviyehYOfVasetehKolli(string Criteria, out decimal SumNaghdY, out decimal SumCheckY, out decimal SumCartY, out decimal SumNesiehY)
        {
            // The SQL matches SumTaviyehFOfVasetehKolli except for the Y aliases, so which
            // invoices are summed depends only on the Criteria passed in.
            SumNaghdY = 0; SumCheckY = 0; SumCartY = 0; SumNesiehY = 0;
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    objCom.CommandText =
                        "SELECT     ISNULL(SUM(dbo.Invoice.FNaghd), 0) AS SumNaghdY," +
                        "  ISNULL(SUM(dbo.Invoice.FCheck), 0) AS SumCheckY, ISNULL(SUM(dbo.Invoice.Fcart), 0)  AS SumCartY, ISNULL(SUM(dbo.Invoice.FNesieh), 0) AS SumNesiehY " +
                        "  FROM         dbo.Invoice LEFT OUTER JOIN " +
                        "  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                        "  dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    // As in the F version, Criteria must be a WHERE clause only, with no grouping.
                    objCom.CommandText += Criteria;
                    objCom.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader objDR = objCom.ExecuteReader())
                        {
                            int SumNaghdYIndex = objDR.GetOrdinal("SumNaghdY");
                            int SumCheckYIndex = objDR.GetOrdinal("SumCheckY");
                            int SumCartYIndex = objDR.GetOrdinal("SumCartY");
                            int SumNesiehYIndex = objDR.GetOrdinal("SumNesiehY");
                            if (objDR.Read())
                            {
                                if (!objDR.IsDBNull(SumNaghdYIndex)) SumNaghdY = Convert.ToDecimal(objDR[SumNaghdYIndex].ToString());
                                if (!objDR.IsDBNull(SumCheckYIndex)) SumCheckY = Convert.ToDecimal(objDR[SumCheckYIndex].ToString());
                                if (!objDR.IsDBNull(SumCartYIndex)) SumCartY = Convert.ToDecimal(objDR[SumCartYIndex].ToString());
                                if (!objDR.IsDBNull(SumNesiehYIndex)) SumNesiehY = Convert.ToDecimal(objDR[SumNesiehYIndex].ToString());
                            }
                        }
                    }
                    catch (Exception objEx)
                    {
                        // On error the outputs stay at the zeros set above, unless reading had
                        // already assigned some of them.
                        MessageBox.Show(objEx.Message);
                    }
                }
            }
        }
        /// <summary>
        /// مجموع تعداد تحویلی فی و یا مباغ تحویلی به ازای  تمام ردیف های هر فاکتور از یک ویزیتوری بصورت کلی در نظر گرفته شده است و تعیین می شود
        /// </summary>
        /// <param name="Criteria"></param>
        /// <param name="SumNaghdF"></param>
        /// <param name="SumCheckF"></param>
        /// <param name="SumCartF"></param>
        /// <param name="SumNesiehF"></param>
        public void SumTaviyehFOfVasetehSatri(string Criteria, out decimal SumNaghdF, out decimal SumCheckF, out decimal SumCartF, out decimal SumNesiehF)
        {
            // Outputs default to zero for the error path and the no-row path.
            SumNaghdF = 0; SumCheckF = 0; SumCartF = 0; SumNesiehF = 0;
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    // Payment totals come from dbo.Invoice once per invoice. The subquery picks
                    // distinct invoice ids whose items match, so an invoice with three matching
                    // item rows is still counted only once. The intermediary filter is tested per
                    // item, with Customer joined through InvoiceItem.VasetehId rather than through
                    // InvoiceVaseteh.
                    objCom.CommandText =
                        "SELECT     ISNULL(SUM(FNaghd), 0) AS SumNaghdF, ISNULL(SUM(Fcart), 0) AS SumCartF," +
                        "  ISNULL(SUM(FCheck), 0) AS SumCheckF, ISNULL(SUM(FNesieh), 0) AS SumNesiehF " +
                        "  FROM         dbo.Invoice " +
                        "  WHERE     (InvoiceId IN " +
                        "       (SELECT DISTINCT Invoice_1.InvoiceId " +
                        "         FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                        "                               dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                        "                               dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    // Criteria is placed inside the subquery, so it must refer to the inner names
                    // Invoice_1, dbo.InvoiceItem and dbo.Customer. A bare dbo.Invoice there refers
                    // to the outer table.
                    objCom.CommandText += Criteria;
                    // This closes both the subquery and the IN condition, so Criteria must leave
                    // both parentheses open and must not add ORDER BY or GROUP BY.
                    objCom.CommandText += " ))";
                    objCom.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader objDR = objCom.ExecuteReader())
                        {
                            int SumNaghdFIndex = objDR.GetOrdinal("SumNaghdF");
                            int SumCheckFIndex = objDR.GetOrdinal("SumCheckF");
                            int SumCartFIndex = objDR.GetOrdinal("SumCartF");
                            int SumNesiehFIndex = objDR.GetOrdinal("SumNesiehF");
                            // The outer query has no GROUP BY, so it yields exactly one row even
                            // when the subquery finds no invoice.
                            if (objDR.Read())
                            {
                                if (!objDR.IsDBNull(SumNaghdFIndex)) SumNaghdF = Convert.ToDecimal(objDR[SumNaghdFIndex].ToString());
                                if (!objDR.IsDBNull(SumCheckFIndex)) SumCheckF = Convert.ToDecimal(objDR[SumCheckFIndex].ToString());
                                if (!objDR.IsDBNull(SumCartFIndex)) SumCartF = Convert.ToDecimal(objDR[SumCartFIndex].ToString());
                                if (!objDR.IsDBNull(SumNesiehFIndex)) SumNesiehF = Convert.ToDecimal(objDR[SumNesiehFIndex].ToString());
                            }
                        }
                    }
                    catch (Exception objEx)
                    {
                        MessageBox.Show(objEx.Message);
                    }
                }
            }
        }
        /// <summary>
        /// مجموع تعداد تحویلی برگشتی و یا مباغ تحویلی برگشتی به ازای  تمام ردیف های هر فاکتور از یک ویزیتوری بصورت کلی در نظر گرفته شده است و تعیین می شود
        /// </summary>
        /// <param name="Criteria"></param>
        /// <param name="SumNaghdY"></param>
        /// <param name="SumCheckY"></param>
        /// <param name="SumCartY"></param>
        /// <param name="SumNesiehY"></param>
        public void SumTaviyehYOfVasetehSatri(string Criteria, out decimal SumNaghdY, out decimal SumCheckY, out decimal SumCartY, out decimal SumNesiehY)
        {
            // The SQL matches SumTaviyehFOfVasetehSatri except for the Y aliases, so the Criteria
            // alone decides which invoices count.
            SumNaghdY = 0; SumCheckY = 0; SumCartY = 0; SumNesiehY = 0;
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    objCom.CommandText =
                        "SELECT     ISNULL(SUM(FNaghd), 0) AS SumNaghdY, ISNULL(SUM(Fcart), 0) AS SumCartY," +
                        "  ISNULL(SUM(FCheck), 0) AS SumCheckY, ISNULL(SUM(FNesieh), 0) AS SumNesiehY " +
                        "  FROM         dbo.Invoice " +
                        "  WHERE     (InvoiceId IN " +
                        "       (SELECT DISTINCT Invoice_1.InvoiceId " +
                        "         FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                        "                               dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                        "                               dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    // The same rule applies as in the F version: filters go inside the subquery
                    // and use the Invoice_1 alias for invoice columns.
                    objCom.CommandText += Criteria;
                    // This closes the subquery and the IN condition that the fixed text opened.
                    objCom.CommandText += " ))";
                    objCom.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader objDR = objCom.ExecuteReader())
                        {
                            int SumNaghdYIndex = objDR.GetOrdinal("SumNaghdY");
                            int SumCheckYIndex = objDR.GetOrdinal("SumCheckY");
                            int SumCartYIndex = objDR.GetOrdinal("SumCartY");
                            int SumNesiehYIndex = objDR.GetOrdinal("SumNesiehY");
                            if (objDR.Read())
                            {
                                if (!objDR.IsDBNull(SumNaghdYIndex)) SumNaghdY = Convert.ToDecimal(objDR[SumNaghdYIndex].ToString());
                                if (!objDR.IsDBNull(SumCheckYIndex)) SumCheckY = Convert.ToDecimal(objDR[SumCheckYIndex].ToString());
                                if (!objDR.IsDBNull(SumCartYIndex)) SumCartY = Convert.ToDecimal(objDR[SumCartYIndex].ToString());
                                if (!objDR.IsDBNull(SumNesiehYIndex)) SumNesiehY = Convert.ToDecimal(objDR[SumNesiehYIndex].ToString());
                            }
                        }
                    }
                    catch (Exception objEx)
                    {
                        // A failure leaves the outputs at zero or at whatever had been read before
                        // it.
                        MessageBox.Show(objEx.Message);
                    }
                }
            }
        }

        /// <summary>
        /// جهت تعیین حاصل حد مجموع مالیات و عوارض کالاهای فروش رفته از یک ویزتور در نظر گرفته شده است و تعیین می شود
        /// </summary>
        /// <param name="Criteria" 
        ///   ></param>
        /// <param name="SumMaliatF"></param>
        /// <param name="SumAvarezF"></param>
        public void SumMaliatAvarezSatriOfVasetehSatri(string Criteria, out decimal SumMaliatF, out decimal SumAvarezF)
        {
            // Both outputs start at zero so errors and empty reads return zeros.
            SumMaliatF = 0; SumAvarezF = 0;
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    // Sums item-level Maliat and Avarez over every matching item row, reaching the
                    // intermediary through InvoiceItem.VasetehId. The inner join drops invoices
                    // with no items, while the left join keeps items whose VasetehId matches no
                    // customer.
                    objCom.CommandText =
                        "SELECT  ISNULL(SUM(dbo.InvoiceItem.Maliat), 0) AS SumMaliatF, " +
                        "   ISNULL(SUM(dbo.InvoiceItem.Avarez), 0) AS SumAvarezF " +
                        "  FROM         dbo.Invoice INNER JOIN " +
                        "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                        "  dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    // Criteria is a WHERE clause over Invoice, InvoiceItem and Customer, and it
                    // filters individual item rows.
                    objCom.CommandText += Criteria;
                    objCom.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader objDR = objCom.ExecuteReader())
                        {
                            int SumMaliatFIndex = objDR.GetOrdinal("SumMaliatF");
                            int SumAvarezFIndex = objDR.GetOrdinal("SumAvarezF");
                            // The aggregate query returns one row, so both totals are read from
                            // it.
                            if (objDR.Read())
                            {
                                if (!objDR.IsDBNull(SumMaliatFIndex)) SumMaliatF = Convert.ToDecimal(objDR[SumMaliatFIndex].ToString());
                                if (!objDR.IsDBNull(SumAvarezFIndex)) SumAvarezF = Convert.ToDecimal(objDR[SumAvarezFIndex].ToString());
                            }
                        }
                    }
                    catch (Exception objEx)
                    {
                        MessageBox.Show(objEx.Message);
                    }
                }
            }
        }

        /// <summary>
        /// جهت تعیین حاصل حد مجموع مالیات و عوارض تمام فاکتور ثبت شده برای یک ویزتور در نظر گرفته شده است و تعیین می شود
        /// </summary>
        /// <param name="Criteria"></param>
        /// <param name="SumMaliatF"></param>
        /// <param name="SumAvarezF"></param>
        public void SumMaliatAvarezSatriOfVasetehKolli(string Criteria, out decimal SumMaliatF, out decimal SumAvarezF)
        {
            // Both outputs start at zero so errors and empty reads return zeros.
            SumMaliatF = 0; SumAvarezF = 0;
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    // Uses the invoice-level SumMaliat and SumAvarez instead of item values, and
                    // reaches the intermediary through InvoiceVaseteh, the same way the Kolli
                    // payment sums do. An invoice is counted once per InvoiceVaseteh row it joins.
                    objCom.CommandText =
                        "SELECT     ISNULL(SUM(dbo.Invoice.SumMaliat), 0) AS SumMaliatF," +
                        "  ISNULL(SUM(dbo.Invoice.SumAvarez), 0) AS SumAvarezF " +
                        "  FROM         dbo.Invoice LEFT OUTER JOIN " +
                        "  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                        "  dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " +
                        Criteria;
                    objCom.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader objDR = objCom.ExecuteReader())
                        {
                            int SumMaliatFIndex = objDR.GetOrdinal("SumMaliatF");
                            int SumAvarezFIndex = objDR.GetOrdinal("SumAvarezF");
                            // Without GROUP BY the query yields one row, so this Read runs
                            // whenever the command succeeds.
                            if (objDR.Read())
                            {
                                if (!objDR.IsDBNull(SumMaliatFIndex)) SumMaliatF = Convert.ToDecimal(objDR[SumMaliatFIndex].ToString());
                                if (!objDR.IsDBNull(SumAvarezFIndex)) SumAvarezF = Convert.ToDecimal(objDR[SumAvarezFIndex].ToString());
                            }
                        }
                    }
                    catch (Exception objEx)
                    {
                        MessageBox.Show(objEx.Message);
                    }
                }
            }
        }
        /// <summary>
        /// تمام مشتریان موجود در سند حسابداری را در برمی گیرد
        /// </summary>
        /// <param name="Criteria"></param>
        /// <returns></returns>
        public IList<CheckedCustomerDTO> FindCheckedCustomerDTO(string Criteria)
        {
            // The list is created before the try so it is always returned, possibly empty.
            List<CheckedCustomerDTO> Result = new List<CheckedCustomerDTO>();
            using (SqlConnection objConn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    objCom.Connection = objConn;
                    objCom.CommandType = CommandType.Text;
                    // The three code parts are joined as strings, so '1', '02' and '003' give
                    // '102003'. If any part is NULL, SQL Server's default setting makes the whole
                    // value NULL, and the DTO property is then left unset.
                    objCom.CommandText = "SELECT     CustomerId, CustomerCode, " +
                                                " Col_Code_Bed + Moien_Code_Bed + Tafzili_Code_Bed AS SarfaslCodeBed,  " +
                                                " Col_Code_Bes + Moien_Code_Bes + Tafzili_Code_Bes AS SarfaslCodeBes, " +
                                                " FullName, OfficeTel, OfficeMobile, Address " +
                                                " FROM         dbo.Customer ";
                    // Criteria follows FROM dbo.Customer directly and may hold a WHERE and an
                    // ORDER BY; an empty string returns every customer.
                    objCom.CommandText += Criteria;
                    objCom.Parameters.Clear();
                    try
                    {
                        objConn.Open();
                        using (SqlDataReader objDR = objCom.ExecuteReader())
                        {
                            int CustomerIdIndex = objDR.GetOrdinal("CustomerId");
                            int CustomerCodeIndex = objDR.GetOrdinal("CustomerCode");
                            int SarfaslCodeBedIndex = objDR.GetOrdinal("SarfaslCodeBed");
                            int SarfaslCodeBesIndex = objDR.GetOrdinal("SarfaslCodeBes");
                            int FullNameIndex = objDR.GetOrdinal("FullName");
                            int OfficeTelIndex = objDR.GetOrdinal("OfficeTel");
                            int OfficeMobileIndex = objDR.GetOrdinal("OfficeMobile");
                            int AddressIndex = objDR.GetOrdinal("Address");
                            // Each row becomes a new DTO, so duplicate customers in the result
                            // produce separate entries.
                            while (objDR.Read())
                            {
                                CheckedCustomerDTO objData = new CheckedCustomerDTO();

                                // A NULL column is skipped, so the matching property keeps the
                                // value the DTO starts with rather than becoming an empty string.
                                if (!objDR.IsDBNull(CustomerIdIndex))
                                    objData.CustomerId = Convert.ToInt32(objDR[CustomerIdIndex]);
                                if (!objDR.IsDBNull(CustomerCodeIndex))
                                    objData.CustomerCode = Convert.ToString(objDR[CustomerCodeIndex]);
                                if (!objDR.IsDBNull(SarfaslCodeBedIndex))
                                    objData.SarfaslCodeBed = Convert.ToString(objDR[SarfaslCodeBedIndex]);
                                if (!objDR.IsDBNull(SarfaslCodeBesIndex))
                                    objData.SarfaslCodeBes = Convert.ToString(objDR[SarfaslCodeBesIndex]);
                                if (!objDR.IsDBNull(FullNameIndex))
                                    objData.FullName = Convert.ToString(objDR[FullNameIndex]);
                                if (!objDR.IsDBNull(OfficeTelIndex))
                                    objData.OfficeTel = Convert.ToString(objDR[OfficeTelIndex]);
                                if (!objDR.IsDBNull(OfficeMobileIndex))
                                    objData.OfficeMobile = Convert.ToString(objDR[OfficeMobileIndex]);
                                if (!objDR.IsDBNull(AddressIndex))
                                    objData.Address = Convert.ToString(objDR[AddressIndex]);

                                Result.Add(objData);
                            }
                        }
                    }
                    catch (Exception objEx)
                    {
                        // Rows read before the error stay in Result, so the caller may receive a
                        // partial list.
                        MessageBox.Show(objEx.Message);
                    }
                }
            }
            return Result;
        }

    }
}
