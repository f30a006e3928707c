/*
 * Passes ReportDataSet a single table whose columns hold summed totals, most of them Decimal.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class KholasehFYWithDetail_DataSet : ReportDataSet
    {
        /// <summary>
        /// ColType is the only column without a suffix. The two SumFewInvoice columns are Int32,
        /// and every other column is Decimal.
        /// </summary>
        public KholasehFYWithDetail_DataSet()
            : base("KholasehFYWithDetailDT ColType SumFew:Decimal SumSubTotalPrice:Decimal SumTakhfifSatri:Decimal SumMaliati:Decimal SumAvarez:Decimal SumTotalPrice:Decimal TakhfifKolli:Decimal EzafatKolli:Decimal KhalesKolli:Decimal SumFewInvoiceWithRowDiscount:Int32 SumFewInvoiceWithTotalDiscount:Int32 SumFNaghd:Decimal SumFcart:Decimal SumFCheck:Decimal SumFNesieh:Decimal SumGerdShodeh:Decimal SumTotalPriceAfterGerdshodeh:Decimal")
        {
        }
    }
}
