/*
 * Declares a report data set with one table; its spec gives the table name and then twenty-five
 * columns.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VasetehForoshAndBargashtiRiali_DataSet : ReportDataSet
    {
        /// <summary>
        /// Unlike the grouped set, no column here carries a :Decimal or any other type suffix.
        /// </summary>
        public VasetehForoshAndBargashtiRiali_DataSet()
            : base("VasetehForoshAndBargashtiRialiDT SumTotalPriceF SumDiscountSatriF SumDiscountKolliF SumPorsantSatriF SumPorsantKolliF SumTotalPriceFMinusSumDiscountF SumTotalPriceY SumDiscountSatriY SumDiscountKolliY SumPorsantSatriY SumPorsantKolliY SumTotalPriceYMinusSumDiscountY Mandeh SumNaghdF SumCheckF SumCartF SumNesiehF SumNaghdY SumCheckY SumCartY SumNesiehY KhalesNaghd KhalesCheck KhalesCart KhalesNesieh")
        {
        }
    }
}
