/*
 * Declares a report data set with a single table of per-customer sums; the spec names the table
 * first and then its columns.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VasetehForoshAndBargashtiRialiGrouped_DataSet : ReportDataSet
    {
        /// <summary>
        /// CustomerId is Int32 and every sum, Mandeh included, is Decimal; CustomerName has no
        /// suffix.
        /// </summary>
        public VasetehForoshAndBargashtiRialiGrouped_DataSet()
            : base("VasetehForoshAndBargashtiRialiGroupedDT CustomerId:Int32 CustomerName SumTotalPriceF:Decimal SumDiscountSatriF:Decimal SumDiscountKolliF:Decimal SumPorsantSatriF:Decimal SumPorsantKolliF:Decimal SumTotalPriceFMinusSumDiscountF:Decimal SumTotalPriceY:Decimal SumDiscountSatriY:Decimal SumDiscountKolliY:Decimal SumPorsantSatriY:Decimal SumPorsantKolliY:Decimal SumTotalPriceYMinusSumDiscountY:Decimal Mandeh:Decimal")
        {
        }
    }
}
