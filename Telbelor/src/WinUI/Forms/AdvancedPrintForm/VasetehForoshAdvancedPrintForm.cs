/*
 * Builds the quantity report of one intermediary's sales. The constructor stores the filter and
 * registers the printable columns. ShowReport calls the static Fill, which builds one grouped SQL
 * query and loads its rows into a typed dataset table, then opens the preview. Fill is also called
 * by VasetehForoshGroupedAdvancedPrintForm, which passes its own leading select and group-by
 * columns. When no rows come back, a message is shown and the form stays open; otherwise the form
 * closes once the preview dialog returns.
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
    /// Opened from VasetehForoshForm: one intermediary's sales in a date range, the quantity sold of
    /// each product in each unit (per line through InvoiceItem.VasetehId for type 0, per invoice through
    /// InvoiceVaseteh for type 1), by date when asked, printed through VasetehForoshPreviewForm.
    /// </summary>
    public class VasetehForoshAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        /// <summary>
        /// Set once in the constructor and only read by ShowReport.
        /// </summary>
        int _VasetehId, _VasetehType; string _VasetehName; DateTime _FromDate, _ToDate; bool _GroupByDate;

        public VasetehForoshAdvancedPrintForm(int VasetehId, string VasetehName, DateTime FromDate, DateTime ToDate, int VasetehType, bool GroupByDate)
            : base("VasetehForoshSetting", "VasetehForoshRepDefaultName", "گزارش فروش واسطه")
        {
            _VasetehId = VasetehId; _VasetehName = VasetehName; _FromDate = FromDate; _ToDate = ToDate; _VasetehType = VasetehType; _GroupByDate = GroupByDate;
            // These column names match the fields Fill selects or aliases.
            Add("ProductCode", "کد کالا", true, 15);
            Add("ProductName", "نام کالا", true, 40);
            Add("UOMName", "واحد", true, 12);
            Add("SumFew", "تعداد", true, 15);
            Add("SumFewInUOM", "تعداد در واحد", true, 15);
            Add("SumVazn", "وزن", true, 15);
        }

        /// <summary>The sale lines ('F') of the intermediary in the date range, summed per product and unit (and date).</summary>
        internal static void Fill(System.Data.DataSet ds, string Table, string Select, string GroupBy, int VasetehId, int VasetehType, DateTime FromDate, DateTime ToDate)
        {
            using (SqlCommand SQLCom0 = new SqlCommand())
            {
                // Select and GroupBy are spliced in front of the fixed columns, so each must be
                // empty or end with a comma. For example, " dbo.Invoice.InvoiceDate," gives
                // "SELECT dbo.Invoice.InvoiceDate, dbo.UOM.UOMId, ...". ORDER BY reuses GroupBy,
                // so the leading columns sort first. ISNULL inside SUM counts a missing quantity
                // as 0. For type 1 the InvoiceVaseteh join admits every line of a linked invoice;
                // any other type keeps only the lines whose own VasetehId matches.
                SQLCom0.CommandText = "SELECT " + Select + " dbo.UOM.UOMId, dbo.UOM.UOMName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, " +
                    " SUM(ISNULL(dbo.InvoiceItem.Few, 0)) AS SumFew, SUM(ISNULL(dbo.InvoiceItem.FewInUOM, 0)) AS SumFewInUOM, SUM(ISNULL(dbo.InvoiceItem.Vazn, 0)) AS SumVazn " +
                    " FROM dbo.Invoice INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                    " INNER JOIN dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId " +
                    " INNER JOIN dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " +
                    " LEFT OUTER JOIN dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                    (VasetehType == 1 ? " INNER JOIN dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId WHERE (dbo.InvoiceVaseteh.VasetehId = @VasetehId) "
                                      : " WHERE (dbo.InvoiceItem.VasetehId = @VasetehId) ") +
                    " AND (dbo.Invoice.InvoiceType = 'F') AND (dbo.Invoice.InvoiceDate >= @FromDate) AND (dbo.Invoice.InvoiceDate <= @ToDate) " +
                    " GROUP BY " + GroupBy + " dbo.UOM.UOMId, dbo.UOM.UOMName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName " +
                    " ORDER BY " + GroupBy + " dbo.UOM.UOMName, dbo.InvoiceItem.ProductCode ";
                SQLCom0.Parameters.Clear();
                SQLCom0.Parameters.AddWithValue("@VasetehId", VasetehId);
                // Both bounds are cut to midnight and compared inclusively.
                SQLCom0.Parameters.AddWithValue("@FromDate", FromDate.Date);
                SQLCom0.Parameters.AddWithValue("@ToDate", ToDate.Date);
                // Fills the named table so the typed dataset's own table receives the rows.
                Query(SQLCom0, SQLDap => SQLDap.Fill(ds, Table));
            }
        }

        protected override void ShowReport()
        {
            VasetehForosh_DataSet ds = new VasetehForosh_DataSet();
            // The same text goes to both Select and GroupBy, so asking for dates makes InvoiceDate
            // a leading column that is both selected and grouped.
            Fill(ds, "VasetehForoshDT", _GroupByDate ? " dbo.Invoice.InvoiceDate," : "", _GroupByDate ? " dbo.Invoice.InvoiceDate," : "", _VasetehId, _VasetehType, _FromDate, _ToDate);
            if (ds.Tables["VasetehForoshDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            new VasetehForoshPreviewForm(ds, myAdvancedPrintData, _VasetehName, m_CommonDA.MiladiToShamsi(_FromDate), m_CommonDA.MiladiToShamsi(_ToDate), _GroupByDate).ShowDialog();
            // Reached only after the preview dialog closes.
            Close();
        }
    }
}
