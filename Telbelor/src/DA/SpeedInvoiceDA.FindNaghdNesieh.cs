/*
 * Reads invoice counts, customer id lists, invoice id lists and summed totals from the
 * SpeedInvoice table, each method running one parameterized SELECT and mapping the rows into an
 * int, a list of ints or a SpeedInvoiceDATA. Most methods open and dispose their own connection
 * from _ConSTR, show any exception's message in a message box and return whatever they had built,
 * so an error looks like an empty result. The two methods that take a SqlCommand use the caller's
 * open connection and let exceptions reach the caller. The methods share no state and need no call
 * order, but they filter on the same columns (StatusId, SaveFlag, Fcart, Personeli,
 * BankAccountIdForCart, InvoiceType), so a customer list and the totals or id lists with matching
 * filters cover the same rows. The optional date filter is always added in two matched steps, once
 * to the SQL text and once to the parameters, keyed on the string not being empty.
 */
using System;
using System.Collections.Generic;


using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Counts one customer's invoices of the given type that have StatusId 2. COUNT(*) never
        /// yields NULL, so the IsDBNull guard only matters when there is no row; on a database
        /// error the message box is shown and 0 is returned, the same as no invoices.
        /// </summary>
        public int FewOfMovaghatInvoiceOfOneCustomer(int CustomerId, char _InvoiceType)
        {
            // iFew starts at 0 and is returned unchanged when the query fails or yields no row, so
            // a 0 result stands for both no invoices and an error.
            int iFew = 0;
            // Each call creates its own connection from _ConSTR; the using blocks dispose the
            // command and close the connection even when the catch below swallows an exception.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Unlike the totals further down, this counts StatusId 2 rows and has no
                    // SaveFlag filter, so saved and unsaved rows both count. For example, a
                    // customer with three StatusId 2 rows of type 'A' and one of type 'B' gives 3
                    // when 'A' is passed.
                    command.CommandText = "SELECT     COUNT(*) AS Few  FROM         SpeedInvoice  WHERE     (CustomerId = @CustomerId) AND (StatusId = 2) AND (InvoiceType=@InvoiceType )";



                    // A new SqlCommand has no parameters yet, so this Clear removes nothing here.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", CustomerId);
                    // The char is passed to AddWithValue as a one-character string,
                    // so it compares against InvoiceType as text.
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());

                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // COUNT(*) with no GROUP BY returns exactly one row, so Read is true
                            // whenever the query runs at all.
                            if (reader.Read())
                            {
                                // The ordinal is looked up by the alias Few in the SQL text; if
                                // that alias changes and this name does not, GetOrdinal throws,
                                // the catch shows the message and the method returns 0.
                                int FewOrdinal = reader.GetOrdinal("Few");
                                if (!reader.IsDBNull(FewOrdinal))
                                {
                                    // Convert.ToInt32 takes the int that COUNT(*) returns and
                                    // stores it as the result.
                                    iFew = Convert.ToInt32(reader[FewOrdinal]);
                                }
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // The exception is shown and not rethrown, so execution falls through to
                        // return the initial 0.
                        MessageBox.Show(exp.Message);
                    }

                }
            }

            return iFew;
        }

        /// <summary>
        /// Lists distinct customers with saved StatusId 1 invoices for one cashier, across every
        /// invoice type and both staff and non-staff sales. A database error shows a message and
        /// returns the customers read so far, possibly none.
        /// </summary>
        public IList<int> FindCustomerIdForUserId(int user_Id)
        {
            // The list is created before the query, so the caller gets an empty list, never null,
            // when nothing matches or the connection fails.
            IList<int> list = new List<int>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // DISTINCT returns each customer once however many invoices they have. For
                    // example, two invoices for customer 5 and one for customer 9 give {5, 9}, in
                    // whatever order the server returns them. InvoiceType and Personeli are not
                    // filtered here.
                    command.CommandText = "select Distinct CustomerId From SpeedInvoice  where UserId=@UserId and StatusId=1 and SaveFlag=1 ";


                    command.Parameters.Clear();
                    // Only @UserId is declared, matching the single placeholder in the text above.
                    command.Parameters.AddWithValue("@UserId", user_Id);


                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Rows are read until the reader is exhausted; if a later row throws,
                            // the ids added before it stay in the list that is returned.
                            while (reader.Read())
                            {
                                int CustomerFactor = 0;
                                // Convert.ToInt32 throws InvalidCastException on DBNull, so a NULL
                                // CustomerId among the distinct values ends the loop through the
                                // catch, keeping only the ids read before it.
                                CustomerFactor = Convert.ToInt32(reader["CustomerId"]);
                                list.Add(CustomerFactor);
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // Showing the message and going on means the partly filled list is
                        // returned as if complete.
                        MessageBox.Show(exp.Message);
                    }

                }
            }


            // The same list instance built above is returned; its count is the number of distinct
            // customers read.
            return list;

        }

        /// <summary>
        /// Returns ids of StatusId 2 invoices with Outer_Order = 1 that are not saved (SaveFlag 0),
        /// across all customers and cashiers. No ORDER BY is given, so the order of the ids is not
        /// fixed.
        /// </summary>
        public IList<int> FindMovaghat_Outi()
        {
            // Returned empty, not null, when no row matches or the query fails.
            IList<int> list = new List<int>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // No parameter appears in this text: it selects every row with Outer_Order 1,
                    // StatusId 2 and SaveFlag 0, whoever the customer or cashier. Ids are not made
                    // distinct in the SQL and come straight from SpeedInvoiceId.
                    command.CommandText = "SELECT     SpeedInvoiceId  FROM         dbo.SpeedInvoice  WHERE     (Outer_Order = 1) AND (StatusId = 2) AND SaveFlag=0 ";


                    // Nothing is added after this Clear, since the text has no placeholders to
                    // bind.
                    command.Parameters.Clear();


                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Each row adds one id, so three matching rows give a list of three
                            // ids.
                            while (reader.Read())
                            {
                                int ID = 0;
                                // A NULL SpeedInvoiceId would throw here and end the loop through
                                // the catch with the ids gathered so far.
                                ID = Convert.ToInt32(reader["SpeedInvoiceId"]);
                                list.Add(ID);
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // The caller cannot tell an error from having no matching invoices, since
                        // both return the list built so far.
                        MessageBox.Show(exp.Message);
                    }

                }
            }


            // The list holds ids in reader order, which the SQL does not fix.
            return list;

        }
        /// <summary>
        /// Returns totals for non-staff invoices paid at least partly by card, filtered by cashier,
        /// customer, card bank account, invoice type and optionally one start date. On any database
        /// error a message box is shown and a fresh, unfilled SpeedInvoiceDATA is returned, so
        /// callers cannot tell a failure from a customer with no sales.
        /// </summary>
        public SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Cart_Discount_Charge_NoPersoneli(int User_Id, int Cust_Id, int BankAccountId, char _InvoiceType, string _MiladiFromDate)
        {
            // Fields the query does not select (BonBes here) and fields whose SUM is NULL keep
            // whatever value a new SpeedInvoiceDATA gives them.
            SpeedInvoiceDATA SpeedInvoiceData_ = new SpeedInvoiceDATA();

            // The connection is local to this call; nothing here is shared with the other methods.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Sums card-paid, non-staff invoices for one cashier, customer, card bank
                    // account and invoice type, counting only StatusId 1 with SaveFlag 1. Bon,
                    // Fcart, GerdShodeh and SharjRFID are wrapped in ISNULL, but FNaghd, FNesieh,
                    // TotalDiscount and TotalCharge are not, so those four come back NULL when
                    // every matching row holds NULL in them.
                    command.CommandText = "SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh, SUM(ISNULL(Bon, 0)) AS Bon, SUM(ISNULL(Fcart, 0)) AS Fcart, SUM(TotalDiscount) AS TotalDiscount ,SUM(TotalCharge) AS TotalCharge, SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh, SUM(ISNULL(SharjRFID, 0)) AS SharjRFID  FROM         dbo.SpeedInvoice  WHERE     (UserId = @UserId) AND (CustomerId = @CustomerId) AND  (BankAccountIdForCart=@BankAccountIdForCart )  AND (InvoiceType =@InvoiceType) AND (StatusId=1) AND (SaveFlag=1)  AND (ISNULL(Fcart, 0) > 0) AND (ISNULL(Personeli, 0) = 0 )";
                    // An empty string means no date filter: the StartDate clause and its parameter
                    // are added only when a date is given. A null date is not empty, so it takes
                    // this branch and then binds an empty string through the ?? below, matching
                    // only rows whose StartDate equals that value.
                    if (_MiladiFromDate != "")
                    {
                        // The clause starts with a space so it joins the last condition of the
                        // WHERE. It compares StartDate for equality, so only rows on exactly that
                        // date match: passing one date string gives totals for that single day,
                        // not a range from it.
                        command.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    command.Parameters.Clear();
                    // Each parameter name here must match a placeholder in the text; a name left
                    // unbound makes ExecuteReader fail, and the catch then shows its message.
                    command.Parameters.AddWithValue("@UserId", User_Id);
                    command.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    // BankAccountId filters on BankAccountIdForCart, so rows paid through another
                    // account are left out of every sum.
                    command.Parameters.AddWithValue("@BankAccountIdForCart", BankAccountId);
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // This check must stay in step with the one above that appends the StartDate
                    // clause; if one adds @StartDate and the other does not, the command fails for
                    // an undeclared parameter or carries a parameter it never uses.
                    if (_MiladiFromDate != "")
                    {
                        command.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        // Open runs inside the try, so a connection failure is caught like a query
                        // error and the empty SpeedInvoiceDATA is returned.
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // An aggregate with no GROUP BY always returns exactly one row, even
                            // when no invoice matches; every SUM is then NULL, and the IsDBNull
                            // checks leave each field at the default of a new SpeedInvoiceDATA.
                            if (reader.Read())
                            {


                                // Ordinals are looked up once by the aliases in the SQL text;
                                // every alias used here must exist in the SELECT list, or
                                // GetOrdinal throws and the catch ends the read.
                                int FNaghdOrdinal = reader.GetOrdinal("FNaghd");
                                int FNesiehOrdinal = reader.GetOrdinal("FNesieh");
                                int BonOrdinal = reader.GetOrdinal("Bon");
                                int FcartOrdinal = reader.GetOrdinal("Fcart");
                                int TotalDiscountOrdinal = reader.GetOrdinal("TotalDiscount");
                                int TotalChargeOrdinal = reader.GetOrdinal("TotalCharge");
                                int GerdShodehOrdinal = reader.GetOrdinal("GerdShodeh");
                                int SharjRFIDOrdinal = reader.GetOrdinal("SharjRFID");

                                // SUM skips NULLs, so two matching rows with FNaghd 100 and NULL
                                // give 100; only when every matched value is NULL does this guard
                                // skip the field.
                                if (!reader.IsDBNull(FNaghdOrdinal))
                                {
                                    // Convert.ToDecimal turns whatever numeric type SUM returns
                                    // into the decimal stored on the result.
                                    SpeedInvoiceData_.FNaghd = Convert.ToDecimal(reader[FNaghdOrdinal]);
                                }
                                if (!reader.IsDBNull(FNesiehOrdinal))
                                {
                                    SpeedInvoiceData_.FNesieh = Convert.ToDecimal(reader[FNesiehOrdinal]);
                                }
                                if (!reader.IsDBNull(BonOrdinal))
                                {
                                    SpeedInvoiceData_.Bon = Convert.ToDecimal(reader[BonOrdinal]);
                                }

                                // Fcart is summed through ISNULL and the WHERE keeps only rows
                                // with ISNULL(Fcart, 0) > 0, so whenever a row matches this total
                                // is above zero.
                                if (!reader.IsDBNull(FcartOrdinal))
                                {
                                    SpeedInvoiceData_.Fcart = Convert.ToDecimal(reader[FcartOrdinal]);
                                }
                                if (!reader.IsDBNull(TotalDiscountOrdinal))
                                {
                                    SpeedInvoiceData_.TotalDiscount = Convert.ToDecimal(reader[TotalDiscountOrdinal]);
                                }

                                if (!reader.IsDBNull(TotalChargeOrdinal))
                                {
                                    SpeedInvoiceData_.TotalCharge = Convert.ToDecimal(reader[TotalChargeOrdinal]);
                                }

                                if (!reader.IsDBNull(GerdShodehOrdinal))
                                {
                                    SpeedInvoiceData_.GerdShodeh = Convert.ToDecimal(reader[GerdShodehOrdinal]);
                                }

                                if (!reader.IsDBNull(SharjRFIDOrdinal))
                                {
                                    SpeedInvoiceData_.SharjRFID = Convert.ToDecimal(reader[SharjRFIDOrdinal]);
                                }


                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // If a Convert call throws partway through, fields assigned before it keep
                        // their values, and the partly filled object is returned after the
                        // message.
                        MessageBox.Show(exp.Message);
                    }

                }
            }

            // The same instance created at the top is returned whether it was filled, partly
            // filled or left as new.
            return SpeedInvoiceData_;

        }


        /// <summary>
        /// Same card totals as the cashier version, but without the UserId and SaveFlag filters and
        /// with no date filter, so it spans all cashiers and both saved and unsaved rows with
        /// StatusId 1.
        /// </summary>
        public SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Cart_Discount_Charge_NoPersoneli_INHOTEL( int Cust_Id, int BankAccountId, char _InvoiceType)
        {
            // A new SpeedInvoiceDATA is returned when nothing matches; BonBes is not selected and
            // keeps its default.
            SpeedInvoiceDATA SpeedInvoiceData_ = new SpeedInvoiceDATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Without the UserId and SaveFlag filters, every StatusId 1 row of the
                    // customer counts. For example, two saved rows from cashier 1 and one unsaved
                    // row from cashier 2, all with Fcart above zero on the same account, give
                    // three rows here; the cashier version called with User_Id 1 sums only the
                    // first two.
                    command.CommandText = "SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh, SUM(ISNULL(Bon, 0)) AS Bon, SUM(ISNULL(Fcart, 0)) AS Fcart, SUM(TotalDiscount) AS TotalDiscount ,SUM(TotalCharge) AS TotalCharge, SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh , SUM(ISNULL(SharjRFID, 0)) AS SharjRFID  FROM         dbo.SpeedInvoice  WHERE   (CustomerId = @CustomerId) AND  (BankAccountIdForCart=@BankAccountIdForCart )  AND (InvoiceType =@InvoiceType) AND (StatusId=1)   AND (ISNULL(Fcart, 0) > 0) AND (ISNULL(Personeli, 0) = 0 )";

                    // Only three parameters are bound because the text has only three
                    // placeholders; adding @UserId here would leave an unused parameter.
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    command.Parameters.AddWithValue("@BankAccountIdForCart", BankAccountId);
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        // Open happens inside the try, so a failed connection shows a message and
                        // returns the new, unfilled object.
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // The aggregate yields one row even when no invoice matches, with
                            // every SUM NULL, so every field is then left at its default.
                            if (reader.Read())
                            {


                                int FNaghdOrdinal = reader.GetOrdinal("FNaghd");
                                int FNesiehOrdinal = reader.GetOrdinal("FNesieh");
                                int BonOrdinal = reader.GetOrdinal("Bon");
                                int FcartOrdinal = reader.GetOrdinal("Fcart");
                                int TotalDiscountOrdinal = reader.GetOrdinal("TotalDiscount");
                                int TotalChargeOrdinal = reader.GetOrdinal("TotalCharge");
                                int GerdShodehOrdinal = reader.GetOrdinal("GerdShodeh");
                                int SharjRFIDOrdinal = reader.GetOrdinal("SharjRFID");

                                // FNaghd, FNesieh, TotalDiscount and TotalCharge are summed
                                // without ISNULL, so each guard here can skip its field even when
                                // rows match but all hold NULL in that column.
                                if (!reader.IsDBNull(FNaghdOrdinal))
                                {
                                    SpeedInvoiceData_.FNaghd = Convert.ToDecimal(reader[FNaghdOrdinal]);
                                }
                                if (!reader.IsDBNull(FNesiehOrdinal))
                                {
                                    SpeedInvoiceData_.FNesieh = Convert.ToDecimal(reader[FNesiehOrdinal]);
                                }
                                if (!reader.IsDBNull(BonOrdinal))
                                {
                                    SpeedInvoiceData_.Bon = Convert.ToDecimal(reader[BonOrdinal]);
                                }

                                // Fcart is always positive here when any row matched, since the
                                // WHERE requires ISNULL(Fcart, 0) > 0.
                                if (!reader.IsDBNull(FcartOrdinal))
                                {
                                    SpeedInvoiceData_.Fcart = Convert.ToDecimal(reader[FcartOrdinal]);
                                }
                                if (!reader.IsDBNull(TotalDiscountOrdinal))
                                {
                                    SpeedInvoiceData_.TotalDiscount = Convert.ToDecimal(reader[TotalDiscountOrdinal]);
                                }

                                if (!reader.IsDBNull(TotalChargeOrdinal))
                                {
                                    SpeedInvoiceData_.TotalCharge = Convert.ToDecimal(reader[TotalChargeOrdinal]);
                                }

                                if (!reader.IsDBNull(GerdShodehOrdinal))
                                {
                                    SpeedInvoiceData_.GerdShodeh = Convert.ToDecimal(reader[GerdShodehOrdinal]);
                                }

                                if (!reader.IsDBNull(SharjRFIDOrdinal))
                                {
                                    SpeedInvoiceData_.SharjRFID = Convert.ToDecimal(reader[SharjRFIDOrdinal]);
                                }


                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // The message is shown and the method falls through to return the object
                        // as filled up to the failure.
                        MessageBox.Show(exp.Message);
                    }

                }
            }

            // The result covers all cashiers, so callers that also sum per cashier would count the
            // same rows again if they added both.
            return SpeedInvoiceData_;

        }

        /// <summary>
        ///  برای فاکتورهای غیر پرسنلی
        /// </summary>
        public SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli(int User_Id, int Cust_Id, char _InvoiceType, string _MiladiFromDate)
        {
            // Fields not filled below keep the defaults of a new SpeedInvoiceDATA.
            SpeedInvoiceDATA SpeedInvoiceData_ = new SpeedInvoiceDATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // ISNULL(Fcart, 0) = 0 keeps rows with no Fcart amount, the complement of the
                    // > 0 test in the Fcart totals; a row with a negative Fcart matches neither.
                    // No BankAccountIdForCart filter applies, and BonBes is summed only in this
                    // method.
                    command.CommandText = "SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh,  SUM(ISNULL(Bon, 0)) AS Bon, SUM(ISNULL(BonBes, 0)) AS BonBes, SUM(TotalDiscount) AS TotalDiscount ,SUM(TotalCharge) AS TotalCharge , SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh, SUM(ISNULL(SharjRFID, 0)) AS SharjRFID  FROM         dbo.SpeedInvoice  WHERE     (UserId = @UserId) AND (CustomerId = @CustomerId)  AND (InvoiceType =@InvoiceType) AND (StatusId=1) AND (SaveFlag=1) AND (ISNULL(Fcart, 0) = 0 ) AND (ISNULL(Personeli, 0) = 0 ) ";
                    // Empty string means no date clause; the parameter step below uses the same
                    // check so text and parameters stay paired.
                    if (_MiladiFromDate != "")
                    {
                        command.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    // Clear on the fresh command removes nothing; the four or five parameters
                    // added next are the whole set.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", User_Id);
                    command.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // @StartDate is bound only when the clause was appended above, keeping
                    // parameter count and placeholders matched.
                    if (_MiladiFromDate != "")
                    {
                        command.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        // Open sits inside the try, so connection errors fall to the catch and
                        // return the new object.
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // One row always comes back from this ungrouped aggregate; with no
                            // matching invoice all sums are NULL and no field changes.
                            if (reader.Read())
                            {


                                int FNaghdOrdinal = reader.GetOrdinal("FNaghd");
                                int FNesiehOrdinal = reader.GetOrdinal("FNesieh");
                                int BonOrdinal = reader.GetOrdinal("Bon");
                                // BonBes has to be in the SELECT list for this lookup; GetOrdinal
                                // throws for a missing alias.
                                int BonBesOrdinal = reader.GetOrdinal("BonBes");


                                int TotalDiscountOrdinal = reader.GetOrdinal("TotalDiscount");
                                int TotalChargeOrdinal = reader.GetOrdinal("TotalCharge");
                                int GerdShodehOrdinal = reader.GetOrdinal("GerdShodeh");
                                int SharjRFIDOrdinal = reader.GetOrdinal("SharjRFID");

                                if (!reader.IsDBNull(FNaghdOrdinal))
                                {
                                    SpeedInvoiceData_.FNaghd = Convert.ToDecimal(reader[FNaghdOrdinal]);
                                }
                                if (!reader.IsDBNull(FNesiehOrdinal))
                                {
                                    SpeedInvoiceData_.FNesieh = Convert.ToDecimal(reader[FNesiehOrdinal]);
                                }
                                if (!reader.IsDBNull(BonOrdinal))
                                {
                                    SpeedInvoiceData_.Bon = Convert.ToDecimal(reader[BonOrdinal]);
                                }

                                if (!reader.IsDBNull( BonBesOrdinal))
                                {
                                    // BonBes is wrapped in ISNULL, so this guard only skips it
                                    // when no row matched at all.
                                    SpeedInvoiceData_.BonBes = Convert.ToDecimal(reader[BonBesOrdinal]);
                                }
                                if (!reader.IsDBNull(TotalDiscountOrdinal))
                                {
                                    SpeedInvoiceData_.TotalDiscount = Convert.ToDecimal(reader[TotalDiscountOrdinal]);
                                }

                                if (!reader.IsDBNull(TotalChargeOrdinal))
                                {
                                    SpeedInvoiceData_.TotalCharge = Convert.ToDecimal(reader[TotalChargeOrdinal]);
                                }

                                if (!reader.IsDBNull(GerdShodehOrdinal))
                                {
                                    SpeedInvoiceData_.GerdShodeh = Convert.ToDecimal(reader[GerdShodehOrdinal]);
                                }

                                if (!reader.IsDBNull(SharjRFIDOrdinal))
                                {
                                    SpeedInvoiceData_.SharjRFID = Convert.ToDecimal(reader[SharjRFIDOrdinal]);
                                }

                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // Any exception ends the read; fields set before it stay set on the
                        // returned object.
                        MessageBox.Show(exp.Message);
                    }

                }
            }

            // The returned object is never null.
            return SpeedInvoiceData_;

        }
        /// <summary>
        /// Non-card, non-staff totals for one customer across all cashiers, ignoring SaveFlag and
        /// date. BonBes is not selected here, so it keeps its default value.
        /// </summary>
        public SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli_INHOTEL(int Cust_Id, char _InvoiceType)
        {
            // BonBes is neither selected nor read here, so it stays at the default of a new
            // SpeedInvoiceDATA.
            SpeedInvoiceDATA SpeedInvoiceData_ = new SpeedInvoiceDATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Same row filter as the cashier non-Fcart totals, minus UserId, SaveFlag and
                    // the date, so every cashier's StatusId 1 rows for the customer count, saved
                    // or not.
                    command.CommandText = "SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh,  SUM(ISNULL(Bon, 0)) AS Bon, SUM(TotalDiscount) AS TotalDiscount ,SUM(TotalCharge) AS TotalCharge , SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh, SUM(ISNULL(SharjRFID, 0)) AS SharjRFID  FROM         dbo.SpeedInvoice  WHERE      (CustomerId = @CustomerId)  AND (InvoiceType =@InvoiceType) AND (StatusId=1)  AND (ISNULL(Fcart, 0) = 0 ) AND (ISNULL(Personeli, 0) = 0 ) ";

                    // Only the two placeholders in the text are bound below.
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        // The connection opens inside the try, so a failure here returns the
                        // unfilled object after a message.
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // A single aggregate row is read; with no matches each SUM is NULL and
                            // the guards below leave every field unchanged.
                            if (reader.Read())
                            {


                                int FNaghdOrdinal = reader.GetOrdinal("FNaghd");
                                int FNesiehOrdinal = reader.GetOrdinal("FNesieh");
                                // Ordinals are taken from the aliases in the SQL text, so the
                                // names here must stay in step with that SELECT list.
                                int BonOrdinal = reader.GetOrdinal("Bon");
                            

                                int TotalDiscountOrdinal = reader.GetOrdinal("TotalDiscount");
                                int TotalChargeOrdinal = reader.GetOrdinal("TotalCharge");
                                int GerdShodehOrdinal = reader.GetOrdinal("GerdShodeh");
                                int SharjRFIDOrdinal = reader.GetOrdinal("SharjRFID");

                                if (!reader.IsDBNull(FNaghdOrdinal))
                                {
                                    // FNaghd is summed without ISNULL; rows holding NULL add
                                    // nothing, and all-NULL leaves the field unchanged.
                                    SpeedInvoiceData_.FNaghd = Convert.ToDecimal(reader[FNaghdOrdinal]);
                                }
                                if (!reader.IsDBNull(FNesiehOrdinal))
                                {
                                    SpeedInvoiceData_.FNesieh = Convert.ToDecimal(reader[FNesiehOrdinal]);
                                }
                                if (!reader.IsDBNull(BonOrdinal))
                                {
                                    SpeedInvoiceData_.Bon = Convert.ToDecimal(reader[BonOrdinal]);
                                }
                       
                                if (!reader.IsDBNull(TotalDiscountOrdinal))
                                {
                                    SpeedInvoiceData_.TotalDiscount = Convert.ToDecimal(reader[TotalDiscountOrdinal]);
                                }

                                if (!reader.IsDBNull(TotalChargeOrdinal))
                                {
                                    SpeedInvoiceData_.TotalCharge = Convert.ToDecimal(reader[TotalChargeOrdinal]);
                                }

                                if (!reader.IsDBNull(GerdShodehOrdinal))
                                {
                                    SpeedInvoiceData_.GerdShodeh = Convert.ToDecimal(reader[GerdShodehOrdinal]);
                                }

                                if (!reader.IsDBNull(SharjRFIDOrdinal))
                                {
                                    SpeedInvoiceData_.SharjRFID = Convert.ToDecimal(reader[SharjRFIDOrdinal]);
                                }

                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // Errors are shown and not rethrown, so the caller sees only the returned
                        // object.
                        MessageBox.Show(exp.Message);
                    }

                }
            }

            // The same object is returned whether the query succeeded or not.
            return SpeedInvoiceData_;

        }

        /// <summary>
        /// Staff invoices are matched on Personeli = 1 with no Fcart condition, so card and
        /// non-card staff sales fall into a single total and are not split by bank account. Rows
        /// whose Personeli is neither 0 nor 1 fall into neither this nor the non-staff totals.
        /// </summary>
        public SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Discount_Charge_Personeli(int User_Id, int Cust_Id, char _InvoiceType, string _MiladiFromDate)
        {
            // Created before the query, so the default instance is returned when nothing matches
            // or the query fails.
            SpeedInvoiceDATA SpeedInvoiceData_ = new SpeedInvoiceDATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // ISNULL(Personeli, 0) = 1 treats a NULL Personeli as 0, so such rows go to
                    // the non-staff totals, not here. There is no Fcart or BankAccountIdForCart
                    // filter: a Personeli row with Fcart 50 and one with Fcart 0 are both summed.
                    command.CommandText = "SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh,  SUM(ISNULL(Bon, 0)) AS Bon, SUM(TotalDiscount) AS TotalDiscount ,SUM(TotalCharge) AS TotalCharge , SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh, SUM(ISNULL(SharjRFID, 0)) AS SharjRFID  FROM         dbo.SpeedInvoice  WHERE     (UserId = @UserId) AND (CustomerId = @CustomerId)  AND (InvoiceType =@InvoiceType) AND (StatusId=1) AND (SaveFlag=1)  AND (ISNULL(Personeli, 0) = 1 ) ";
                    // The date clause is added only for a non-empty string; the matching parameter
                    // is bound under the same check below.
                    if (_MiladiFromDate != "")
                    {
                        command.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", User_Id);
                    command.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // Binding @StartDate without the clause, or the clause without the parameter,
                    // would break the pairing between text and parameters.
                    if (_MiladiFromDate != "")
                    {
                        command.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        // Open is inside the try, so a connection failure returns the unfilled
                        // object.
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // One aggregate row always returns; if no row matched, every SUM is
                            // NULL and nothing below is assigned.
                            if (reader.Read())
                            {


                                int FNaghdOrdinal = reader.GetOrdinal("FNaghd");
                                int FNesiehOrdinal = reader.GetOrdinal("FNesieh");
                                int BonOrdinal = reader.GetOrdinal("Bon");
                     

                                int TotalDiscountOrdinal = reader.GetOrdinal("TotalDiscount");
                                int TotalChargeOrdinal = reader.GetOrdinal("TotalCharge");
                                int GerdShodehOrdinal = reader.GetOrdinal("GerdShodeh");
                                int SharjRFIDOrdinal = reader.GetOrdinal("SharjRFID");

                                // SUM ignores NULL, so rows of 30 and NULL in FNaghd give 30; the
                                // guard only skips when all matched values are NULL.
                                if (!reader.IsDBNull(FNaghdOrdinal))
                                {
                                    SpeedInvoiceData_.FNaghd = Convert.ToDecimal(reader[FNaghdOrdinal]);
                                }
                                if (!reader.IsDBNull(FNesiehOrdinal))
                                {
                                    SpeedInvoiceData_.FNesieh = Convert.ToDecimal(reader[FNesiehOrdinal]);
                                }
                                if (!reader.IsDBNull(BonOrdinal))
                                {
                                    SpeedInvoiceData_.Bon = Convert.ToDecimal(reader[BonOrdinal]);
                                }
                             
                                if (!reader.IsDBNull(TotalDiscountOrdinal))
                                {
                                    SpeedInvoiceData_.TotalDiscount = Convert.ToDecimal(reader[TotalDiscountOrdinal]);
                                }

                                if (!reader.IsDBNull(TotalChargeOrdinal))
                                {
                                    SpeedInvoiceData_.TotalCharge = Convert.ToDecimal(reader[TotalChargeOrdinal]);
                                }

                                if (!reader.IsDBNull(GerdShodehOrdinal))
                                {
                                    SpeedInvoiceData_.GerdShodeh = Convert.ToDecimal(reader[GerdShodehOrdinal]);
                                }

                                if (!reader.IsDBNull(SharjRFIDOrdinal))
                                {
                                    SpeedInvoiceData_.SharjRFID = Convert.ToDecimal(reader[SharjRFIDOrdinal]);
                                }


                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // After the message the partly or wholly unfilled object is returned with
                        // no sign of the failure.
                        MessageBox.Show(exp.Message);
                    }

                }
            }

            // Returned to the caller as is; BonBes stays at its default because this query does
            // not select it.
            return SpeedInvoiceData_;

        }

        /// <summary>
        /// برای فاکتورهای غیر پرسنلی
        /// </summary>
        public IList<int> FindCustomerIdForUserIdNoPersoneli(int user_Id, char _InvoiceType, string _MiladiFromDate)
        {
            // Returned empty, not null, when nothing matches or the query fails.
            IList<int> list = new List<int>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Personeli is treated as 0 when NULL, and there is no Fcart filter, so a
                    // customer appears if they have non-staff rows with or without an Fcart
                    // amount. DISTINCT makes each customer appear once.
                    command.CommandText = "select Distinct CustomerId From SpeedInvoice  where UserId=@UserId and StatusId=1 and SaveFlag=1 And InvoiceType=@InvoiceType  AND ISNULL(Personeli,0) = 0 ";
                    // The StartDate clause is appended only for a non-empty date, and the
                    // parameter below is guarded by the same test.
                    if (_MiladiFromDate != "")
                    {
                        command.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", user_Id);
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // @StartDate is bound under the same condition that appended the clause,
                    // keeping placeholders and parameters matched.
                    if (_MiladiFromDate != "")
                    {
                        command.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }


                    try
                    {
                        // Open inside the try means a connection failure yields the empty list
                        // after a message.
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Each distinct customer adds one entry; the order is the server's,
                            // since no ORDER BY is given.
                            while (reader.Read())
                            {
                                int CustomerFactor = 0;
                                // A NULL CustomerId would throw InvalidCastException here and end
                                // the loop through the catch.
                                CustomerFactor = Convert.ToInt32(reader["CustomerId"]);
                                list.Add(CustomerFactor);
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // The list read so far is returned after the message.
                        MessageBox.Show(exp.Message);
                    }

                }
            }


            // The ids are distinct because of the DISTINCT in the SQL, not because of any check
            // here.
            return list;

        }
        /// <summary>
        /// Staff counterpart of the customer list, matching Personeli = 1 with the same filters
        /// used by the staff totals.
        /// </summary>
        public IList<int> FindCustomerIdForUserId_Personeli(int user_Id,  char _InvoiceType, string _MiladiFromDate)
        {
            // Empty list on no rows or on failure, never null.
            IList<int> list = new List<int>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Rows with NULL Personeli count as 0 and are left out; only rows holding 1
                    // list their customer.
                    command.CommandText = "select Distinct CustomerId From SpeedInvoice  where UserId=@UserId and StatusId=1 and SaveFlag=1 And InvoiceType=@InvoiceType  AND ISNULL(Personeli,0) = 1 ";
                    if (_MiladiFromDate != "")
                    {
                        command.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    // Only @UserId, @InvoiceType and, when a date is given, @StartDate are bound,
                    // matching the text built above.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@UserId", user_Id);
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "")
                    {
                        command.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }


                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // One entry per distinct customer, in server order.
                            while (reader.Read())
                            {
                                int CustomerFactor = 0;
                                CustomerFactor = Convert.ToInt32(reader["CustomerId"]);
                                list.Add(CustomerFactor);
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // A failure after some rows were read leaves those ids in the returned
                        // list.
                        MessageBox.Show(exp.Message);
                    }

                }
            }


            // Same list instance as created above.
            return list;

        }
        /// <summary>
        /// Runs on a command the caller supplies, which must already have an open connection and
        /// any transaction set; nothing here opens, closes or catches errors, so exceptions reach
        /// the caller. The command text and parameters are overwritten, wiping anything the caller
        /// set before.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdForCart(int CustId, int User_Id, int _BankAccountIdForCart, char _InvoiceType, string _MiladiFromDate, SqlCommand theCommand)
        {
            // Exceptions are not caught, so a failure throws and this list is never returned.
            IList<int> list = new List<int>();

            // The command's earlier CommandType and text are overwritten here; anything the caller
            // had set is lost.
            theCommand.CommandType = CommandType.Text;
            // Unlike the NoPersoneli variant, this includes both staff and non-staff card
            // invoices.
            theCommand.CommandText = "select SpeedInvoiceId From SpeedInvoice  where CustomerId=@CustomerId and UserId=@UserId and StatusId=1  and SaveFlag=1  AND InvoiceType=@InvoiceType AND ISNULL(Fcart, 0)>0 AND  BankAccountIdForCart=@BankAccountIdForCart";
            // The date clause follows the same empty-string rule as the methods that own their
            // connection.
            if (_MiladiFromDate != "")
            {
                theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
            }
            // Clear removes parameters left from the command's earlier use; without it they would
            // stay in the collection alongside the ones added next.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CustomerId", CustId);
            theCommand.Parameters.AddWithValue("@UserId", User_Id);
            theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", _BankAccountIdForCart);
            if (_MiladiFromDate != "")
            {
                theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
            }


            // The reader is disposed before returning so the caller can run the same command
            // again; the connection itself stays open for the caller to close.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int SpeedInvoiceId = 0;
                    // A NULL SpeedInvoiceId throws here and, with no catch, the exception reaches
                    // the caller.
                    SpeedInvoiceId = Convert.ToInt32(reader["SpeedInvoiceId"]);
                    list.Add(SpeedInvoiceId);
                }
            }
            // Ids come back in reader order; the SQL fixes no order.
            return list;

        }
        /// <summary>
        /// Caller-supplied command as above; this variant drops the UserId and SaveFlag filters but
        /// keeps the optional date filter and still includes staff invoices.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdForCart_INHOTEL(int CustId, int _BankAccountIdForCart, char _InvoiceType, string _MiladiFromDate, SqlCommand theCommand)
        {
            // No try block here: any error reaches the caller, who owns the connection and any
            // transaction.
            IList<int> list = new List<int>();

            theCommand.CommandType = CommandType.Text;
            // Without UserId or SaveFlag, every StatusId 1 row for the customer with an Fcart
            // amount on this account matches, from any cashier.
            theCommand.CommandText = "select SpeedInvoiceId From SpeedInvoice  where CustomerId=@CustomerId and StatusId=1  AND InvoiceType=@InvoiceType AND ISNULL(Fcart, 0)>0 AND  BankAccountIdForCart=@BankAccountIdForCart";
            if (_MiladiFromDate != "")
            {
                theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
            }
            // Parameters the caller set before are dropped here, so only these three or four
            // remain.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CustomerId", CustId);
            theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", _BankAccountIdForCart);
            if (_MiladiFromDate != "")
            {
                theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
            }


            // The reader is closed by the using so the caller can reuse the command and its
            // connection.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int SpeedInvoiceId = 0;
                    SpeedInvoiceId = Convert.ToInt32(reader["SpeedInvoiceId"]);
                    list.Add(SpeedInvoiceId);
                }
            }
            // Returned empty when nothing matches.
            return list;

        }


        /// <summary>
        ///  برای فاکتورهای غیر پرسنلی
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdForCart_NoPersoneli(int CustId, int User_Id, int _BankAccountIdForCart, char _InvoiceType, string _MiladiFromDate)
        {
            // Empty, not null, on no rows or on a caught failure.
            IList<int> list = new List<int>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // These filters are the Fcart row set of the cashier totals with the date, so
                    // the returned ids are the rows summed there for the same arguments.
                    command.CommandText = "select SpeedInvoiceId From SpeedInvoice  where CustomerId=@CustomerId and UserId=@UserId and InvoiceType=@InvoiceType and  StatusId=1 and SaveFlag=1 and ISNULL(Fcart, 0)>0 and (ISNULL(Personeli, 0) = 0) AND BankAccountIdForCart=@BankAccountIdForCart ";
                    // Appended only for a non-empty date string; the parameter step below uses the
                    // same test.
                    if (_MiladiFromDate != "")
                    {
                        command.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", CustId);
                    command.Parameters.AddWithValue("@UserId", User_Id);
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    command.Parameters.AddWithValue("@BankAccountIdForCart", _BankAccountIdForCart);
                    if (_MiladiFromDate != "")
                    {
                        command.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }

                    // Unlike the caller-command variants, this method owns its connection and
                    // catches errors itself.
                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int SpeedInvoiceId = 0;
                                SpeedInvoiceId = Convert.ToInt32(reader["SpeedInvoiceId"]);
                                list.Add(SpeedInvoiceId);
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // The message is shown and ids read before the failure are returned.
                        MessageBox.Show(exp.Message);
                    }

                }
            }
            // The list holds one id per matching invoice in reader order.
            return list;
        }

        /// <summary>
        /// Non-staff card invoice ids for one customer and bank account across all cashiers, with
        /// no SaveFlag or date filter, matching the rows summed by the card INHOTEL aggregate.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdForCart_NoPersoneli_INHOTEL(int CustId,  int _BankAccountIdForCart, char _InvoiceType)
        {
            // Empty when nothing matches or the query fails.
            IList<int> list = new List<int>();


            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // There is no date or SaveFlag filter, so unsaved StatusId 1 rows with an
                    // Fcart amount on the account count as well.
                    command.CommandText = "select SpeedInvoiceId From SpeedInvoice  where CustomerId=@CustomerId and InvoiceType=@InvoiceType and  StatusId=1 and ISNULL(Fcart, 0)>0 and (ISNULL(Personeli, 0) = 0) AND BankAccountIdForCart=@BankAccountIdForCart ";

                    // Only the three placeholders in the text are bound.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", CustId);
                    command.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    command.Parameters.AddWithValue("@BankAccountIdForCart", _BankAccountIdForCart);

                    // Open is inside the try, so connection failures are caught like query errors.
                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int SpeedInvoiceId = 0;
                                SpeedInvoiceId = Convert.ToInt32(reader["SpeedInvoiceId"]);
                                list.Add(SpeedInvoiceId);
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        // The message is shown and the ids gathered so far are returned.
                        MessageBox.Show(exp.Message);
                    }

                }
            }
            // No ORDER BY is given, so callers must not rely on the order of these ids.
            return list;
        }
      



    }
}
