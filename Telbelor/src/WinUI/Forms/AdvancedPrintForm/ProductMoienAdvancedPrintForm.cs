/*
 * Builds the product ledger report from invoice lines that match the caller's Where fragments and,
 * when one is given, its VasetehId. The report comes in three shapes: single lines, sums per
 * product (KolliShow), or sums per product for each month of a year (MahBeMah). The constructor
 * stores the conditions and registers the printable columns. ShowReport then calls Fill once, or
 * once for each month, into a single ProductMoien_DataSet and hands the result to
 * ProductMoienPreviewForm.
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
    /// The invoice lines of the products under the conditions of its caller (ProductsMoienForm)
    /// (its Where fragments as passed; the broker's lines when one is given), printed through ProductMoienPreviewForm
    /// line by line, summed per product (KolliShow), or summed per product for each month of the year (MahBeMah).
    /// </summary>
    public class ProductMoienAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        /// <summary>
        /// The conditions are captured once at construction, and every Fill call reuses them
        /// unchanged.
        /// </summary>
        string[] _Where; int _VasetehId, _Year; bool _KolliShow, _MahBeMah;

        public ProductMoienAdvancedPrintForm(string TypeWhere, string TarikhWhereAz, string TarikhWhereTa, string AnbarWhere, string MainGroupWhere, string SubGroupWhere, int VasetehId, bool KolliShow, bool MahBeMah, int Year)
            : base("ProductMoienSetting", "ProductMoienRepDefaultName", "معین کالا")
        {
            // The fragments are kept in this order because Fill joins them exactly as given.
            _Where = new[] { TypeWhere, TarikhWhereAz, TarikhWhereTa, AnbarWhere, MainGroupWhere, SubGroupWhere }; _VasetehId = VasetehId; _KolliShow = KolliShow; _MahBeMah = MahBeMah; _Year = Year;
            // This registers the printable columns in the order the report lays them out.
            Add("InvoiceDate", "تاریخ", true, 12);
            Add("ProductCode", "کد کالا", true, 10);
            Add("ProductName", "نام کالا", true, 30);
            Add("UOMName", "واحد", true, 8);
            Add("Few", "تعداد", true, 8);
            Add("Price", "فی", true, 15);
            Add("TotalPrice", "جمع", true, 15);
        }

        /// <summary>The lines (or their sums per product, Kolli) under the caller's conditions, within [FromDate, ToDate) when given.</summary>
        void Fill(System.Data.DataSet ds, bool Kolli, DateTime? FromDate, DateTime? ToDate)
        {
            using (SqlCommand SQLCom0 = new SqlCommand())
            {
                // In Kolli mode, Price is an average weighted by quantity: lines of Few 2
                // totalling 200 and Few 3 totalling 360 give Price 560 / 5 = 112. A product whose
                // summed Few is 0 gets 0 so that the division is never by zero.
                SQLCom0.CommandText = "SELECT " + (Kolli
                    ? " dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS Few, " +
                      " CASE WHEN SUM(dbo.InvoiceItem.Few) = 0 THEN 0 ELSE SUM(dbo.InvoiceItem.TotalPrice) / SUM(dbo.InvoiceItem.Few) END AS Price, SUM(dbo.InvoiceItem.TotalPrice) AS TotalPrice "
                    : " dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceNumber, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.TotalPrice ") +
                    " FROM dbo.Invoice INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                    " INNER JOIN dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId " +
                    " INNER JOIN dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
                    " INNER JOIN dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    " INNER JOIN dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " +
                    " WHERE (1 = 1) " + string.Concat(_Where) +
                    (_VasetehId > 0 ? " AND (dbo.InvoiceItem.VasetehId = @VasetehId) " : "") +
                    (FromDate.HasValue ? " AND (dbo.Invoice.InvoiceDate >= @FromDate) AND (dbo.Invoice.InvoiceDate < @ToDate) " : "") +
                    (Kolli ? " GROUP BY dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName ORDER BY dbo.InvoiceItem.ProductCode "
                           : " ORDER BY dbo.InvoiceItem.ProductCode, dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceNumber ");
                SQLCom0.Parameters.Clear();
                // This is bound on every call, but the query text uses it only when VasetehId is
                // positive.
                SQLCom0.Parameters.AddWithValue("@VasetehId", _VasetehId);
                if (FromDate.HasValue)
                {
                    SQLCom0.Parameters.AddWithValue("@FromDate", FromDate.Value);
                    SQLCom0.Parameters.AddWithValue("@ToDate", ToDate.Value);
                }
                // Rows are appended to ProductMoienDT and not replaced, which lets monthly calls
                // build up in one table.
                Query(SQLCom0, SQLDap => SQLDap.Fill(ds, "ProductMoienDT"));
            }
        }

        protected override void ShowReport()
        {
            ProductMoien_DataSet ds = new ProductMoien_DataSet();
            DataTable t = ds.Tables["ProductMoienDT"];
            if (_MahBeMah)
            {
                // Month by month: the sums per product of each month (Mah 1..12) of the year.
                for (int Mah = 1; Mah <= 12; Mah++)
                {
                    // The row count is taken before the fill so that only this month's new rows
                    // receive its number.
                    int before = t.Rows.Count;
                    // For _Year 1402, Mah 3 passes "1402/03/01" and "1402/04/01", while Mah 12
                    // passes "1402/12/01" and "1403/01/01".
                    Fill(ds, true, m_CommonDA.ShamsiToMiladi(_Year + "/" + Mah.ToString("00") + "/01"),
                        m_CommonDA.ShamsiToMiladi(Mah == 12 ? (_Year + 1) + "/01/01" : _Year + "/" + (Mah + 1).ToString("00") + "/01"));
                    // The Mah column is added only when the table lacks it, so it is created once
                    // and not on every later month.
                    if (!t.Columns.Contains("Mah"))
                        t.Columns.Add("Mah", typeof(int));
                    for (int i = before; i < t.Rows.Count; i++)
                        t.Rows[i]["Mah"] = Mah;
                }
            }
            else
                Fill(ds, _KolliShow, null, null);
            // When there are no rows, a message is shown and the form is left open.
            if (t.Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Monthly data goes to the preview through its year constructor, and all other data
            // goes through its Kolli flag.
            ProductMoienPreviewForm frm = _MahBeMah ? new ProductMoienPreviewForm(ds, myAdvancedPrintData, _Year) : new ProductMoienPreviewForm(ds, myAdvancedPrintData, _KolliShow);
            frm.ShowDialog();
            // The form closes only after the preview dialog returns.
            Close();
        }
    }
}
