/*
 * Builds a money table for one intermediary with one row per customer. Each figure comes from a
 * separate small grouped query in Sum, whose results are added into a row keyed by CustomerId; the
 * row is created the first time that customer appears. ShowReport must set the primary key before
 * any Sum call. It then runs the same set of sums for sales 'F' and for returns 'Y', and
 * afterwards derives Mandeh from the two net columns. The intermediary type decides which tables
 * and columns every query reads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Opened from VasetehForoshForm: the money sums of VasetehForoshAndBargashtiRialiAdvancedPrintForm
    /// (sales 'F' and returns 'Y' of one intermediary in a date range, per line for type 0 and per invoice for
    /// type 1, figured as that form figures them) one row a customer, printed through
    /// VasetehForoshAndBargashtiRialiGroupedPreviewForm.
    /// </summary>
    public class VasetehForoshAndBargashtiRialiGroupedAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        /// <summary>
        /// Set once in the constructor and read by Sum and ShowReport.
        /// </summary>
        int _VasetehId, _VasetehType; string _VasetehName; DateTime _FromDate, _ToDate;

        public VasetehForoshAndBargashtiRialiGroupedAdvancedPrintForm(int VasetehId, string VasetehName, DateTime FromDate, DateTime ToDate, int VasetehType)
            : base("VasetehForoshAndBargashtiRialiGroupedSetting", "VasetehForoshAndBargashtiRialiGroupedRepDefaultName", "گزارش فروش و برگشت از فروش ریالی واسطه به تفکیک مشتری")
        {
            _VasetehId = VasetehId; _VasetehName = VasetehName; _FromDate = FromDate; _ToDate = ToDate; _VasetehType = VasetehType;
            // These names are the typed table's columns that the Sum calls and the Mandeh loop
            // write into.
            Add("CustomerName", "نام مشتری", true, 30);
            Add("SumTotalPriceF", "جمع فروش", true, 20);
            Add("SumDiscountSatriF", "جمع تخفیف سطری فروش", true, 20);
            Add("SumDiscountKolliF", "جمع تخفیف کلی فروش", true, 20);
            Add("SumPorsantSatriF", "جمع پورسانت سطری فروش", true, 20);
            Add("SumPorsantKolliF", "جمع پورسانت کلی فروش", true, 20);
            Add("SumTotalPriceY", "جمع برگشت از فروش", true, 20);
            Add("SumDiscountSatriY", "جمع تخفیف سطری برگشت از فروش", true, 20);
            Add("SumDiscountKolliY", "جمع تخفیف کلی برگشت از فروش", true, 20);
            Add("SumPorsantSatriY", "جمع پورسانت سطری برگشت از فروش", true, 20);
            Add("SumPorsantKolliY", "جمع پورسانت کلی برگشت از فروش", true, 20);
            Add("SumTotalPriceFMinusSumDiscountF", "خالص فروش", true, 20);
            Add("SumTotalPriceYMinusSumDiscountY", "خالص برگشت از فروش", true, 20);
            Add("Mandeh", "مانده", true, 20);
        }

        /// <summary>
        /// One sum per customer of the intermediary's invoices of a type in the date range: Value over the lines
        /// (Items) or over the invoices, added to column Column of the customer's row in Table.
        /// </summary>
        void Sum(DataTable Table, string Column, string Value, bool Items, char InvoiceType)
        {
            // Type 1 reads invoice-level values through InvoiceVaseteh; any other type reads the
            // lines' own VasetehId.
            bool Kolli = _VasetehType == 1;
            // A fresh scratch table for each call, holding one row per customer.
            DataTable sums = new DataTable();
            using (SqlCommand SQLCom0 = new SqlCommand())
            {
                // When Items is true, InvoiceItem is joined and every invoice row repeats once per
                // line, so invoice-level values are summed with Items false. In that case the IN
                // subquery admits an invoice once if any of its lines carries the intermediary.
                // The inner join to Customer drops invoices with no customer. ISNULL around SUM
                // turns an all-null group into 0.
                SQLCom0.CommandText = "SELECT dbo.Invoice.CustomerId, dbo.Customer.FullName, ISNULL(SUM(" + Value + "), 0) AS SumValue " +
                    " FROM dbo.Invoice INNER JOIN dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                    (Kolli ? " INNER JOIN dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " : "") +
                    (Items ? " INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " : "") +
                    " WHERE (dbo.Invoice.InvoiceType = @InvoiceType) AND (dbo.Invoice.InvoiceDate >= @FromDate) AND (dbo.Invoice.InvoiceDate <= @ToDate) AND " +
                    (Kolli ? "(dbo.InvoiceVaseteh.VasetehId = @VasetehId)" : Items ? "(dbo.InvoiceItem.VasetehId = @VasetehId)"
                           : "(dbo.Invoice.InvoiceId IN (SELECT InvoiceId FROM dbo.InvoiceItem WHERE VasetehId = @VasetehId))") +
                    " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                SQLCom0.Parameters.Clear();
                SQLCom0.Parameters.AddWithValue("@InvoiceType", InvoiceType.ToString());
                SQLCom0.Parameters.AddWithValue("@VasetehId", _VasetehId);
                SQLCom0.Parameters.AddWithValue("@FromDate", _FromDate.Date);
                SQLCom0.Parameters.AddWithValue("@ToDate", _ToDate.Date);
                Query(SQLCom0, SQLDap => SQLDap.Fill(sums));
            }
            foreach (DataRow s in sums.Rows)
            {
                // Rows.Find needs the CustomerId primary key set in ShowReport; without it the
                // call throws.
                DataRow row = Table.Rows.Find(s["CustomerId"]);
                if (row == null)
                {
                    row = Table.NewRow();
                    row["CustomerId"] = s["CustomerId"];
                    row["CustomerName"] = s["FullName"];
                    // Every decimal column starts at 0, so later additions and the Mandeh
                    // subtraction never meet DBNull, which Convert.ToDecimal cannot convert.
                    foreach (DataColumn c in Table.Columns)
                        if (c.DataType == typeof(decimal)) row[c] = 0m;
                    Table.Rows.Add(row);
                }
                // Adds to the cell rather than overwriting it, so two calls aimed at the same
                // column accumulate.
                row[Column] = Convert.ToDecimal(row[Column]) + Convert.ToDecimal(s["SumValue"]);
            }
        }

        protected override void ShowReport()
        {
            VasetehForoshAndBargashtiRialiGrouped_DataSet ds = new VasetehForoshAndBargashtiRialiGrouped_DataSet();
            DataTable t = ds.Tables["VasetehForoshAndBargashtiRialiGroupedDT"];
            // Must come before the first Sum call, which looks rows up by this key.
            t.PrimaryKey = new[] { t.Columns["CustomerId"] };
            bool Kolli = _VasetehType == 1;
            // The net of sales (and of returns): total plus tax and levy, less the invoices' overall discount for a
            // per-line intermediary (not for a per-invoice one), as the intermediary's total report figures it.
            foreach (char Type in new[] { 'F', 'Y' })
            {
                // For type 1 the price comes from the invoice; otherwise it is summed from the
                // intermediary's own lines.
                Sum(t, "SumTotalPrice" + Type, Kolli ? "dbo.Invoice.TotalPrice" : "dbo.InvoiceItem.TotalPrice", !Kolli, Type);
                Sum(t, "SumDiscountSatri" + Type, "dbo.InvoiceItem.DiscountValue", true, Type);
                Sum(t, "SumDiscountKolli" + Type, "dbo.Invoice.TotalDiscount", false, Type);
                // Only one of the two commission columns is filled; the other stays at 0.
                if (Kolli)
                    Sum(t, "SumPorsantKolli" + Type, "dbo.InvoiceVaseteh.Value_Porsant", false, Type);
                else
                    Sum(t, "SumPorsantSatri" + Type, "dbo.InvoiceItem.Porsant", true, Type);
                // Column names are built by concatenation, e.g. "SumTotalPriceFMinusSumDiscountF".
                Sum(t, "SumTotalPrice" + Type + "MinusSumDiscount" + Type, Kolli ? "dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)"
                    : "dbo.InvoiceItem.TotalPrice + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)", !Kolli, Type);
                if (!Kolli)
                    Sum(t, "SumTotalPrice" + Type + "MinusSumDiscount" + Type, "-dbo.Invoice.TotalDiscount", false, Type);
            }
            // A row exists only for a customer that some query returned, so this test covers all
            // sums for both types.
            if (t.Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // For example, a sales net of 1000 and a returns net of 200 give a Mandeh of 800.
            foreach (DataRow r in t.Rows)
                r["Mandeh"] = Convert.ToDecimal(r["SumTotalPriceFMinusSumDiscountF"]) - Convert.ToDecimal(r["SumTotalPriceYMinusSumDiscountY"]);
            // The last argument labels the report as per-invoice or per-line.
            new VasetehForoshAndBargashtiRialiGroupedPreviewForm(ds, myAdvancedPrintData, _VasetehName, m_CommonDA.MiladiToShamsi(_FromDate), m_CommonDA.MiladiToShamsi(_ToDate), Kolli ? "واسطه کلی" : "واسطه سطری").ShowDialog();
            Close();
        }
    }
}
