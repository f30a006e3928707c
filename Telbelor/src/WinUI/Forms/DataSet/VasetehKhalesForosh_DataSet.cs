namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class VasetehKhalesForosh_DataSet : ReportDataSet
    {
        public VasetehKhalesForosh_DataSet()
            : base("Customer",
                   "VasetehDT ProductId:Int32 ProductName MainUOMName SecondUOMName BaseUOMId:Int32 UOMId:Int32 SumFewForoshByMainUOM:Decimal SumFewForoshBySecondUOM:Decimal SumFewBarForoshByMainUOM:Decimal SumFewBarForoshBySecondUOM:Decimal KhalesForoshByMainUOM:Decimal KhalesForoshBySecondUOM:Decimal VasetehId:Int32 VasetehName")
        {
        }
    }
}
